namespace Mes.Domain.Entities.Enums
{
    /// <summary>
    /// Whether a record is in use.
    /// </summary>
    public enum Estatus
    {
        Activo,
        Inactivo
    }
}
