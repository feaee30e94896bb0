/*
 * Input for one registration event: the QR code, the action, its timestamp and a school key;
 * QRCode, Accion and TimeStamp are marked Required for model validation, while ClaveEscuela is
 * not.
 */
using Mes.Domain.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace Mes.Domain.Dto.Registro
{
    public class RegistroInput
    {
        public string ClaveEscuela { get; set; }

        [Required]
        public string QRCode { get; set; }
        [Required]
        public AccionRegistro Accion { get; set; }
        [Required]
        public DateTime TimeStamp { get; set; }
    }
}
