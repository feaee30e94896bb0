/*
 * Represents a state, the parent of cities. It has an insert constructor, an Update that stamps
 * modification audit fields, and a flat output holding only Id and name.
 */
using Mes.Domain.Dto.Estados;
using Mes.Domain.Entities.Base;

namespace Mes.Domain.Entities
{
    public class Estado : EntityBase
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public List<Ciudad> Ciudades { get; set; }

        public Estado()
        {
        }

        public Estado(InsertEstadoDto iDto) {
            Nombre = iDto.Estado;
            AgregadoPor = iDto.AgregadoPor;
            FechaRegistro = DateTime.UtcNow;
        }
        public void Update(UpdateEstadoDto uDto) {
            Id = uDto.Id;
            // Both DTOs carry the name in a property called Estado, which is stored in Nombre.
            Nombre = uDto.Estado;
            ModificadoPor = uDto.ModificadoPor;
            FechaModificacion = DateTime.UtcNow;
        }
        public EstadoOutput toEstadoOutput() {
            EstadoOutput estado = new EstadoOutput()
            {
                Id = Id,
                Estado = Nombre
                
            };
            return estado;
        }
    }
}
