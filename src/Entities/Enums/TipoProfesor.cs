namespace Mes.Domain.Entities.Enums
{
    /// <summary>
    /// A staff member's role at the school.
    /// </summary>
    public enum TipoProfesor
    {
        Profesor,
        Director,
        Administrativo
    }
}
