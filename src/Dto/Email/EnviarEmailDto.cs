/*
 * Request to send an email with optional school, student and group ids, each of which may be null,
 * plus the id of the sending user.
 */
namespace Mes.Domain.Dto.Email
{
    public class EnviarEmailDto
    {
        public string Subject { get; set; }
        public string Text { get; set; }
        public int? EscuelaId { get; set; }
        public int? AlumnoId { get; set; }
        public int? GrupoId { get; set; }
        public int AgregadoPor { get; set; }
    }
}
