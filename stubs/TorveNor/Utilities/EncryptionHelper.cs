// Stand-in for the platform's type TorveNor.Utilities.EncryptionHelper.
using System;
using System.Security.Cryptography;
using System.Text;

namespace TorveNor.Utilities
{
    /// <summary>Hashes text with the framework's algorithms.</summary>
    public class EncryptionHelper
    {
        public EncryptionHelper(EncryptionScheme scheme)
        {
            Scheme = scheme;
        }

        public EncryptionScheme Scheme { get; private set; }

        /// <summary>The hash of the text's UTF-8 bytes.</summary>
        public byte[] HashString(string text, HashCryptographyTypes type)
        {
            if (type != HashCryptographyTypes.SHA512)
            {
                throw new NotSupportedException(type.ToString());
            }
            using (SHA512 sha = SHA512.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(text));
            }
        }
    }
}
