using System;
using System.Collections.Generic;
using System.IO;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;

namespace Britevio.PGP.Steps
{
    /// <summary>
    /// Clear-signed messages: the text stays readable and is followed by an ASCII-armoured
    /// signature over its canonical form, in which lines end in CR LF and trailing spaces and
    /// tabs are not signed.
    /// </summary>
    internal class ClearSignedFileProcessor : Processor
    {
        private static readonly byte[] LINE_END = { (byte)'\r', (byte)'\n' };

        internal static void ClearSignStream(Stream dataStream, Stream privateKeyStream, string privateKeyPassword,
            HashAlgorithmTag hashAlgorithm, Stream outputStream)
        {
            PgpSecretKey secretKey = GetPgpSecretKey(privateKeyStream);
            PgpPrivateKey privateKey = GetPrivateKey(secretKey, privateKeyPassword);

            PgpSignatureGenerator signatureGenerator = new PgpSignatureGenerator(secretKey.PublicKey.Algorithm, hashAlgorithm);
            signatureGenerator.InitSign(PgpSignature.CanonicalTextDocument, privateKey);
            foreach (string userId in secretKey.PublicKey.GetUserIds())
            {
                PgpSignatureSubpacketGenerator subpacketGenerator = new PgpSignatureSubpacketGenerator();
                subpacketGenerator.SetSignerUserId(false, userId);
                signatureGenerator.SetHashedSubpackets(subpacketGenerator.Generate());
                break;
            }

            MemoryStream data = new MemoryStream();
            CopyStream(dataStream, data);
            List<byte[]> lines = SplitLines(data.ToArray());
            byte[] canonical = Canonicalize(lines);
            signatureGenerator.Update(canonical, 0, canonical.Length);

            ArmoredOutputStream armoredOut = new ArmoredOutputStream(outputStream);
            armoredOut.BeginClearText(hashAlgorithm);
            foreach (byte[] line in lines)
            {
                armoredOut.Write(line, 0, line.Length);
                armoredOut.Write(LINE_END, 0, LINE_END.Length);
            }
            armoredOut.EndClearText();
            signatureGenerator.Generate().Encode(new BcpgOutputStream(armoredOut));
            armoredOut.Close();
        }

        /// <summary>
        /// Checks the signature that follows the clear text. A signer missing from the key ring
        /// throws WrongPublicKeyStepsException.
        /// </summary>
        internal static bool VerifyFile(ArmoredInputStream inputStream, Stream publicKeyStream)
        {
            MemoryStream clearText = new MemoryStream();
            int ch;
            while ((ch = inputStream.ReadByte()) >= 0 && inputStream.IsClearText())
            {
                clearText.WriteByte((byte)ch);
            }
            List<byte[]> lines = SplitLines(clearText.ToArray());

            PgpObjectFactory factory = new PgpObjectFactory(inputStream);
            PgpSignature signature = ((PgpSignatureList)factory.NextPgpObject())[0];
            signature.InitVerify(GetPgpPublicKey(publicKeyStream, signature.KeyId));
            byte[] canonical = Canonicalize(lines);
            signature.Update(canonical, 0, canonical.Length);
            return signature.Verify();
        }

        /// <summary>
        /// Splits at CR LF, LF or CR. A line end at the very end is the one before the signature,
        /// which belongs to the framing and not to the signed text.
        /// </summary>
        private static List<byte[]> SplitLines(byte[] text)
        {
            List<byte[]> lines = new List<byte[]>();
            int start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\r' || text[i] == '\n')
                {
                    lines.Add(Slice(text, start, i - start));
                    if (text[i] == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
                    {
                        i++;
                    }
                    start = i + 1;
                }
            }
            if (start < text.Length || lines.Count == 0)
            {
                lines.Add(Slice(text, start, text.Length - start));
            }
            return lines;
        }

        /// <summary>The signed form: each line without trailing spaces and tabs, joined by CR LF.</summary>
        private static byte[] Canonicalize(List<byte[]> lines)
        {
            MemoryStream canonical = new MemoryStream();
            for (int i = 0; i < lines.Count; i++)
            {
                if (i > 0)
                {
                    canonical.Write(LINE_END, 0, LINE_END.Length);
                }
                int length = lines[i].Length;
                while (length > 0 && (lines[i][length - 1] == ' ' || lines[i][length - 1] == '\t'))
                {
                    length--;
                }
                canonical.Write(lines[i], 0, length);
            }
            return canonical.ToArray();
        }

        private static byte[] Slice(byte[] source, int start, int length)
        {
            byte[] slice = new byte[length];
            Array.Copy(source, start, slice, 0, length);
            return slice;
        }
    }
}
