using Mes.Domain.Entities.Enums;

namespace Mes.Domain.Dto.Escuelas
{
    /// <summary>
    /// Staff view with its group and school. GruposEscuelas is null for staff with no group.
    /// </summary>
    public class ProfesoresOutput
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string? Apellidos { get; set; }
        public string? Telefono { get; set; }
        public string? Email { get; set; }
        public string Foto { get; set; }
        public TipoProfesor TipoProfesor { get; set; }
        public Estatus Estatus { get; set; }
        public string? QR { get; set; }
        public bool ChangePassword { get; set; }
        public ProfesorGrupoOutput? GruposEscuelas { get; set; }
        public ProfesorEscuelaOutput Escuelas { get; set; }
        public string? TokenFireBase { get; set; }
    }
}
