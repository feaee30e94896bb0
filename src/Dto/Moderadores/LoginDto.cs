/*
 * Moderator sign-in input: a user name and the password field named HashUserPass.
 */
namespace Mes.Domain.Dto.Moderadores
{
    public class LoginDto
    {
        public string UserName { get; set; }
        public string HashUserPass { get; set; }
    }
}
