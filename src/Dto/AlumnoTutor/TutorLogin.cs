/*
 * Credentials a tutor signs in with: a phone number and a password.
 */
namespace Mes.Domain.Dto.AlumnoTutor
{
    public class TutorLogin
    {
        public string Telefono { get; set; }
        public string UserPassword { get; set; }
    }
}
