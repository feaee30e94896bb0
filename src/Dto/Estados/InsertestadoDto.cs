/*
 * Input for adding a state by name, with the id of the user adding it.
 */
namespace Mes.Domain.Dto.Estados
{
    public class InsertEstadoDto
    {
        public string Estado { get; set; }
        public int AgregadoPor { get; set; }
    }
}
