// Stand-in helper of the platform's accounts (TorveNor.ServiceLayer.Services.Accounts): password hashes.
using System;
using System.Security.Cryptography;

namespace TorveNor.ServiceLayer.Services.Accounts
{
    /// <summary>Salted PBKDF2 hashes of passwords ("iterations:salt:hash", base64).</summary>
    internal static class PasswordHash
    {
        private const int Iterations = 10000;

        internal static string Create(string password)
        {
            byte[] salt = new byte[16];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                random.GetBytes(salt);
            return Iterations + ":" + Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(Derive(password, salt, Iterations));
        }

        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, bool> verified = new System.Collections.Concurrent.ConcurrentDictionary<string, bool>();

        /// <summary>Whether the password gives the stored hash (a right pair is remembered, as checks repeat on every call).</summary>
        internal static bool Verify(string password, string stored)
        {
            string key;
            using (SHA256 sha = SHA256.Create())
                key = stored + "|" + Convert.ToBase64String(sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(password)));
            if (verified.ContainsKey(key))
                return true;
            bool ok = VerifyHash(password, stored);
            if (ok)
                verified[key] = true;
            return ok;
        }

        private static bool VerifyHash(string password, string stored)
        {
            string[] parts = stored.Split(':');
            if (parts.Length != 3)
                return false;
            byte[] expected = Convert.FromBase64String(parts[2]);
            byte[] actual = Derive(password, Convert.FromBase64String(parts[1]), int.Parse(parts[0]));
            int difference = expected.Length ^ actual.Length;
            for (int i = 0; i < Math.Min(expected.Length, actual.Length); i++)
                difference |= expected[i] ^ actual[i];
            return difference == 0;
        }

        private static byte[] Derive(string password, byte[] salt, int iterations)
        {
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(password, salt, iterations))
                return derive.GetBytes(32);
        }
    }
}
