using Mes.Domain.Entities.Enums;

namespace Mes.Domain.Dto.Tutor
{
    /// <summary>
    /// New guardian with the adding user's id.
    /// </summary>
    public class InsertTutoresDto
    {
        public string Nombre { get; set; }
        public string Apellido { get; set; }
        public string Telefono { get; set; }
        public string Email { get; set; }
        public TipoTutores TipoTutores { get; set; }

        public int AgregadoPor { get; set; }
    }
}
