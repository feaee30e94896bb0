/*
 * Carries a guardian's editable fields for one update; the QR code is not among them and is kept.
 */
using Mes.Domain.Entities.Enums;

namespace Mes.Domain.Dto.Tutor
{
    /// <summary>
    /// Full replacement of a guardian's editable fields.
    /// </summary>
    public class UpdateTutorDto
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public string Telefono { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Named TipoTutor here but TipoTutores in the insert DTO.
        /// </summary>
        public TipoTutores TipoTutor { get; set; }

        public int ModificadoPor { get; set; }
    }
}
