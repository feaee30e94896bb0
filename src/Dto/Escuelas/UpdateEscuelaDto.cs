/*
 * Input for editing the school with the given Id; unlike the insert input it carries Estatus, so
 * status is edited along with contact data and city, and ModificadoPor records the editing user.
 */
using Mes.Domain.Entities.Enums;

namespace Mes.Domain.Dto.Escuelas
{
    public class UpdateEscuelaDto
    {
        public int Id { get; set; }
        public string ClaveEscuela { get; set; }
        public string NombreEscuela { get; set; }
        public string DireccionEscuela { get; set; }
        public string TelefonoEscuela { get; set; }
        public string EmailEscuela { get; set; }
        public string UrlEscuela { get; set; }
        public int CiudadId { get; set; }
        public Estatus Estatus { get; set; }

        public int ModificadoPor { get; set; }
    }
}
