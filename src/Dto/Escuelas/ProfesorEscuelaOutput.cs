/*
 * Reduced school view holding id, key and name.
 */
namespace Mes.Domain.Dto.Escuelas
{
    public class ProfesorEscuelaOutput
    {
        public int Id { get; set; }
        public string ClaveEscuela { get; set; }
        public string NombreEscuela { get; set; }
    }
}
