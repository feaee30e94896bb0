/*
 * Output for a group: name, shift and level, the owning school as a reduced GrupoEscuelaDto, and
 * the group's status.
 */
using Mes.Domain.Entities.Enums;

namespace Mes.Domain.Dto.Escuelas
{
    public class GruposOutputDto
    {
        public int Id { get; set; }
        public string NombreGrupo { get; set; }
        public string Turno { get; set; }
        public string Nivel { get; set; }
        public GrupoEscuelaDto Escuela { get; set; }
        public Estatus Estatus { get; set; }
    }
}
