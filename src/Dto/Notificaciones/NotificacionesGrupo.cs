/*
 * Reduced group view for notifications: id, name, shift and the id of the owning school.
 */
namespace Mes.Domain.Dto.Notificaciones
{
    public class NotificacionesGrupo
    {
        public int Id { get; set; }
        public string NombreGrupo { get; set; }
        public string Turno { get; set; }
        public int EscuelaId { get; set; }
    }
}
