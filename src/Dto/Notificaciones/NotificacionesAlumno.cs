namespace Mes.Domain.Dto.Notificaciones
{
    /// <summary>
    /// Minimal student view, with its group, nested in notification output.
    /// </summary>
    public class NotificacionesAlumno
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Apellidos { get; set; }
        public NotificacionesGrupo Grupo { get; set; }
    }
}
