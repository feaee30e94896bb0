/*
 * Reduced school view with id, key and name, nested as a student's Escuela.
 */
namespace Mes.Domain.Dto.Alumnos
{
    public class AlumnoEscuelaDto
    {
        public int Id { get; set; }
        public string ClaveEscuela { get; set; }
        public string NombreEscuela { get; set; }
    }
}
