/*
 * Wraps the BouncyCastle OpenPGP API to encrypt, decrypt, sign, verify and sign-and-encrypt
 * streams, plus string helpers built on MemoryStreams. Writers stack packet layers: literal data
 * inside optional compression, inside encryption, inside optional ASCII armor. Each layer is
 * closed innermost first so its trailer is written before the enclosing layer ends. Decryption
 * reads the first object from a decoder stream and passes it down a chain of overloaded Decrypt
 * methods: encrypted list, then private key unlock, then compressed, one-pass, signature-list or
 * literal content, and finally a literal copier. The copier feeds each chunk to the signature when
 * one is being checked. Verification runs only when a public key stream is supplied.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Org.BouncyCastle.Bcpg;
using Org.BouncyCastle.Bcpg.OpenPgp;
using Org.BouncyCastle.Security;

namespace Britevio.PGP.Steps
{
	internal class BouncyCastleProcessor : Processor
	{
		#region Encrypt Methods
		/// <summary>
		/// Reads the recipient key from publicKeyStream, then encrypts with INTERNAL_FILE_NAME as
		/// the literal packet's name, an integrity packet turned on and p_3 false.
		/// </summary>
		internal static void EncryptStream(Stream dataStream, Stream publicKeyStream, Stream outputStream, Boolean asciiArmor)
		{
			PgpPublicKey pgpPublicKey = GetPgpPublicKey(publicKeyStream);
			EncryptStream(
					dataStream,
					INTERNAL_FILE_NAME,
					pgpPublicKey,
					outputStream,
					asciiArmor, true, false);
		}

		/// <summary>
		/// Both the compression and symmetric algorithms are taken from the recipient key through
		/// the base helpers, so the output depends on that key's preferences.
		/// </summary>
		private static void EncryptStream(Stream dataStream, String internalFileName, PgpPublicKey pgpPublicKey, Stream outputStream, Boolean asciiArmor, Boolean withIntegrityPacket, Boolean p_3)
		{
			CompressionAlgorithmTag compressionAlgorithm = GetCompressionAlgorithm(pgpPublicKey);
			SymmetricKeyAlgorithmTag encAlgorithm = GetEncAlgorithm(pgpPublicKey);

			Stream outStream = null;
			Stream finalOut = outputStream;

			// The armor wrapper writes its footer only when closed, which is why the finally block
			// closes finalOut only in the armored case.
			if (asciiArmor)
			{
				outStream = finalOut;
				finalOut = new ArmoredOutputStream(outStream);
			}

			try
			{

				PgpEncryptedDataGenerator encryptedDataGenerator;
				encryptedDataGenerator = new PgpEncryptedDataGenerator(
						encAlgorithm,
						withIntegrityPacket,
						new SecureRandom());
				encryptedDataGenerator.AddMethod(pgpPublicKey);

				// When p_3 is set, a BcpgOutputStream wraps finalOut and is flushed before
				// encryption starts; nothing is written through it.
				if (p_3)
				{
					BcpgOutputStream pOut = new BcpgOutputStream(finalOut);
					pOut.Flush();
				}

				// Opening with a buffer makes the generator emit partial-length packets, so the
				// total data length never has to be known up front.
				Stream encryptedOut =
						encryptedDataGenerator.Open(finalOut, new byte[BUFFER_SIZE]);
				PgpCompressedDataGenerator compressedDataGenerator
						= new PgpCompressedDataGenerator(compressionAlgorithm);
				PgpLiteralDataGenerator comData = null;
				Stream po = null;
				try
				{
					comData = new PgpLiteralDataGenerator();
					// When the algorithm is Uncompressed, the literal packet goes straight into
					// the encrypted stream; otherwise the compressed generator sits between them.
					// The compressed generator is created either way and closed later at 94.
					if (compressionAlgorithm.Equals(CompressionAlgorithmTag.Uncompressed))
					{
						po = comData.Open(
											encryptedOut,
											PgpLiteralData.Binary,
											internalFileName,
											DateTime.UtcNow,
											new byte[BUFFER_SIZE]);
						CopyStream(dataStream, po);
					}
					else
					{
						po = comData.Open(
							compressedDataGenerator.Open(encryptedOut),
							PgpLiteralData.Binary,
							internalFileName,
							DateTime.UtcNow,
							new byte[BUFFER_SIZE]);
						CopyStream(dataStream, po);
					}
				}
				finally
				{
					// The literal generator is closed first to finish the literal packet; the
					// compressed layer (94) and the encrypted layer (95) follow, so each inner
					// layer ends before its outer one.
					if (comData != null)
					{
						comData.Close();
					}
					po.Close();
				}

				compressedDataGenerator.Close();
				encryptedOut.Close();
			}
			catch (PgpException ex)
			{
				throw ex;
			}
			finally
			{
				// The caller's data stream is closed whether encryption succeeds or fails.
				dataStream.Close();
				finalOut.Flush();
				if (asciiArmor)
				{
					finalOut.Close();
				}
			}
		}
		#endregion

		#region Decrypt Methods
		#region Decrypt
		/// <summary>
		/// Copies the literal content without touching any signature and returns the file name
		/// embedded in the packet. When outputStream is null, it writes to a file in the current
		/// directory named by Path.GetFileName of that embedded name. The output stream is left
		/// open.
		/// </summary>
		private static String Decrypt(PgpLiteralData data, System.IO.Stream outputStream)
		{
			String fileName = data.FileName;
			Stream unc = data.GetInputStream();
			Int32 ch;
			byte[] buffer = new byte[BUFFER_SIZE];
			if (outputStream == null)
			{
				outputStream = new FileStream(Path.GetFileName(fileName), FileMode.Create);
			}

			while ((ch = unc.Read(buffer, 0, buffer.Length)) > 0)
			{
				outputStream.Write(buffer, 0, ch);
			}
			return fileName;
		}

		/// <summary>
		/// Does the same copy, but feeds every chunk to the one-pass signature when it is non-null,
		/// so Verify can run afterwards. It closes the output through CloseStream, including a
		/// stream the caller supplied.
		/// </summary>
		private static String Decrypt(PgpLiteralData data, PgpOnePassSignature siganture, System.IO.Stream outputStream)
		{
			String fileName = data.FileName;
			Stream unc = data.GetInputStream();
			Int32 ch;
			byte[] buffer = null;
			Stream output = outputStream;
			if (outputStream == null)
			{
				output = new FileStream(Path.GetFileName(fileName), FileMode.Create);
			}
			buffer = new byte[BUFFER_SIZE];

			while ((ch = unc.Read(buffer, 0, buffer.Length)) > 0)
			{
				if (siganture != null)
				{
					siganture.Update(buffer, 0, ch);
				}
				output.Write(buffer, 0, ch);
			}
			CloseStream(output);
			return fileName;
		}

		/// <summary>
		/// Used after a signature list has already been read. Unlike the other copiers it has no
		/// null-output fallback, and it closes the literal input instead of the output.
		/// </summary>
		private static String Decrypt(PgpLiteralData data, PgpSignature signature, System.IO.Stream outputStream)
		{
			String fileName = data.FileName;
			Stream unc = data.GetInputStream();
			Int32 ch;
			byte[] buffer;

			buffer = new byte[BUFFER_SIZE];

			while ((ch = unc.Read(buffer, 0, buffer.Length)) > 0)
			{
				if (signature != null)
				{
					signature.Update(buffer, 0, ch);
				}
				outputStream.Write(buffer, 0, ch);
			}
			CloseStream(unc);
			return fileName;
		}
		#endregion

		#region Decrypt with verification
		/// <summary>
		/// Handles a signature list that comes before the data. It picks the first binary,
		/// canonical-text or default-certification signature whose key id resolves in
		/// publicKeyStream. With no key stream, signature stays null and the copier skips hashing.
		/// </summary>
		private static String Decrypt(PgpSignatureList list, PgpObjectFactory factory, Stream publicKeyStream, Stream outputStream)
		{
			PgpSignature signature = null;
			if (publicKeyStream != null)
			{
				PgpPublicKey key = null;
				for (int i = 0; i < list.Count; i++)
				{
					signature = list[i];
					if (signature.SignatureType == PgpSignature.BinaryDocument
							|| signature.SignatureType == PgpSignature.CanonicalTextDocument
							|| signature.SignatureType == PgpSignature.DefaultCertification)
					{
						key = GetPgpPublicKey(publicKeyStream, signature.KeyId);
						if (key != null)
							break;
					}
				}
				if (key == null)
				{
					throw new Exceptions.StepsException("Can't find public key!");
				}

				signature.InitVerify(key);
			}

			// The object after the signature list must be literal data; otherwise the error
			// message names the actual type.
			Object message = factory.NextPgpObject();
			String fileName = String.Empty;
			if (!(message is PgpLiteralData))
			{
				throw new Exceptions.StepsException("Incorrect data type " + message.GetType());
			}

			fileName = Decrypt((PgpLiteralData)message, signature, outputStream);
			// Verification happens only after the whole literal body has been copied and hashed.
			if (publicKeyStream != null && !signature.Verify())
			{
				throw new Exceptions.VerifyStepsException();
			}
			return fileName;
		}

		/// <summary>
		/// Handles a one-pass signed message: the one-pass headers come before the literal data,
		/// and the actual signature packet follows it. The first header whose key id resolves is
		/// used.
		/// </summary>
		private static String Decrypt(PgpOnePassSignatureList signList, PgpObjectFactory factory, Stream publicKeyStream, Stream outputStream)
		{
			PgpOnePassSignature signature = null;
			PgpPublicKey key = null;

			// get signature
			if (publicKeyStream != null)
			{
				for (int i = 0; i < signList.Count; i++)
				{
					signature = signList[i];
					key = GetPgpPublicKey(publicKeyStream, signature.KeyId);
					if (key != null)
						break;
				}

				if (key == null)
				{
					throw new Exceptions.StepsException("Can't find public key!");
				}
				signature.InitVerify(key);
			}
			// get data
			String fileName = String.Empty;
			Object message = factory.NextPgpObject();
			if (!(message is PgpLiteralData))
			{
				throw new Exceptions.StepsException("Incorrect data type " + message.GetType());
			}

			fileName = Decrypt((PgpLiteralData)message, signature, outputStream);

			// Under verification, a missing trailing signature list counts as a failure. Only
			// signatures[0] is compared against the chosen one-pass header.
			Object pgpsignatiure = factory.NextPgpObject();
			if (pgpsignatiure == null && publicKeyStream != null)
			{
				throw new Exceptions.VerifyStepsException();
			}
			if (pgpsignatiure != null && publicKeyStream != null)
			{
				PgpSignatureList signatures = (PgpSignatureList)pgpsignatiure;
				if (!signature.Verify(signatures[0]))
				{
					throw new Exceptions.VerifyStepsException();
				}
			}
			return fileName;
		}

		/// <summary>
		/// Unwraps compressed content, which may hold an unsigned literal, a one-pass signed
		/// message or a signature list. isSigned is reported even when not verifying. In that case
		/// null is passed as the key stream, so signature packets are parsed but not checked.
		/// </summary>
		private static String Decrypt(PgpCompressedData pgpCompressedData,
																	Boolean isVerify, out Boolean isSigned,
																	Stream publicKeyStream, Stream outputStream)
		{
			isSigned = false;
			PgpObjectFactory pgpFact = new PgpObjectFactory(pgpCompressedData.GetDataStream());
			Object message = pgpFact.NextPgpObject();

			if (message is PgpLiteralData)
			{
				// Asking for verification of unsigned content is an error rather than a silent
				// pass.
				if (isVerify)
					throw new Exceptions.StepsException("No sign");
				return Decrypt((PgpLiteralData)message, outputStream);
			}

			if (message is PgpOnePassSignatureList)
			{
				isSigned = true;
				if (isVerify)
				{
					return Decrypt((PgpOnePassSignatureList)message, pgpFact, publicKeyStream, outputStream);
				}

				return Decrypt((PgpOnePassSignatureList)message, pgpFact, null, outputStream);
			}

			if (!(message is PgpSignatureList))
			{
				throw new Exceptions.StepsException("Incorrect data type " + message.GetType());
			}

			isSigned = true;
			if (isVerify)
			{
				return Decrypt((PgpSignatureList)message, pgpFact, publicKeyStream, outputStream);
			}

			return Decrypt((PgpSignatureList)message, pgpFact, null, outputStream);
		}

		/// <summary>
		/// Only public-key-encrypted entries are tried. The first one whose key id yields a private
		/// key from the bundle, unlocked with privateKeyPassword, is used. privateKeyPassword must
		/// be non-null because ToCharArray is called on it.
		/// </summary>
		private static String Decrypt(PgpEncryptedDataList list, Boolean isVerify, out Boolean isSigned, Stream privateKeyStream, String privateKeyPassword, Stream publicKeyStream, Stream outputStream)
		{
			isSigned = false;

			PgpSecretKeyRingBundle bundle = GetSecretKeyRingBundle(privateKeyStream);
			PgpPrivateKey privateKey = null;
			PgpPublicKeyEncryptedData encryptedData = null;
			foreach (Object item in list.GetEncryptedDataObjects())
			{
				if (item is PgpPublicKeyEncryptedData)
				{
					encryptedData = (PgpPublicKeyEncryptedData)item;
					privateKey = GetPrivateKey(bundle, encryptedData.KeyId, privateKeyPassword.ToCharArray());
					if (privateKey != null)
						break;
				}
			}
			if (privateKey == null)
			{
				throw new Exceptions.WrongPrivateKeyStepsException();
			}

			String fileName = String.Empty;
			// After decryption the content may be compressed, one-pass signed or literal. A bare
			// signature list at this level falls through to the incorrect-data-type error.
			PgpObjectFactory pgpFact = new PgpObjectFactory(encryptedData.GetDataStream(privateKey));
			Object message = pgpFact.NextPgpObject();
			if (message is PgpCompressedData)
			{
				fileName = Decrypt((PgpCompressedData)message, isVerify, out isSigned, publicKeyStream, outputStream);
			}
			else if (message is PgpOnePassSignatureList)
			{
				isSigned = true;
				if (isVerify)
				{
					fileName = Decrypt((PgpOnePassSignatureList)message, pgpFact, publicKeyStream, outputStream);
				}
				else
				{
					fileName = Decrypt((PgpOnePassSignatureList)message, pgpFact, null, outputStream);
				}
			}
			else
			{
				if (!(message is PgpLiteralData))
				{
					throw new Exceptions.StepsException("Incorrect data type " + message.GetType());
				}

				if (isVerify)
				{
					throw new Exceptions.StepsException("No sign");
				}
				fileName = Decrypt((PgpLiteralData)message, outputStream);
			}
			// The integrity packet can only be checked after the content has been read to the end,
			// so a failure here is raised after the output has already been written.
			if (encryptedData != null && ((PgpEncryptedData)encryptedData).IsIntegrityProtected())
			{
				if (!((PgpEncryptedData)encryptedData).Verify())
				{
					throw new Exceptions.VerifyStepsException();
				}
			}
			return fileName;
		}
		#endregion

		/// <summary>
		/// Decryption entry point. GetDecoderStream detects armored input by itself, and
		/// clear-signed armor is rejected because it carries no encrypted payload. Supplying
		/// publicKeyStream turns on signature verification through every path.
		/// </summary>
		internal static String DecryptStream(Stream encryptedStream, Stream privateKeyStream,
			String privateKeyPassword, Stream publicKeyStream, MemoryStream outputStream)
		{
			Stream sin = null;
			String outputString = String.Empty;
			Stream outputSt = outputStream;
			try
			{
				sin = PgpUtilities.GetDecoderStream(encryptedStream);

				if (sin is ArmoredInputStream)
				{
					ArmoredInputStream asin = (ArmoredInputStream)sin;

					if (asin.IsClearText())
					{
						throw new Exceptions.StepsException("Clear text");
					}
				}

				PgpObjectFactory pgpFact = new PgpObjectFactory(sin);
				Object obj = null;
				try
				{
					obj = pgpFact.NextPgpObject();
				}
				catch (IOException e)
				{
					throw new Exceptions.StepsException("I/O problem");
				}

				// A marker packet carries no content and is skipped to reach the real first
				// object.
				if (obj is PgpMarker)
				{
					obj = pgpFact.NextPgpObject();
				}
				Boolean isSigned = false;
				if (obj is PgpEncryptedDataList)
				{
					PgpEncryptedDataList encryptedDataList = (PgpEncryptedDataList)obj;
					Boolean isVerify = (publicKeyStream != null);
					return Decrypt(encryptedDataList, isVerify, out isSigned, privateKeyStream, privateKeyPassword, publicKeyStream, outputSt);
				}

				if (obj is PgpCompressedData)
				{
					PgpCompressedData pgpCompressedData = (PgpCompressedData)obj;
					Boolean isVerify = (publicKeyStream != null);
					return Decrypt(pgpCompressedData, isVerify, out isSigned, publicKeyStream, outputSt);
				}


				// A bare literal has neither encryption nor a signature, so it fails when
				// verification is requested.
				if (obj is PgpLiteralData)
				{
					if (publicKeyStream != null)
						throw new Exceptions.StepsException("No sign");
					PgpLiteralData literalData = (PgpLiteralData)obj;
					return Decrypt(literalData, outputSt);
				}

				if (obj == null)
				{
					throw new Exceptions.StepsException("Can't decode");
				}

				throw new Exceptions.StepsException("Can't decode");
			}
			catch (PgpException ex)
			{
				throw new Exceptions.StepsException("Can't decode");
			}
			finally
			{
				// The decoder stream is closed on every exit path.
				CloseStream(sin);
			}
		}
		#endregion

		#region Data Encryptino/decrypion Methods

		/// <summary>
		/// Key text is read as ASCII and data as UTF-8. Armor is always on, so the encrypted output
		/// is plain ASCII text.
		/// </summary>
		internal static String EncryptString(String data, String publicKeyString)
		{
			Stream publicKeyStream = null;
			Stream dataStream = null;
			MemoryStream outputStream = null;

			String result = String.Empty;

			try
			{
				outputStream = new MemoryStream();
				publicKeyStream = new MemoryStream(System.Text.Encoding.ASCII.GetBytes(publicKeyString));
				dataStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(data.ToCharArray()));


				EncryptStream(dataStream, publicKeyStream, outputStream, true);
				// Decoding as ASCII works because armored output consists only of 7-bit
				// characters.
				result = System.Text.Encoding.ASCII.GetString(outputStream.ToArray());
			}
			finally
			{
				CloseStream(outputStream);
				CloseStream(publicKeyStream);
				CloseStream(dataStream);
			}
			return result;
		}

		/// <summary>
		/// Passes no public key, so signed messages still decrypt but their signatures are never
		/// checked. The decrypted bytes are read back as UTF-8.
		/// </summary>
		internal static String DecryptString(String data, String privateKeyString, String privateKeyPassword)
		{
			Stream privateKeyStream = null;
			Stream dataStream = null;
			MemoryStream outputStream = null;
			String result = String.Empty;

			try
			{
				dataStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(data.ToCharArray()));
				privateKeyStream = new MemoryStream(System.Text.Encoding.ASCII.GetBytes(privateKeyString));
				outputStream = new MemoryStream();

				// DecryptStream closes outputStream through the literal copier in the signed
				// paths. MemoryStream.ToArray still returns the contents after Close, which the
				// next line relies on. The returned embedded file name is discarded.
				DecryptStream(dataStream, privateKeyStream, privateKeyPassword, null, outputStream);
				result = System.Text.Encoding.UTF8.GetString(outputStream.ToArray());
			}
			finally
			{
				CloseStream(outputStream);
				CloseStream(privateKeyStream);
				CloseStream(dataStream);
			}
			return result;
		}
		#endregion

		#region Signature
		/// <summary>
		/// Produces a one-pass signed message made of a one-pass header, a literal packet and a
		/// signature packet, optionally compressed and armored. A null or empty file name becomes
		/// INTERNAL_FILE_NAME, and version 3 keys are rejected.
		/// </summary>
		internal static void SignStream(Stream dataStream, String internalFileName, Stream privateKeyStream,
			String privateKeyPassword, Stream outStream, Boolean asciiArmor,
			HashAlgorithmTag hashAlgorithm)
		{
			if (internalFileName == null || String.Empty.Equals(internalFileName))
			{
				internalFileName = INTERNAL_FILE_NAME;
			}

			PgpSecretKey pgpSec = GetPgpSecretKey(privateKeyStream);
			if (pgpSec.PublicKey != null && pgpSec.PublicKey.Version == 3)
			{
				throw new Exceptions.StepsException("Old Key version");
			}

			Stream outStr = null;
			if (asciiArmor)
			{
				outStr = outStream;
				outStream = new ArmoredOutputStream(outStr);
			}

			PgpPrivateKey pgpPrivKey = GetPrivateKey(pgpSec, privateKeyPassword);
			PgpSignatureGenerator sGen = new PgpSignatureGenerator(pgpSec.PublicKey.Algorithm, hashAlgorithm);

			sGen.InitSign(PgpSignature.BinaryDocument, pgpPrivKey);

			// Each user id replaces the hashed subpackets set by the previous one, so only the
			// last user id ends up as the signer user id.
			foreach (String userId in pgpSec.PublicKey.GetUserIds())
			{
				PgpSignatureSubpacketGenerator spGen = new PgpSignatureSubpacketGenerator();

				spGen.SetSignerUserId(false, userId);
				sGen.SetHashedSubpackets(spGen.Generate());
			}

			// Compression is chosen from the signing key's own public key.
			CompressionAlgorithmTag compressionAlgorithm = GetCompressionAlgorithm(pgpSec.PublicKey);
			PgpCompressedDataGenerator cGen = new PgpCompressedDataGenerator(compressionAlgorithm);
			BcpgOutputStream bOut = null;

			if (compressionAlgorithm.Equals(CompressionAlgorithmTag.Uncompressed))
			{
				bOut = new BcpgOutputStream(outStream);
			}
			else
			{
				bOut = new BcpgOutputStream(cGen.Open(outStream));
			}

			// The one-pass header must come before the literal packet. The full signature at 571
			// can only be generated once every data byte has been hashed through sGen.Update.
			sGen.GenerateOnePassVersion(false).Encode(bOut);

			FileInfo file = new FileInfo(internalFileName);
			PgpLiteralDataGenerator lGen = new PgpLiteralDataGenerator();
			Stream lOut = lGen.Open(bOut, PgpLiteralData.Binary, internalFileName, DateTime.UtcNow, new byte[BUFFER_SIZE]);

			Byte[] buf = new byte[BUFFER_SIZE];
			Int32 len;
			while ((len = dataStream.Read(buf, 0, buf.Length)) > 0)
			{
				lOut.Write(buf, 0, len);
				sGen.Update(buf, 0, len);
			}
			// The literal packet is finished before the signature is appended. cGen is closed only
			// after that, so the signature stays inside the compressed packet.
			lGen.Close();

			sGen.Generate().Encode(bOut);
			cGen.Close();

			// Closing the armor wrapper writes its footer. Neither dataStream nor, when unarmored,
			// outStream is closed here.
			if (asciiArmor)
			{
				outStream.Close();
			}
		}

		/// <summary>
		/// Clear-signed armored input goes to ClearSignedFileProcessor.VerifyFile, and a
		/// SignatureException there yields false. Otherwise only the first one-pass header and the
		/// first trailing signature are checked, against a key ring bundle read from keyIn.
		/// </summary>
		public static Boolean VerifyStream(Stream inputStream, Stream keyIn)
		{
			inputStream = PgpUtilities.GetDecoderStream(inputStream);
			if (inputStream is ArmoredInputStream)
			{
				ArmoredInputStream aIn = (ArmoredInputStream)inputStream;
				if (aIn.IsClearText())
				{
					try
					{

						return ClearSignedFileProcessor.VerifyFile(aIn, keyIn);
					}
					catch (SignatureException ex)
					{
						return false;
					}
				}
			}

			PgpObjectFactory pgpFactory = new PgpObjectFactory(inputStream);
			Object messageObj = pgpFactory.NextPgpObject();
			// An input that starts with something else, such as an encrypted data list, raises
			// FileIsEncryptedStepsException.
			if (!(messageObj is PgpCompressedData) && !(messageObj is PgpOnePassSignatureList))
			{
				throw new Exceptions.FileIsEncryptedStepsException();
			}
			// Compressed data is unwrapped one level, and its first object is cast directly to a
			// one-pass list.
			if (messageObj is PgpCompressedData)
			{
				PgpCompressedData compressedData = (PgpCompressedData)messageObj;
				pgpFactory = new PgpObjectFactory(compressedData.GetDataStream());
				messageObj = pgpFactory.NextPgpObject();
			}
			PgpOnePassSignatureList signatureList = (PgpOnePassSignatureList)messageObj;
			PgpOnePassSignature signature = signatureList[0];
			PgpLiteralData literalData = (PgpLiteralData)pgpFactory.NextPgpObject();
			Stream literalStream = literalData.GetInputStream();
			PgpPublicKeyRingBundle packetRings = new
				PgpPublicKeyRingBundle(PgpUtilities.GetDecoderStream(keyIn));
			PgpPublicKey publicKey = packetRings.GetPublicKey(signature.KeyId);

			if (publicKey == null)
			{
				throw new Exceptions.WrongPublicKeyStepsException();
			}
			signature.InitVerify(publicKey);


			int c;

			// Only the literal content is hashed, byte by byte, matching what the signer fed to
			// its generator.
			while ((c = literalStream.ReadByte()) >= 0)
			{
				signature.Update((byte)c);
			}
			PgpSignatureList signatures = (PgpSignatureList)pgpFactory.NextPgpObject();
			PgpSignature sig = signatures[0];

			return signature.Verify(sig);
		}
		#endregion

		#region Sign and encrypt
		/// <summary>
		/// Loads every recipient key, but the first key alone decides the compression and cipher,
		/// so at least one public key stream is required. A non-empty passPhrase adds symmetric
		/// decryption alongside the keys. date becomes the literal packet's timestamp, and version
		/// 3 signing keys are rejected.
		/// </summary>
		internal static void SignAndEncryptStream(Stream inputStream, String internalFileLabel, Stream privateKeyStream,
			String privateKeyPassword, String passPhrase, Stream[] publicKeyStreams, Stream encryptedStream,
			System.DateTime date, Boolean armorAscii, Boolean withIntegrityCheck,
			HashAlgorithmTag hashAlgorithm)
		{
			PgpSecretKey pgpSecretKey = GetPgpSecretKey(privateKeyStream);

			if (pgpSecretKey.PublicKey != null && pgpSecretKey.PublicKey.Version == 3)
			{
				throw new Exceptions.StepsException("Old Key version");
			}

			PgpLiteralDataGenerator literalDataGenerator = null;
			PgpEncryptedDataGenerator encryptedDataGenerator = null;
			PgpCompressedDataGenerator compressedDataGenerator = null;
			PgpSignatureGenerator signatureGenerator = null;
			Stream compressedStream = null;
			Stream encipheredStream = null;
			Stream encryptedOut = null;
			Stream outStream = null;

			// outStream keeps the caller's stream so the finally block can close it after the
			// armor wrapper.
			if (armorAscii)
			{
				outStream = encryptedStream;
				encryptedStream = new ArmoredOutputStream(outStream);
			}
			PgpPublicKey[] pgpKeys = new PgpPublicKey[publicKeyStreams.Length];
			for (int i = 0; i < publicKeyStreams.Length; i++)
			{
				pgpKeys[i] = GetPgpPublicKey(publicKeyStreams[i]);

			}

			CompressionAlgorithmTag compressionAlgorithm = GetCompressionAlgorithm(pgpKeys[0]);
			SymmetricKeyAlgorithmTag encAlgorithm = GetEncAlgorithm(pgpKeys[0]);

			try
			{
				encryptedDataGenerator = new PgpEncryptedDataGenerator(encAlgorithm, withIntegrityCheck, new SecureRandom());

				if (passPhrase != null && !String.Empty.Equals(passPhrase))
				{
					encryptedDataGenerator.AddMethod(passPhrase.ToCharArray());
				}

				foreach (PgpPublicKey pgpKey in pgpKeys)
				{
					encryptedDataGenerator.AddMethod(pgpKey);
				}

				encryptedOut = encryptedDataGenerator.Open(encryptedStream, new byte[BUFFER_SIZE]);

				PgpPrivateKey pgpPrivateKey = GetPrivateKey(pgpSecretKey, privateKeyPassword);
				signatureGenerator = new PgpSignatureGenerator(pgpSecretKey.PublicKey.Algorithm, hashAlgorithm);
				signatureGenerator.InitSign(PgpSignature.BinaryDocument, pgpPrivateKey);

				// The break keeps only the first user id as the signer user id.
				foreach (String userId in pgpSecretKey.PublicKey.GetUserIds())
				{
					PgpSignatureSubpacketGenerator signatureSubpacketGenerator = new PgpSignatureSubpacketGenerator();

					signatureSubpacketGenerator.SetSignerUserId(false, userId);
					signatureGenerator.SetHashedSubpackets(signatureSubpacketGenerator.Generate());

					break;
				}

				compressedDataGenerator = new PgpCompressedDataGenerator(compressionAlgorithm);
				encipheredStream = null;
				literalDataGenerator = new PgpLiteralDataGenerator();

				// The one-pass header is written into the same layer that will hold the literal
				// packet. The finally block writes the matching signature into that same layer.
				if (compressionAlgorithm.Equals(CompressionAlgorithmTag.Uncompressed))
				{
					signatureGenerator.GenerateOnePassVersion(false).Encode(encryptedOut);
					encipheredStream = literalDataGenerator.Open(encryptedOut, PgpLiteralData.Binary, internalFileLabel, date, new byte[BUFFER_SIZE]);
				}
				else
				{
					compressedStream = compressedDataGenerator.Open(encryptedOut);

					signatureGenerator.GenerateOnePassVersion(false).Encode(compressedStream);
					encipheredStream = literalDataGenerator.Open(compressedStream, PgpLiteralData.Binary, internalFileLabel, date, new byte[BUFFER_SIZE]);
				}
				byte[] buffer = new byte[BUFFER_SIZE];
				Int32 n;
				while ((n = inputStream.Read(buffer, 0, buffer.Length)) > 0)
				{
					encipheredStream.Write(buffer, 0, n);
					signatureGenerator.Update(buffer, 0, n);
				}

				// The input is closed only on the success path.
				inputStream.Close();
			}
			finally
			{
				// The message is finished in the finally block: close the literal packet, append
				// the signature (a null compressedStream means the uncompressed layout), then
				// close the compressed, encrypted and armor layers in that order. Because this
				// runs after an exception too, a signature over partial data can still be written.
				CloseStream(encipheredStream);
				if (literalDataGenerator != null)
				{
					literalDataGenerator.Close();
				}
				if (signatureGenerator != null)
				{
					if (compressedStream == null)
					{
						signatureGenerator.Generate().Encode(encryptedOut);
					}
					else
					{
						signatureGenerator.Generate().Encode(compressedStream);
					}
				}
				CloseStream(compressedStream);
				if (compressedDataGenerator != null)
				{
					compressedDataGenerator.Close();
				}
				CloseStream(encryptedOut);
				if (encryptedDataGenerator != null)
				{
					encryptedDataGenerator.Close();
				}
				// When armored this closes the armor wrapper and then the caller's stream;
				// otherwise it closes the caller's stream directly. Either way the output, the
				// private key stream and every public key stream are closed.
				CloseStream(encryptedStream);
				if (armorAscii)
				{
					CloseStream(outStream);
				}
				CloseStream(privateKeyStream);
				foreach (Stream publicKeyStream in publicKeyStreams)
				{
					CloseStream(publicKeyStream);
				}
			}
		}
		#endregion
	}
}
