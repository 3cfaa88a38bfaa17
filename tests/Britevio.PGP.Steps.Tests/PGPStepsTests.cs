/*
 * Runs the PGP steps through a ModuleHost started on the test directory. Each step is called by
 * its registered name with an input dictionary, and its result output is read back. Keys come from
 * the Keys folder as binary .gpg or armoured .asc files. The tests pair steps to round-trip data:
 * encrypt then decrypt, and sign then verify. They also check the exception each failure throws.
 * One test opens an encrypted message directly with the BouncyCastle classes to check the cipher
 * and integrity packet the step chose.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Britevio.PGP.Steps.Exceptions;
using NUnit.Framework;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using TorveNor.Data.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Host;
using FlowStep = TorveNor.Host.FlowStep;

namespace Britevio.PGP.Steps.Tests
{
    /// <summary>
    /// The PGP steps as the host registers and runs them. Alice signs, Bob receives; the keys are
    /// in Keys/, made with passwords alice-pass and bob-pass.
    /// </summary>
    [TestFixture]
    public class PGPStepsTests
    {
        /// <summary>
        /// Two lines, each ending in a newline, so a round trip must keep the line breaks exactly.
        /// </summary>
        private const string Text = "Hello, PGP world!\nsecond line\n";

        private ModuleHost host;

        [OneTimeSetUp]
        public void StartHost()
        {
            // Started once and shared by every test in the fixture.
            host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);
        }

        /// <summary>
        /// Internal so HostTests can pass the same key files on the command line.
        /// </summary>
        internal static string KeyPath(string name)
        {
            return Path.Combine(TestContext.CurrentContext.TestDirectory, "Keys", name);
        }

        private static byte[] Key(string name)
        {
            return File.ReadAllBytes(KeyPath(name));
        }

        private object Run(string step, Dictionary<string, object> inputs)
        {
            // A step's failure surfaces here as a thrown exception, which some tests expect; a
            // normal result must leave by the done path.
            ResultData result = host.FindStep(step).Run(inputs);
            Assert.That(result.ExitPointName, Is.EqualTo(FlowStep.DonePath));
            return result[FlowStep.ResultOutput];
        }

        private bool Verify(byte[] data, string senderKey = "alice.pub.asc")
        {
            // senderKey defaults to the signer's public key; the step's result is a boolean.
            return (bool)Run("VerifyFile", new Dictionary<string, object> { { "senderPublicKey", Key(senderKey) }, { "data", data } });
        }

        private FileData Decrypt(byte[] encrypted, string privateKey, string password)
        {
            // The input file is always named message.pgp, the name the decrypted file is expected
            // to keep.
            return (FileData)Run("DecryptFile", new Dictionary<string, object>
            {
                { "privateKey", Key(privateKey) }, { "privateKeyPassword", password }, { "file", new FileData("message.pgp", encrypted) }
            });
        }

        [Test]
        public void EncryptString_then_DecryptString_gives_back_the_text()
        {
            string encrypted = (string)Run("EncryptString", new Dictionary<string, object>
            {
                { "publicKeyString", File.ReadAllText(KeyPath("bob.pub.asc")) }, { "data", Text }
            });
            Assert.That(encrypted, Does.StartWith("-----BEGIN PGP MESSAGE-----"));

            string decrypted = (string)Run("DecryptString", new Dictionary<string, object>
            {
                { "privateKeyString", File.ReadAllText(KeyPath("bob.sec.asc")) }, { "privateKeyPassword", "bob-pass" }, { "data", encrypted }
            });
            Assert.That(decrypted, Is.EqualTo(Text));
        }

        /// <summary>
        /// Runs once with binary keys and binary output, and once with armoured keys and armoured
        /// output.
        /// </summary>
        [TestCase("bob.pub.gpg", "bob.sec.gpg", true)]
        [TestCase("bob.pub.asc", "bob.sec.asc", false)]
        public void EncryptFile_then_DecryptFile_gives_back_the_bytes(string publicKey, string privateKey, bool binary)
        {
            FileData encrypted = (FileData)Run("EncryptFile", new Dictionary<string, object>
            {
                { "publicKey", Key(publicKey) }, { "data", Encoding.UTF8.GetBytes(Text) }, { "binary", binary }, { "outputFileName", "text.pgp" }
            });
            Assert.That(encrypted.FileName, Is.EqualTo("text.pgp"));
            // The output starts with the armour header exactly when binary is false.
            Assert.That(Encoding.ASCII.GetString(encrypted.Contents).StartsWith("-----BEGIN PGP MESSAGE-----"), Is.EqualTo(!binary));

            FileData decrypted = Decrypt(encrypted.Contents, privateKey, "bob-pass");
            Assert.That(Encoding.UTF8.GetString(decrypted.Contents), Is.EqualTo(Text));
            Assert.That(decrypted.FileName, Is.EqualTo("message.pgp"));
        }

        [Test]
        public void Decrypting_with_a_wrong_password_or_key_ends_in_the_modules_error()
        {
            byte[] encrypted = ((FileData)Run("EncryptFile", new Dictionary<string, object>
            {
                { "publicKey", Key("bob.pub.asc") }, { "data", Encoding.UTF8.GetBytes(Text) }, { "binary", false }, { "outputFileName", "m.asc" }
            })).Contents;

            // A wrong password on the right key, and a correct password on a key the message
            // wasn't encrypted to, throw different exceptions.
            Assert.Throws<WrongPasswordStepsException>(() => Decrypt(encrypted, "bob.sec.asc", "not-bobs-pass"));
            Assert.Throws<WrongPrivateKeyStepsException>(() => Decrypt(encrypted, "alice.sec.asc", "alice-pass"));
        }

        [Test]
        public void SignFile_verifies_only_untampered_and_with_the_senders_key()
        {
            byte[] signed = ((FileData)Run("SignFile", new Dictionary<string, object>
            {
                { "internalFileLabel", "text.txt" }, { "privateKey", Key("alice.sec.asc") }, { "privateKeyPassword", "alice-pass" },
                { "data", Encoding.UTF8.GetBytes(Text) }, { "binary", false }, { "algorithm", HashAlgorithmTag.Sha256 }, { "outputFileName", "signed.asc" }
            })).Contents;
            Assert.That(Encoding.ASCII.GetString(signed), Does.StartWith("-----BEGIN PGP MESSAGE-----"));
            Assert.That(Verify(signed), Is.True);

            // For tampering, the first character of the middle armoured line is swapped between A
            // and B; with 9 lines the middle is index 4, and that line always changes.
            string[] lines = Encoding.ASCII.GetString(signed).Split('\n');
            int middle = lines.Length / 2;
            lines[middle] = (lines[middle][0] == 'A' ? "B" : "A") + lines[middle].Substring(1);
            Assert.That(Verify(Encoding.ASCII.GetBytes(string.Join("\n", lines))), Is.False);

            // A valid signature checked against the receiver's public key instead must fail.
            Assert.That(Verify(signed, "bob.pub.asc"), Is.False);
        }

        [Test]
        public void ClearSignFile_keeps_the_text_readable_and_verifies_it()
        {
            // A line starting with a dash and a line that looks like an armour header must be
            // escaped; the trailing spaces test how whitespace is signed.
            string text = "- a dash line\n-----BEGIN not an armour line\ntrailing spaces   \nlast line";
            string signed = Encoding.ASCII.GetString(((FileData)Run("ClearSignFile", new Dictionary<string, object>
            {
                { "privateKey", Key("alice.sec.asc") }, { "privateKeyPassword", "alice-pass" },
                { "data", Encoding.UTF8.GetBytes(text) }, { "algorithm", HashAlgorithmTag.Sha256 }, { "outputFileName", "clear.asc" }
            })).Contents);

            Assert.That(signed, Does.StartWith("-----BEGIN PGP SIGNED MESSAGE-----"));
            Assert.That(signed, Does.Contain("Hash: SHA256"));
            // Each line starting with '-' gets "- " in front, lines end in CRLF, and the trailing
            // spaces stay in the text.
            Assert.That(signed, Does.Contain("- - a dash line\r\n- -----BEGIN not an armour line\r\ntrailing spaces   \r\nlast line\r\n-----BEGIN PGP SIGNATURE-----"));
            Assert.That(Verify(Encoding.ASCII.GetBytes(signed)), Is.True);
            // Trailing spaces are not signed; the words are.
            Assert.That(Verify(Encoding.ASCII.GetBytes(signed.Replace("trailing spaces   ", "trailing spaces"))), Is.True);
            // Changing a signed word breaks verification, unlike changing the trailing spaces.
            Assert.That(Verify(Encoding.ASCII.GetBytes(signed.Replace("last line", "LAST line"))), Is.False);
        }

        [Test]
        public void VerifyFile_accepts_a_clear_signed_message_made_by_another_program()
        {
            // Key reads any file in Keys, here a clear-signed message rather than a key.
            Assert.That(Verify(Key("alice-clearsigned.asc")), Is.True);
        }

        [Test]
        public void SignAndEcryptFile_is_opened_by_DecryptFile_with_the_receivers_key()
        {
            FileData signedAndEncrypted = (FileData)Run("SignAndEcryptFile", new Dictionary<string, object>
            {
                { "internalFileLabel", "text.txt" }, { "publicKey", Key("bob.pub.asc") }, { "privateKey", Key("alice.sec.asc") },
                { "privateKeyPassword", "alice-pass" }, { "data", Encoding.UTF8.GetBytes(Text) }, { "binary", false },
                { "outputFileName", "text.asc" }, { "withIntegrityCheck", true }, { "algorithm", HashAlgorithmTag.Sha256 }
            });

            FileData decrypted = Decrypt(signedAndEncrypted.Contents, "bob.sec.asc", "bob-pass");
            Assert.That(Encoding.UTF8.GetString(decrypted.Contents), Is.EqualTo(Text));
            // VerifyFile refuses encrypted input with its own exception instead of returning
            // false.
            Assert.Throws<FileIsEncryptedStepsException>(() => Verify(signedAndEncrypted.Contents));
        }

        [Test]
        public void VerifyFile_accepts_a_signed_message_made_without_compression()
        {
            Assert.That(Verify(Key("alice-uncompressed-signed.asc")), Is.True);
        }

        [Test]
        public void EncryptFile_uses_the_receivers_first_cipher_and_an_integrity_packet()
        {
            byte[] encrypted = ((FileData)Run("EncryptFile", new Dictionary<string, object>
            {
                { "publicKey", Key("bob.pub.asc") }, { "data", Encoding.UTF8.GetBytes(Text) }, { "binary", true }, { "outputFileName", "m.pgp" }
            })).Contents;

            // Parses the binary message and takes the first entry of its encrypted-data list.
            PgpPublicKeyEncryptedData data = (PgpPublicKeyEncryptedData)((PgpEncryptedDataList)new PgpObjectFactory(encrypted).NextPgpObject())[0];
            // The secret key is found by the key id the message names and is unlocked with its
            // password, because the session cipher can only be read with the private key.
            PgpPrivateKey key = new PgpSecretKeyRingBundle(PgpUtilities.GetDecoderStream(new MemoryStream(Key("bob.sec.asc"))))
                .GetSecretKey(data.KeyId).ExtractPrivateKey("bob-pass".ToCharArray());
            Assert.That(data.GetSymmetricAlgorithm(key), Is.EqualTo(SymmetricKeyAlgorithmTag.Aes256));
            Assert.That(data.IsIntegrityProtected(), Is.True);
        }
    }
}
