namespace Mes.Domain.Entities.Enums
{
    /// <summary>
    /// A guardian's relation to the student.
    /// </summary>
    public enum TipoTutores
    {
        Madre,
        Padre,
        Familiar,
        Otro
    }
}
