namespace Mes.Domain.Entities.Enums
{
    /// <summary>
    /// One area that a moderator may manage.
    /// </summary>
    public enum Rol
    {
        Escuelas,
        Alumnos,
        Tutores,
        Profesores,
        Moderadores,
        Notificaciones,
        Reportes
    }
}
