namespace Mes.Domain.Dto.Estados
{
    /// <summary>
    /// Reduced state view, used as a city's state in CiudadOutput.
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
