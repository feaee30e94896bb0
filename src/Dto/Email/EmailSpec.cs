/*
 * Recipient, subject and body text of one email message.
 */
namespace Mes.Domain.Dto.Email
{
    public class EmailSpec
    {
        public string To { get; set; }
        public string Subject { get; set; }
        public string Text { get; set; }
    }
}
