/*
 * Checks whether a string parses as an email address by letting MailAddress try to parse it.
 */
using System;
using System.Net.Mail;

namespace Mes.Domain.Services
{
    public class CommonUtilities
    {
        public static bool IsValidEmail(string emailaddress)
        {
            try
            {
                _ = new MailAddress(emailaddress);

                return true;
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException)
            {
                return false;
            }
        }

    }
}
