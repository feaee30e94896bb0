/*
 * Carries every editable field of a student for one update, so the update overwrites them all; the
 * student's QR code is not among them and stays as it was.
 */
using Mes.Domain.Entities.Enums;
using System;

namespace Mes.Domain.Dto.Alumnos
{
    /// <summary>
    /// Full replacement of a student's editable fields, including the payment flag.
    /// </summary>
    public class UpdateAlumnoDto
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Apellidos { get; set; }
        /// <summary>
        /// Nullable, so an update may leave the birth date unset.
        /// </summary>
        public DateTime? FechaNacimiento { get; set; }
        public Sexo Sexo { get; set; }

        public int GrupoId { get; set; }
        public int EscuelaId { get; set; }
        public TipoSangre TipoSangre { get; set; }

        public string? Alergias { get; set; }
        public string? Observaciones { get; set; }
        public bool Pagado { get; set; }
        public int ModificadoPor { get; set; }
    }
}
