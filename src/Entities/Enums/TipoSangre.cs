namespace Mes.Domain.Entities.Enums
{
    /// <summary>
    /// Blood type and Rh factor; NO_SABE when unknown.
    /// </summary>
    public enum TipoSangre
    {
        A_RH_POSITIVO,
        A_RH_NEGATIVO,
        B_RH_POSITIVO,
        B_RH_NEGATIVO,
        AB_RH_POSITIVO,
        AB_RH_NEGATIVO,
        O_RH_POSITIVO,
        O_RH_NEGATIVO,
        NO_SABE
    }
}
