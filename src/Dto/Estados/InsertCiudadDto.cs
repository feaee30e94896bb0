/*
 * Input for adding a city under the state given by EstadoId, with the adding user's id.
 */
namespace Mes.Domain.Dto.Estados
{
    public class InsertCiudadDto
    {
        public string Ciudad { get; set; }
        public int EstadoId { get; set; }

        public int AgregadoPor { get; set; }
    }
}
