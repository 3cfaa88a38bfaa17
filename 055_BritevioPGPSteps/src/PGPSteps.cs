/*
 * Exposes PGP encryption, decryption, signing and verification as static steps that take byte
 * arrays and FileData rather than streams. Each method wraps its inputs in MemoryStreams and hands
 * them to BouncyCastleProcessor or ClearSignedFileProcessor. It then returns the bytes written to
 * an output MemoryStream, usually as a FileData under the name the caller chose. The class keeps
 * no state, so the calls need no particular order. The verification methods turn most failures
 * into false or null instead of throwing.
 */
using System;
using TorveNor.Design.Flow;
using TorveNor.Data.DataTypes;
using System.IO;
using Org.BouncyCastle.Bcpg;
using Britevio.PGP.Steps.Exceptions;

namespace Britevio.PGP.Steps
{
    [AutoRegisterMethodsOnClass(true, "PGP Steps", RegisterForAgents = true)]
    public class PGPSteps
    {
        /// <summary>
        /// The binary flag is negated before it reaches the processor, as in the other signing and
        /// encryption steps here.
        /// </summary>
        public static FileData EncryptFile(byte[] publicKey, byte[] data, bool binary, string outputFileName)
        {
            using (Stream inputstream = new MemoryStream(data))
            using (Stream publicKeyStream = new MemoryStream(publicKey))
            using (MemoryStream outputStream = new MemoryStream())
            {
                BouncyCastleProcessor.EncryptStream(inputstream, publicKeyStream, outputStream, !binary);
                return new FileData(outputFileName, outputStream.ToArray());
            }

        }

        /// <summary>
        /// The string variants pass the key and text straight through, but the processor takes the
        /// data first and the key second.
        /// </summary>
        public static string EncryptString(string publicKeyString, string data)
        {
            return BouncyCastleProcessor.EncryptString(data, publicKeyString);
        }

        /// <summary>
        /// The arguments are reordered to data, key and then password for the processor.
        /// </summary>
        public static string DecryptString(string privateKeyString, string privateKeyPassword, string data)
        {
            return BouncyCastleProcessor.DecryptString(data, privateKeyString, privateKeyPassword);
        }
        /// <summary>
        /// Signs the data with the password-protected private key, handing internalFileLabel to the
        /// processor along with the content and the chosen hash algorithm.
        /// </summary>
        public static FileData SignFile(string internalFileLabel, byte[] privateKey, string privateKeyPassword, byte[] data, bool binary, HashAlgorithmTag algorithm, string outputFileName)
        {
            using (Stream fileStream = new MemoryStream(data))
            using (Stream privateKeyStream = new MemoryStream(privateKey))
            using (MemoryStream outputStream = new MemoryStream())
            {
                BouncyCastleProcessor.SignStream(fileStream,
                    internalFileLabel,
                    privateKeyStream,
                    privateKeyPassword,
                    outputStream,
                    !binary,
                    algorithm);

                return new FileData(outputFileName, outputStream.ToArray());
            }
        }

        /// <summary>
        /// Unlike SignFile, this takes no label and no binary flag, and ClearSignedFileProcessor
        /// writes the result to outputStream.
        /// </summary>
        public static FileData ClearSignFile(byte[] privateKey, string privateKeyPassword, byte[] data, HashAlgorithmTag algorithm, string outputFileName)
        {
            using (Stream fileStream = new MemoryStream(data))
            using (Stream privateKeyStream = new MemoryStream(privateKey))
            using (MemoryStream outputStream = new MemoryStream())
            {
                ClearSignedFileProcessor.ClearSignStream(fileStream,
                    privateKeyStream,
                    privateKeyPassword,
                    algorithm,
                    outputStream);
                return new FileData(outputFileName, outputStream.ToArray());
            }
        }

        /// <summary>
        /// The decrypted file keeps the input's FileName rather than taking a new name.
        /// </summary>
        public static FileData DecryptFile(byte[] privateKey, string privateKeyPassword, FileData file)
        {
            using (MemoryStream privateKeyStream = new MemoryStream(privateKey))
            using (MemoryStream fileStream = new MemoryStream(file.Contents))
            using (MemoryStream outputStream = new MemoryStream())
            {
                // Null is passed where DecryptAndVerifyFile passes the sender's public key stream,
                // so no key is supplied for verification.
                BouncyCastleProcessor.DecryptStream(fileStream, privateKeyStream, privateKeyPassword, null, outputStream);
                return new FileData(file.FileName, outputStream.ToArray());
            }
        }

        public static bool VerifyFile(byte[] senderPublicKey, byte[] data)
        {
            using (MemoryStream publicKeyStream = new MemoryStream(senderPublicKey))
            using (MemoryStream fileStream = new MemoryStream(data))
            using (MemoryStream outputStream = new MemoryStream())
            {
                // FileIsEncryptedStepsException is rethrown so callers can tell encrypted input
                // apart, while any other exception yields false.
                try
                {
                    return BouncyCastleProcessor.VerifyStream(fileStream, publicKeyStream);
                }
                catch (FileIsEncryptedStepsException)
                {
                    throw;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Wraps the single public key in a one-element stream array and passes an empty string and
        /// the current UTC time to the processor. The result is returned under outputFileName.
        /// </summary>
        public static FileData SignAndEcryptFile(string internalFileLabel,
            byte[] publicKey,
            byte[] privateKey,
            string privateKeyPassword,
            byte[] data,
            bool binary,
            string outputFileName,
            bool withIntegrityCheck,
            HashAlgorithmTag algorithm)
        {
            using (Stream fileStream = new MemoryStream(data))
            using (Stream privateKeyStream = new MemoryStream(privateKey))
            using (MemoryStream outputStream = new MemoryStream())
            {
                BouncyCastleProcessor.SignAndEncryptStream(fileStream,
                    internalFileLabel,
                    privateKeyStream,
                    privateKeyPassword,
                    string.Empty,
                    new Stream[] { new MemoryStream(publicKey) },
                    outputStream,
                    DateTime.UtcNow,
                    !binary,
                    withIntegrityCheck,
                    algorithm);
                return new FileData(outputFileName, outputStream.ToArray());
            }
        }


        /// <summary>
        /// Decrpyt and verify a file
        /// </summary>
        /// <param name="privateKey">privateKeyBytes</param>
        /// <param name="publicKey">publicKeyBytes</param>
        internal static FileData DecryptAndVerifyFile(byte[] privateKey, string privateKeyPassword, byte[] publicKey, FileData file)
        {
            using (MemoryStream privateKeyStream = new MemoryStream(privateKey))
            using (MemoryStream fileStream = new MemoryStream(file.Contents))
            using (MemoryStream publicKeyStream = new MemoryStream(publicKey))
            using (MemoryStream outputStream = new MemoryStream())
            {
                // Any exception from the processor makes this method return null instead of
                // throwing, so callers must check for null.
                try
                {
                    BouncyCastleProcessor.DecryptStream(fileStream, privateKeyStream, privateKeyPassword, publicKeyStream, outputStream);
                }
                catch (Exception)
                {
                    return null;
                }


                // This is reached only when DecryptStream returned normally, and the file name is
                // carried over from the input.
                return new FileData(file.FileName, outputStream.ToArray());
            }
        }


    }
}
