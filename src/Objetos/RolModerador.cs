/*
 * Associates one Rol with a moderator, either by object or by foreign key alone. The object form
 * also appends the new entry to that moderator's Roles.
 */
using Mes.Domain.Entities;
using Mes.Domain.Entities.Enums;

namespace Mes.Domain.Objetos
{
    public class RolModerador
    {
        public int Id { get; set; }

        public int ModeradoresId { get; set; }
        public Moderador Moderadores { get; set; }

        public Rol Rol { get; set; }

        public RolModerador(Moderador moderador, Rol rol)
        {
            Moderadores = moderador;
            // Requires moderator.Roles to be non-null; Moderador initialises it.
            moderador.Roles.Add(this);
            Rol = rol;
        }
        public RolModerador(int ModeradoresId, Rol rol)
        {
            this.ModeradoresId = ModeradoresId;
            Rol = rol;
        }
    }
}
