/*
 * A plain data holder: every field is a public settable property, and the class has no logic.
 */
using Mes.Domain.Dto.AlumnoTutor;
using System.Collections.Generic;

namespace Mes.Domain.Dto.Tutor
{
    /// <summary>
    /// Guardian view listing each of its student links.
    /// </summary>
    public class TutorOutput_TutoresAlumno
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public string Telefono { get; set; }
        public string Email { get; set; }
        public string Foto { get; set; }
        /// <summary>
        /// No initializer exists, so this list stays null until it is assigned.
        /// </summary>
        public List<AlumnoTutorOutput> Alumnos { get; set; }
    }
}
