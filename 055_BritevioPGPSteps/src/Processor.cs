/*
 * Provides shared OpenPGP helpers built on BouncyCastle. Key ring bundles are loaded from binary
 * or ASCII-armored streams, and a key is picked from them by usage (encryption or signing) or by
 * key id. Private keys are unlocked with a password, and a public key's signature subpackets are
 * read for its preferred hash, compression and symmetric algorithms, with fixed defaults when none
 * is usable. When no suitable key is found or the password fails, a step exception is thrown,
 * except in the id-based private key lookup, which returns null. Streams are copied in 1 MiB
 * chunks.
 */
using System;
using System.IO;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Britevio.PGP.Steps.Exceptions;

namespace Britevio.PGP.Steps
{
    class Processor
    {
        /// <summary>
        /// 1024*1024 is 1,048,576 bytes; CopyStream allocates one buffer of this size on each call.
        /// </summary>
        protected const int BUFFER_SIZE = 1024*1024;
        protected const string INTERNAL_FILE_NAME = "out.dat";

        /// <summary>
        /// A null stream is a no-op, and any exception from Close or Dispose is swallowed, so
        /// callers can run this during cleanup without it throwing.
        /// </summary>
        protected static void CloseStream(Stream stream)
        {
            if (stream != null)
            {
                try
                {
                    stream.Close();
                    stream.Dispose();
                }
                catch
                {
                    // ignored
                }
            }
        }
        /// <summary>
        /// GetDecoderStream gives back an ArmoredInputStream when the input is armored; a binary
        /// stream is parsed into a bundle in a single pass.
        /// </summary>
        protected static PgpPublicKeyRingBundle GetPublicKeyRingBundle(Stream inputStream)
        {
            var decStream = PgpUtilities.GetDecoderStream(inputStream);

            if (!(decStream is ArmoredInputStream))
            {
                return new PgpPublicKeyRingBundle(decStream);
            }

            var armoredInputStream = (ArmoredInputStream)decStream;

            // Try to split the key ring into key rings in case of 
            // it maintains more than one key ring
            while (!armoredInputStream.IsEndOfStream())
            {
                // Each constructor call consumes input from the current position. An empty bundle
                // (Count 0) means nothing was found yet, so the loop parses again until a bundle
                // with rings appears or the armor ends.
                var keyRingBundle = new PgpPublicKeyRingBundle(armoredInputStream);
                if (keyRingBundle.Count > 0)
                {
                    return keyRingBundle;
                }
            }

            // Reached only when the stream ended without yielding a non-empty bundle; the bundle
            // is then built from the stream at its end.
            return new PgpPublicKeyRingBundle(armoredInputStream);
        }
        /// <summary>
        /// Follows the same armored-retry pattern as GetPublicKeyRingBundle, but builds secret key
        /// rings.
        /// </summary>
        protected static PgpSecretKeyRingBundle GetSecretKeyRingBundle(Stream inputStream)
        {
            var decStream = PgpUtilities.GetDecoderStream(inputStream);

            if (!(decStream is ArmoredInputStream))
            {
                return new PgpSecretKeyRingBundle(decStream);
            }

            var armoredInputStream = (ArmoredInputStream)decStream;

            while (!armoredInputStream.IsEndOfStream())
            {
                var secretKeyRingBundle = new PgpSecretKeyRingBundle(armoredInputStream);
                if (secretKeyRingBundle.Count > 0)
                {
                    return secretKeyRingBundle;
                }
            }

            return new PgpSecretKeyRingBundle(armoredInputStream);
        }
        /// <summary>
        /// Returns the first key flagged IsEncryptionKey, in ring order and then key order, so a
        /// master key that can encrypt is chosen over later subkeys.
        /// </summary>
        protected static PgpPublicKey GetPgpPublicKey(Stream inputStream)
        {
            var pgpPubRingCollection = GetPublicKeyRingBundle(inputStream);

            foreach (PgpPublicKeyRing pgpPubRing in pgpPubRingCollection.GetKeyRings())
            {
                foreach (PgpPublicKey pgpPubKey in pgpPubRing.GetPublicKeys())
                {
                    if (pgpPubKey.IsEncryptionKey)
                    {
                        return pgpPubKey;
                    }
                }
            }

            throw new WrongPublicKeyStepsException();
        }
        /// <summary>
        /// Matches on the exact key id instead of on usage, and throws the same exception when no
        /// key has that id.
        /// </summary>
        protected static PgpPublicKey GetPgpPublicKey(System.IO.Stream inputStream, long keyId)
        {
            var pgpPubRingCollection = GetPublicKeyRingBundle(inputStream);

            foreach (PgpPublicKeyRing pgpPubRing in pgpPubRingCollection.GetKeyRings())
            {
                foreach (PgpPublicKey pgpPubKey in pgpPubRing.GetPublicKeys())
                {
                    if (pgpPubKey.KeyId == keyId)
                    {
                        return pgpPubKey;
                    }
                }
            }

            throw new WrongPublicKeyStepsException();
        }
        /// <summary>
        /// Signatures are walked in order, and the first one whose preferred-hash list holds a
        /// value defined in HashAlgorithmTag decides the result. The value -1 means nothing usable
        /// was found, and Sha256 is returned in that case. For example, a list holding an undefined
        /// id followed by Sha512's id yields Sha512.
        /// </summary>
        protected HashAlgorithmTag GetHashAlgorithm(PgpPublicKey key)
        {
            var result = HashAlgorithmTag.Sha256;
            var current = -1;

            foreach (PgpSignature signature in key.GetSignatures())
            {
                // A signature with no hashed subpackets, or with no hash preference among them, is
                // skipped.
                if (signature.GetHashedSubPackets() != null && signature.GetHashedSubPackets().GetPreferredHashAlgorithms() != null)
                {
                    var hashed = signature.GetHashedSubPackets().GetPreferredHashAlgorithms();
                    // Takes the first recognised entry, the most preferred one.
                    foreach (var alg in hashed)
                    {
                        if (Enum.IsDefined(typeof(HashAlgorithmTag), alg))
                        {
                            current = alg;
                            break;
                        }
                    }
                }
                // Stopping at the first signature that gave a usable value means later signatures
                // are never read.
                if (current != -1)
                {
                    break;
                }
            }

            if (current == -1)
            {
                return result;
            }

            return (HashAlgorithmTag)current;
        }
        /// <summary>
        /// Takes the first secret key flagged IsSigningKey. The inner break only leaves the key
        /// loop, so the null check after it is what stops the ring loop.
        /// </summary>
        protected static PgpSecretKey GetPgpSecretKey(Stream stream)
        {
            var pgpSec = GetSecretKeyRingBundle(stream);
            PgpSecretKey pgpKey = null;

            foreach (PgpSecretKeyRing keyRing in pgpSec.GetKeyRings())
            {
                foreach (PgpSecretKey key in keyRing.GetSecretKeys())
                {
                    if (key.IsSigningKey)
                    {
                        pgpKey = key;
                        break;
                    }
                }
                if (pgpKey != null)
                {
                    break;
                }
            }
            if (pgpKey == null)
            {
                throw new WrongPrivateKeyStepsException();
            }

            return pgpKey;
        }
        /// <summary>
        /// Uses the same scan as GetHashAlgorithm, applied to compression preferences, and falls
        /// back to Zip.
        /// </summary>
        protected static CompressionAlgorithmTag GetCompressionAlgorithm(PgpPublicKey key)
        {
            var result = CompressionAlgorithmTag.Zip;
            var current = -1;
            foreach (PgpSignature signature in key.GetSignatures())
            {
                if (signature.GetHashedSubPackets() != null && signature.GetHashedSubPackets().GetPreferredCompressionAlgorithms() != null)
                {
                    var hashed = signature.GetHashedSubPackets().GetPreferredCompressionAlgorithms();
                    // As with hashes, the first recognised entry, the most preferred one, is taken.
                    foreach (var t in hashed)
                    {
                        if (Enum.IsDefined(typeof (CompressionAlgorithmTag), t))
                        {
                            current = t;
                            break;
                        }
                    }
                }
                if (current != -1)
                {
                    break;
                }
            }

            if (current == -1)
            {
                return result;
            }
            
            return (CompressionAlgorithmTag) current;
        }
        /// <summary>
        /// SymmetricKeyAlgorithmTag.Null serves as the "not found" marker. An explicit Null entry
        /// in a preference list is a defined value, so it ends that signature's scan without
        /// choosing anything, and the loop moves on.
        /// </summary>
        protected static SymmetricKeyAlgorithmTag GetEncAlgorithm(PgpPublicKey key)
        {
            var result = SymmetricKeyAlgorithmTag.Cast5;
            var current = SymmetricKeyAlgorithmTag.Null;
            foreach (PgpSignature signature in key.GetSignatures())
            {
                if (signature.GetHashedSubPackets() != null && signature.GetHashedSubPackets().GetPreferredSymmetricAlgorithms() != null)
                {
                    var hashed = signature.GetHashedSubPackets().GetPreferredSymmetricAlgorithms();
                    foreach (var t in hashed)
                    {
                        if (Enum.IsDefined(typeof (SymmetricKeyAlgorithmTag), t))
                        {
                            current = (SymmetricKeyAlgorithmTag)t;
                            break;
                        }
                    }
                }
                if (current != SymmetricKeyAlgorithmTag.Null)
                {
                    break;
                }
            }

            if (current != SymmetricKeyAlgorithmTag.Null)
            {
                return current;
            }
            // When no preference is usable, version 3 keys get Idea and all other versions get
            // Cast5.
            if (key.Version == 3)
            {
                return SymmetricKeyAlgorithmTag.Idea;
            }

            return result;
        }
        protected static PgpPrivateKey GetPrivateKey(PgpSecretKey secretKey, string password)
        {
            PgpPrivateKey privateKey = null;
            try
            {
                // Any PgpException from ExtractPrivateKey, for example one caused by a wrong
                // passphrase, is rethrown as WrongPasswordStepsException, so callers see one error
                // type.
                privateKey = secretKey.ExtractPrivateKey(password.ToCharArray());
            }
            catch (PgpException)
            {
                throw new WrongPasswordStepsException();
            }

            return privateKey;
        }
        /// <summary>
        /// Returns null when the bundle has no key with this id, whereas the other lookups throw.
        /// If the key is found but the password is wrong, WrongPasswordStepsException is still
        /// thrown.
        /// </summary>
        protected static PgpPrivateKey GetPrivateKey(PgpSecretKeyRingBundle bundle, long id, char[] password)
        {
            var secretKey = bundle.GetSecretKey(id);
            return secretKey == null ? null : GetPrivateKey(secretKey, new string(password));
        }
        protected static void CopyStream(Stream source, Stream dest)
        {
            int len;
            var buffer = new byte[Processor.BUFFER_SIZE];

            // Read may return fewer bytes than the buffer holds, so only len bytes are written
            // each pass. The loop ends when Read returns 0, and neither stream is flushed or
            // closed here.
            while ((len = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                dest.Write(buffer, 0, len);
            }
        }
    }
}
