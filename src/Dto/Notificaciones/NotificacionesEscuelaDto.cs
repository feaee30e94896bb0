/*
 * Reduced school view with id, key and name, nested in a notification's output.
 */
namespace Mes.Domain.Dto.Notificaciones
{
    public class NotificacionesEscuelaDto
    {
        public int Id { get; set; }
        public string ClaveEscuela { get; set; }
        public string NombreEscuela { get; set; }
    }
}
