/*
 * Reduced school view with id, key and name, used as a group's school in GruposOutputDto.
 */
namespace Mes.Domain.Dto.Escuelas
{
    public class GrupoEscuelaDto
    {
        public int Id { get; set; }
        public string ClaveEscuela { get; set; }
        public string NombreEscuela { get; set; }
    }
}
