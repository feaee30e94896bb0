/*
 * Hashes a string's UTF-8 bytes with SHA-512 and returns the digest as Base64.
 */
using System;
using System.Text;

namespace Mes.Domain.Services
{
    using System.Security.Cryptography;
    
    public class Hasher
    {
        public static string HashString(string s)
        {
            var sha = SHA512.Create();
            sha.ComputeHash(Encoding.UTF8.GetBytes(s));
            // The 64-byte digest always becomes an 88-character Base64 string.
            return Convert.ToBase64String(sha.Hash);
        }
    
    
    }
}
