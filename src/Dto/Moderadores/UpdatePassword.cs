/*
 * New password for the account with the given Id.
 */
namespace Mes.Domain.Dto.Moderadores
{
    public class UpdatePassword
    {
        public int Id { get; set; }
        public string Password { get; set; }
    }
}
