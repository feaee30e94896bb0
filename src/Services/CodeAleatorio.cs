/*
 * Builds a 16-character code from uppercase letters and digits.
 */
using System.Linq;
using System.Security.Cryptography;

namespace Mes.Domain.Services

{
    public class CodeAleatorio
    {
        public static string GenerateRandomCode()
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            // Each of the 16 positions takes an index from 0 to 35 from RandomNumberGenerator,
            // giving 36^16 possible codes.
            return new string(Enumerable.Repeat(chars, 16)
            .Select(s => s[RandomNumberGenerator.GetInt32(s.Length)]).ToArray());

        }
    }
}
