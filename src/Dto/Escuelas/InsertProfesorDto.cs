using Mes.Domain.Entities.Enums;

namespace Mes.Domain.Dto.Escuelas
{
    /// <summary>
    /// New member of staff in the school given by EscuelasId, with an optional group.
    /// </summary>
    public class InsertProfesorDto
    {
        public string Nombre { get; set; }
        public string? Apellidos { get; set; }
        public string? Telefono { get; set; }
        public string? Email { get; set; }
        public TipoProfesor TipoProfesor { get; set; }
        public int? GruposEscuelasId { get; set; }
        public int EscuelasId { get; set; }

        public int AgregadoPor { get; set; }
    }
}
