/*
 * Pairs a token string with a user object whose type is the type argument T.
 */
namespace Mes.Domain.Dto.Auth
{
    public class AuthResponse<T>
    {
        public string Token { get; set; }
        public T User { get; set; }
    }
}
