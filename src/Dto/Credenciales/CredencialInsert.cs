/*
 * Input for adding a credential to a school, given by a name and a URL.
 */
namespace Mes.Domain.Dto.Credenciales
{
    public class CredencialInsert
    {
        public int EscuelaId { get; set; }
        public string Nombre { get; set; }
        public string UrlCredencial { get; set; }
    }
}
