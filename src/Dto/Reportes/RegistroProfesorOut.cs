/*
 * Report row for one teacher registration: the teacher, the teacher type as enum and as text, the
 * group and shift, the action as enum and as text, and when it happened.
 */
using Mes.Domain.Entities.Enums;
using System;

namespace Mes.Domain.Dto.Reportes
{
    public class RegistroProfesorOut
    {
        public int ProfesorId { get; set; }
        public string Nombre { get; set; }
        public string Apellidos { get; set; }
        public TipoProfesor TipoProfesor { get; set; }
        public string TipoProfesorStr { get; set; }
        public int GrupoId { get; set; }
        public string Grupo { get; set; }
        public string Turno { get; set; }
        public AccionRegistro AccionEnum { get; set; }
        public string Accion { get; set; }
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Converts Fecha to the server's local time; a value of Unspecified kind counts as UTC,
        /// and one already of Local kind is returned as is.
        /// </summary>
        public void UtcToLocalTime()
        {
            Fecha = Fecha.ToLocalTime();
        }
    }
}
