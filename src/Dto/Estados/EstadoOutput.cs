using System.Collections.Generic;

namespace Mes.Domain.Dto.Estados
{
    /// <summary>
    /// Each state lists its cities using the CiudadOutput shape.
    /// </summary>
    public class EstadoOutput
    {
        public int Id { get; set; }
        public string Estado { get; set; }
        public List<CiudadOutput> Ciudades { get; set; }
    }
}
