using Mes.Domain.Entities.Enums;
using System.Collections.Generic;

namespace Mes.Domain.Dto.Moderadores
{
    /// <summary>
    /// Updates a moderator's data and status; each entry of Roles is added to the moderator.
    /// </summary>
    public class UpdateModeradorDto
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Email { get; set; }
        public string Celular { get; set; }
        public Estatus Estatus { get; set; }
        public int ModificadoPor { get; set; }

        public List<Rol> Roles { get; set; }
    }
}
