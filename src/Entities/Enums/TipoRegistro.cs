namespace Mes.Domain.Entities.Enums
{
    /// <summary>
    /// Which kind of person a scan record belongs to.
    /// </summary>
    public enum TipoRegistro
    {
        RegistroAlumno,
        RegistroProfesor,
        RegistroTutor
    }
}
