using System.Collections.Generic;

namespace Mes.Domain.Dto.Estados
{
    /// <summary>
    /// Each state lists its cities using the reduced CiudadEstadoOutput shape.
    /// </summary>
    public class EstadoOutput
    {
        public int Id { get; set; }
        public string Estado { get; set; }
        public List<CiudadEstadoOutput> Ciudades { get; set; }
    }
}
