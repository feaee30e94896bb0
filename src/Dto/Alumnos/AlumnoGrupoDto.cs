/*
 * Reduced group view with name, shift and level, nested as the Grupo of a student's output.
 */
namespace Mes.Domain.Dto.Alumnos
{
    public class AlumnoGrupoDto
    {
        public int Id { get; set; }
        public string NombreGrupo { get; set; }
        public string Turno { get; set; }
        public string Nivel { get; set; }
    }
}
