/*
 * Carries all editable fields of a staff member for one update, including Estatus, so the same
 * update can deactivate the staff member.
 */
using Mes.Domain.Entities.Enums;

namespace Mes.Domain.Dto.Escuelas
{
    /// <summary>
    /// Full replacement of a staff member's editable fields, including Estatus.
    /// </summary>
    public class UpdateProfesorDto
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string? Apellidos { get; set; }
        public string? Telefono { get; set; }
        public string? Email { get; set; }
        public TipoProfesor TipoProfesor { get; set; }
        public Estatus Estatus { get; set; }
        /// <summary>
        /// Null means no group; the staff output then has no nested group.
        /// </summary>
        public int? GruposEscuelasId { get; set; }
        public int EscuelasId { get; set; }

        public int ModificadoPor { get; set; }
    }
}
