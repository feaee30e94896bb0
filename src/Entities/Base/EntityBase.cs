/*
 * Audit fields shared by entities: who added and who last modified a record, and when each
 * happened.
 */
using System;

namespace Mes.Domain.Entities.Base
{
    public abstract class EntityBase
    {
        public int AgregadoPor { get; set; }
        public int ModificadoPor { get; set; }
        public DateTime FechaRegistro { get; set; }
        public DateTime FechaModificacion { get; set; }
    }
}
