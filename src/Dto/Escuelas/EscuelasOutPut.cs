/*
 * Output shapes for a school: EscuelasOutPut carries contact data, city id, status and its groups,
 * each group as a reduced EscuelasGrupoDto with name, shift and level.
 */
using Mes.Domain.Entities.Enums;
using System.Collections.Generic;

namespace Mes.Domain.Dto.Escuelas
{
    public class EscuelasGrupoDto
    {
        public int Id { get; set; }
        public string NombreGrupo { get; set; }
        public string Turno { get; set; }
        public string Nivel { get; set; }
    }

    public class EscuelasOutPut
    {
        public int Id { get; set; }
        public string ClaveEscuela { get; set; }
        public string NombreEscuela { get; set; }
        public string DireccionEscuela { get; set; }
        public string TelefonoEscuela { get; set; }
        public string EmailEscuela { get; set; }
        public string UrlEscuela { get; set; }
        public int CiudadId { get; set; }
        public Estatus Estatus { get; set; }
        /// <summary>
        /// Groups are listed without a back-reference to the school that holds them.
        /// </summary>
        public List<EscuelasGrupoDto> GruposEscuelas { get; set; }
    }
}
