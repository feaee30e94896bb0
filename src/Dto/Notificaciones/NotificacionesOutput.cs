/*
 * Notification as returned to callers; the school, group and student parts are each nullable, so
 * any of them may be absent.
 */
namespace Mes.Domain.Dto.Notificaciones
{
    public class NotificacionesOutput
    {
        public int Id { get; set; }
        public string Subject { get; set; }
        public string Text { get; set; }

        public NotificacionesEscuelaDto? Escuela { get; set; }
        public NotificacionesGrupo? Grupo { get; set; }
        public NotificacionesAlumno? Alumno { get; set; }
    }
}
