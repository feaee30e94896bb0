namespace Mes.Domain.Entities.Enums
{
    /// <summary>
    /// A student's sex.
    /// </summary>
    public enum Sexo
    {
        Masculino,
        Femenino
    }
}
