/*
 * Input for creating a school: contact data, the city by id, and AgregadoPor for the creating
 * user; status is not part of this input.
 */
namespace Mes.Domain.Dto.Escuelas
{
    public class InsertEscuelasDto
    {
        public string ClaveEscuela { get; set; }
        public string NombreEscuela { get; set; }
        public string DireccionEscuela { get; set; }
        public string TelefonoEscuela { get; set; }
        public string EmailEscuela { get; set; }
        public string UrlEscuela { get; set; }
        public int CiudadId { get; set; }

        public int AgregadoPor { get; set; }
    }
}
