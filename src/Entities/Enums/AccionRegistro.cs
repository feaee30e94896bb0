namespace Mes.Domain.Entities.Enums
{
    /// <summary>
    /// Whether a scan records an arrival or a departure.
    /// </summary>
    public enum AccionRegistro
    {
        Entrada,
        Salida
    }
}
