/*
 * Input for creating a moderator account: login name and password, contact data, the school by id,
 * the creating user, and the list of roles granted.
 */
using Mes.Domain.Entities.Enums;
using System.Collections.Generic;

namespace Mes.Domain.Dto.Moderadores
{
    public class InsertModeradorDto
    {
        public string UserName { get; set; }
        public string UserPass { get; set; }
        public string Nombre { get; set; }
        public string Email { get; set; }
        public string Celular { get; set; }
        public int EscuelaId { get; set; }
        public int AgregadoPor { get; set; }

        public List<Rol> Roles { get; set; }
    }
}
