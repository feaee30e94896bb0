/*
 * Represents a city that belongs to a state and maps it to and from its DTOs, stamping audit
 * fields on insert and update.
 */
using Mes.Domain.Dto.Estados;
using Mes.Domain.Entities.Base;

namespace Mes.Domain.Entities
{
    public class Ciudad : EntityBase
    {
        public int Id { get; set; }
        public string Nombre { get; set; }

        public int EstadoId { get; set; }
        public Estado Estado { get; set; }

        public List<Escuela> Escuelas { get; set; }

        public Ciudad()
        {
        }
        public Ciudad(InsertCiudadDto iDto) {
            // The insert DTO carries the city name in its Ciudad property.
            Nombre = iDto.Ciudad;
            EstadoId = iDto.EstadoId;
            AgregadoPor = iDto.AgregadoPor;
            FechaRegistro = DateTime.UtcNow;
        }
        public void Update(UpdateCiudadDto uDto) { 
            Id = uDto.Id;
            Nombre= uDto.Nombre;
            EstadoId=uDto.EstadoId;
            ModificadoPor = uDto.ModificadoPor;
            FechaModificacion = DateTime.UtcNow;
        }
        /// <summary>
        /// The nested state Id comes from EstadoId, but its name needs Estado to be loaded, or a
        /// NullReferenceException is thrown.
        /// </summary>
        public CiudadOutput toCiudadOutput() {
            CiudadOutput ciudad = new CiudadOutput()
            {
                Id = Id,
                Ciudad = Nombre,
                Estado = new CiudadEstadoOutput
                {
                    Id = EstadoId,
                    Estado = Estado.Nombre
                }
            };
            return ciudad;
        }
    }
}
