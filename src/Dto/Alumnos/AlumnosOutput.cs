/*
 * Full student view: personal data, group and school as nested reduced views, status, blood type,
 * photo, payment flag, QR code, notes and the list of tutors.
 */
using Mes.Domain.Entities.Enums;
using System;
using System.Collections.Generic;

namespace Mes.Domain.Dto.Alumnos
{
    public class AlumnosOutput
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Apellidos { get; set; }
        public DateTime? FechaNacimiento { get; set; }
        public Sexo Sexo { get; set; }

        public AlumnoGrupoDto Grupo { get; set; } 
        public AlumnoEscuelaDto Escuela { get; set; }

        public Estatus Estatus { get; set; }
        /// <summary>
        /// Reads NO_SABE until a value is assigned.
        /// </summary>
        public TipoSangre TipoSangre { get; set; } = TipoSangre.NO_SABE;
        public string Foto { get; set; }

        public bool Pagado { get; set; }
        /// <summary>
        /// Marked nullable, unlike the other strings here, so an absent value is expected.
        /// </summary>
        public string? Alergias { get; set; }
        public string QR { get; set; }
        public string? Observaciones { get; set; }
        public List<TutorOutPut> Tutores { get; set; }
    }
}
