namespace Mes.Domain.Dto.Estados
{
    /// <summary>
    /// Reduced state view, also reused as the city entries in EstadoOutput.
    /// </summary>
    public class CiudadEstadoOutput
    {
        public int Id { get; set; }
        public string Estado { get; set; }
    }

    public class CiudadOutput
    {
        public int Id { get; set; }
        public string Ciudad { get; set; }
        public CiudadEstadoOutput Estado { get; set; }
    }
}
