/*
 * Notification to send: subject and text, optional school, group and student ids that may each be
 * null, the sending user, and a registration timestamp.
 */
using System;

namespace Mes.Domain.Dto.Notificaciones
{
    public class EnviarNotificaciones
    {
        public string Subject { get; set; }
        public string Text { get; set; }
        public int? EscuelaId { get; set; }
        public int? GrupoId { get; set; }
        public int? AlumnoId { get; set; }
        public int AgregadoPor { get; set; }
        public DateTime FechaRegistro { get; set; }
    }
}
