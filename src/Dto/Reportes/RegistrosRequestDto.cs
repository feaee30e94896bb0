/*
 * Report query: the school, the action to select, and the time range from Inicio to Final.
 */
using Mes.Domain.Entities.Enums;
using System;

namespace Mes.Domain.Dto.Reportes
{
    public class RegistrosRequestDto
    {
        public int EscuelaId { get; set; }
        public AccionRegistro Accion { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Final { get; set; }
    }
}
