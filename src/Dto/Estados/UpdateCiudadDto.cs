namespace Mes.Domain.Dto.Estados
{
    /// <summary>
    /// Renames the city with this Id and may move it to another state.
    /// </summary>
    public class UpdateCiudadDto
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public int EstadoId { get; set; }

        public int ModificadoPor { get; set; }
    }
}
