/*
 * Represents a moderator account tied to a school, with login fields, contact data, a first-login
 * flag and a list of roles. Roles are added by constructing RolModerador objects. That constructor
 * appends itself to this Roles list, which is why the result is discarded. The output exposes the
 * roles as Permisos.
 */
using Mes.Domain.Dto.Moderadores;
using Mes.Domain.Entities.Base;
using Mes.Domain.Entities.Enums;
using Mes.Domain.Objetos;



namespace Mes.Domain.Entities
{
    public class Moderador : EntityBase
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public string UserPass { get; set; }

        public string Nombre { get; set; }
        public string Email { get; set; }

        public string Celular { get; set; }
        public int EscuelaId { get; set; }
        public Escuela Escuela { get; set; }

        /// <summary>
        /// Starts true, and nothing in this class clears it.
        /// </summary>
        public bool PrimeraVez { get; set; } = true;

        /// <summary>
        /// Initialised here so RolModerador can add to it while this object is still being
        /// constructed.
        /// </summary>
        public List<RolModerador> Roles { get; set; } = new List<RolModerador>();
        public Estatus Estatus { get; set; }

        public Moderador() { }

        public Moderador(InsertModeradorDto iDto)
        {
            UserName = iDto.UserName;
            // Stored as received from the DTO; no hashing happens in this class.
            UserPass = iDto.UserPass;
            Nombre = iDto.Nombre;
            Email = iDto.Email;
            Celular = iDto.Celular;
            EscuelaId = iDto.EscuelaId;
            AgregadoPor = iDto.AgregadoPor;
            Estatus = Estatus.Activo;
            FechaRegistro = DateTime.UtcNow;

            // Each role gives one RolModerador linked to this instance, so duplicate roles in the
            // DTO give duplicate entries.
            foreach (Rol r in iDto.Roles) {
                _ = new RolModerador(this, r);
            }
        }

        /// <summary>
        /// UserName, UserPass, EscuelaId and PrimeraVez are left unchanged.
        /// </summary>
        public void Update(UpdateModeradorDto uDto) {
            Id = uDto.Id;
            Nombre = uDto.Nombre;
            Email = uDto.Email;
            Celular = uDto.Celular;
            Estatus = uDto.Estatus;
            ModificadoPor = uDto.ModificadoPor;
            FechaModificacion = DateTime.UtcNow;

            // Roles already in the list stay, and each role in the DTO is appended after them.
            foreach (Rol r in uDto.Roles)
            {
                _ = new RolModerador(this, r);
            }
        }
        public ModeradorOutput toModeradorOuput() {
            ModeradorOutput m = new ModeradorOutput()
            {
                Id = Id,
                EsuelaId = EscuelaId,
                UserName = UserName,
                Nombre = Nombre,
                Email = Email,
                Celular = Celular,
                Estatus = Estatus,
                Permisos = Roles.Select(r => r.Rol).ToList(),
                PrimeraVez = PrimeraVez
            };
            return m;
        }

    }
}
