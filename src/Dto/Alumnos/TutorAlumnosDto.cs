/*
 * Student view without group, school, status, payment or tutor data, holding only personal
 * details, photo, QR and notes; blood type reads NO_SABE until set.
 */
using Mes.Domain.Entities.Enums;
using System;

namespace Mes.Domain.Dto.Alumnos
{
    public class TutorAlumnosDto
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Apellidos { get; set; }
        public DateTime? FechaNacimiento { get; set; }
        public Sexo Sexo { get; set; }

        public TipoSangre TipoSangre { get; set; } = TipoSangre.NO_SABE;
        public string Foto { get; set; }
        public string? Alergias { get; set; }
        public string QR { get; set; }
        public string? Observaciones { get; set; }
    }
}
