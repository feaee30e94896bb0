/*
 * Input for changing the restriction flag and notes of the existing student–tutor link given by
 * Id.
 */
using System;

namespace Mes.Domain.Dto.AlumnoTutor
{
    public class RestriccionesAlumnoTutor
    {
        public int Id { get; set; }
        /// <summary>
        /// Reads true until a value is assigned.
        /// </summary>
        public bool Restricciones { get; set; } = true;
        public string Observaciones { get; set; }

        public int ModificadoPor { get; set; }
        public DateTime FechaModificacion { get; set; }
    }
}
