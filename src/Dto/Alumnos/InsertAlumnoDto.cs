/*
 * Input for registering a student: group and school are given by id rather than as nested objects,
 * and AgregadoPor records the user adding the record.
 */
using Mes.Domain.Entities.Enums;
using System;

namespace Mes.Domain.Dto.Alumnos
{
    public class InsertAlumnoDto
    {
        public string Nombre { get; set; }
        public string Apellidos { get; set; }
        public DateTime? FechaNacimiento { get; set; }
        public Sexo Sexo { get; set; }

        public int GrupoId { get; set; }
        public int EscuelaId { get; set; }
        /// <summary>
        /// Stays NO_SABE when the caller leaves blood type unset.
        /// </summary>
        public TipoSangre TipoSangre { get; set; } = TipoSangre.NO_SABE;

        public string? Alergias { get; set; }
        public string? Observaciones { get; set; }
        public int AgregadoPor { get; set; }
    }
}
