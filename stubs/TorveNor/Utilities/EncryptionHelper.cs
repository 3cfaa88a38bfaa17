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

        /// <summary>A helper of the platform's default scheme.</summary>
        public EncryptionHelper()
            : this(EncryptionScheme.Encrypted)
        {
        }

        /// <summary>
        /// Decrypts what the platform encrypted with its default key (as its encrypted columns are:
        /// AES, the IV first, key from the setting TORVENOR_ENCRYPTION_KEY) to text.
        /// </summary>
        public string DefaultDecryptString(byte[] encrypted)
        {
            return (string)new TorveNor.Data.ORMapper.EncryptedConverter().FromDatabase(Convert.ToBase64String(encrypted), typeof(string));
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
