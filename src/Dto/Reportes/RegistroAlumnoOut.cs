/*
 * Report row for one student registration: the student, the group and shift, the action as enum
 * and as text, and when it happened.
 */
using Mes.Domain.Entities.Enums;
using System;

namespace Mes.Domain.Dto.Reportes
{
    public class RegistroAlumnoOut
    {
        public int AlumnoId { get; set; }
        public string Nombre { get; set; }
        public string Apellidos { get; set; }
        public int GrupoId { get; set; }
        public string Grupo { get; set; }
        public string Turno { get; set; }
        public AccionRegistro AccionEnum { get; set; }
        public string Accion { get; set; }
        public DateTime Fecha { get; set; }

        /// <summary>
        /// ToLocalTime treats an Unspecified Fecha as UTC and leaves a Local one unchanged, so a
        /// second call does not shift the time again.
        /// </summary>
        public void UtcToLocalTime()
        {
            Fecha = Fecha.ToLocalTime();
        }
    }
}
