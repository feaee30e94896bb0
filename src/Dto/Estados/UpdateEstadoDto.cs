/*
 * Input for renaming the state with the given Id, with the editing user's id.
 */
namespace Mes.Domain.Dto.Estados
{
    public class UpdateEstadoDto
    {
        public int Id { get; set; }
        public string Estado { get; set; }

        public int ModificadoPor { get; set; }
    }
}
