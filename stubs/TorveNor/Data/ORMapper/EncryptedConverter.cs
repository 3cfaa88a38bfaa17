// Stand-in for the platform's type TorveNor.Data.ORMapper.EncryptedConverter.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TorveNor.Data.ORMapper
{
    /// <summary>
    /// Stores a string encrypted (AES, base64 text). The key is derived from the setting
    /// TORVENOR_ENCRYPTION_KEY, else from the database file's path.
    /// </summary>
    public class EncryptedConverter : BaseFieldConverter
    {
        public override string GetSqlType(Type memberType)
        {
            return "TEXT";
        }

        public override object ToDatabase(object value, Type memberType)
        {
            if (value == null)
                return null;
            byte[] plain;
            if (value is byte[])
                plain = (byte[])value;
            else
                plain = Encoding.UTF8.GetBytes(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
            using (Aes aes = CreateAes())
            {
                aes.GenerateIV();
                using (MemoryStream output = new MemoryStream())
                {
                    output.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        crypto.Write(plain, 0, plain.Length);
                    }
                    return Convert.ToBase64String(output.ToArray());
                }
            }
        }

        public override object FromDatabase(object value, Type memberType)
        {
            string text = value as string;
            if (text == null)
                return null;
            byte[] data = Convert.FromBase64String(text);
            using (Aes aes = CreateAes())
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (MemoryStream output = new MemoryStream())
                {
                    using (CryptoStream crypto = new CryptoStream(output, aes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        crypto.Write(data, iv.Length, data.Length - iv.Length);
                    }
                    byte[] plain = output.ToArray();
                    if (memberType == typeof(byte[]))
                        return plain;
                    return ORMTypeInfo.DefaultFromDatabase(Encoding.UTF8.GetString(plain), memberType);
                }
            }
        }

        private static Aes CreateAes()
        {
            string secret = Environment.GetEnvironmentVariable("TORVENOR_ENCRYPTION_KEY");
            if (string.IsNullOrEmpty(secret))
                secret = DynamicORM.DatabaseFile;
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(secret));
            }
            return aes;
        }
    }
}
