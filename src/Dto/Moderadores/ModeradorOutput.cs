/*
 * Read view of a moderator, with its role rows flattened to a list of Rol values in the order they
 * were given.
 */
using Mes.Domain.Entities.Enums;
using System.Collections.Generic;

namespace Mes.Domain.Dto.Moderadores
{
    /// <summary>
    /// Moderator view. Permisos lists the roles it holds.
    /// </summary>
    public class ModeradorOutput
    {
        public int Id { get; set; }
        public int EsuelaId { get; set; }
        public string UserName { get; set; }
        public string Nombre { get; set; }
        public string Email { get; set; }
        public string Celular { get; set; }
        public Estatus Estatus { get; set; }
        public List<Rol> Permisos { get; set; }
        /// <summary>
        /// True for a new moderator, and still true after an update.
        /// </summary>
        public bool PrimeraVez { get; set; }
    }
}
