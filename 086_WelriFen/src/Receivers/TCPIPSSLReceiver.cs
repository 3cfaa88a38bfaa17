/*
 * Accepts HL7 over TLS by running an SSLServerSocket in place of the base receiver's plain
 * listener, loading its server certificate from the PFX bytes stored with the receiver. It keeps
 * its own static dictionary of listeners keyed by ReceiverId and overrides StartListening,
 * StopListening, RestartListening and GetReceiverStatus. Base flows such as Initialize, AfterSave
 * and the run-now action reach the TLS listener through these virtual calls. The data callback
 * handles messages as the base does: frame stripping, then the file queue or a direct Receive,
 * with an ACK whose acceptance follows the receiver State.
 */
#region Using
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Security.Authentication;
using WelriFen;
using WelriFen.FlowSteps;
using FenveLix;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Properties;
using TorveNor.Design;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Folder;
using static TorveNor.ServiceLayer.Settings;
using TorveNor.ServiceLayer.Utilities;
#endregion

namespace WelriFen.Receivers
{
	[ValidationRules]
	[Exportable]
	[Writable]
	public class TCPIPSSLReceiver : TCPIPReceiver
	{
		/// <summary>
		/// Raw PFX bytes; LoadCert writes them to a temporary file to build the certificate each
		/// time a listener starts.
		/// </summary>
		[ORMField]
		[WritableValue]
		private byte[] pfxCertificate;
		[ORMField]
		[WritableValue]
		private string certificatePassword;
		[ORMField]
		[WritableValue]
		private bool certHasPassword;


		/// <summary>
		/// These certificate properties do not raise OnPropertyChanged, so changing them does not
		/// set needToRestart; a new certificate is only loaded at the next StartListening.
		/// </summary>
		public bool CertHasPassword
		{
			get { return certHasPassword; }
			set { certHasPassword = value; }
		}

		public byte[] PFXCertificate
		{
			get { return pfxCertificate; }
			set { pfxCertificate = value; }
		}

		public string CertPassword
		{
			get { return certificatePassword; }
			set { certificatePassword = value; }
		}
		#region Socket Management
		/// <summary>
		/// Separate from the base class's dictionary of the same name; every method in this class
		/// reads and writes this one.
		/// </summary>
		private static ConcurrentDictionary<string, SSLServerSocket> SOCKET_HOLDER = new ConcurrentDictionary<string, SSLServerSocket>();
		#endregion
		#region Listener Handling Methods
		private object lockObject = new object();
		protected override void StartListening()
		{
			var myListeningSocket = GetSocketFromHolder();
			// If it is null then start it up otherwise ignore.
			if (myListeningSocket == null)
			{
				myListeningSocket = String.IsNullOrEmpty(ipAddress) ? new SSLServerSocket(port) : new SSLServerSocket(ipAddress, port);
				myListeningSocket.SendAckMessage = sendAck;
				myListeningSocket.EndFrameString = GetMessageEndFrameCharacters();
				myListeningSocket.KeepConnectionOpenForClient = KeepConnectionOpen;
				// The certificate is loaded before the callbacks are wired and the listener
				// starts, so a load failure throws out of StartListening before anything is stored
				// in the dictionary.
				var cert = LoadCert();
				myListeningSocket.SetCert(cert);
				myListeningSocket.MessageDataReceived +=
					delegate (long source, string message)
					{
						lock (lockObject)
						{
							if (!string.IsNullOrEmpty(message))
							{
						        LastMessageReceived = message;
								if (overrideFraming || alwaysTrimFrameChars)
								{
									message = message.TrimStart(new[] { (char)0x000B }).TrimEnd(new[] { '\0', '\r', (char)0x001C });
								}
								if (UseFileQueue)
								{
									HL7FileHelper.AddHL7ToFileQueue(FileQueuePath, message);
									EnsureThreadJobIsEnqueued();
								}
								else
								{
									receivedTextEnvelope = message;
									Receive();
								}
							}
							else
							{
								HL7Constants.LOG.Debug("The received message is empty");
							}
						}
					};
				myListeningSocket.GetResponse += myListeningSocket_GetResponse;
				StoreSocketOnHolder(myListeningSocket);
				myListeningSocket.Start();
			}
		}
		private SSLServerSocket GetSocketFromHolder()
		{
			return SOCKET_HOLDER.ContainsKey(ReceiverId) ? SOCKET_HOLDER[ReceiverId] : null;
		}

		private void StoreSocketOnHolder(SSLServerSocket myListeningSocket)
		{
			if (SOCKET_HOLDER.ContainsKey(ReceiverId) && SOCKET_HOLDER[ReceiverId] != null)
			{
				throw new Exception("Socket already exists in the holder and should not.");
			}
			SOCKET_HOLDER[ReceiverId] = myListeningSocket;
		}

		private void ClearSocketFromHolder()
		{
			SSLServerSocket sock;
			if (SOCKET_HOLDER.TryRemove(ReceiverId, out sock))
			{
				if (sock != null)
				{
					HL7Constants.LOG.Error("Socket found in holder when it should have been null.  Closing it.");
					sock.StopSocket();
				}
			}
		}

		/// <summary>
		/// Writes the PFX bytes to {ReceiverId}.pfx under the instance base directory, after first
		/// deleting any leftover file there. It loads the file with the password only when
		/// CertHasPassword is set, and deletes it in finally whether or not loading succeeds.
		/// Failures to write or delete are only logged.
		/// </summary>
		private X509Certificate2 LoadCert()
		{
			var certPath = System.IO.Path.Combine(InstanceSettings.BaseDirectory, $"{ReceiverId}.pfx");
			if (System.IO.File.Exists(certPath))
			{
				try
				{
					HL7Constants.LOG.Warn("Deleting existing cert file to load into socket.");
					System.IO.File.Delete(certPath);
				}
				catch (Exception e)
				{
					HL7Constants.LOG.Error(e, "Error deleting temp cert file.");
				}
			}
			try
			{
				System.IO.File.WriteAllBytes(certPath, pfxCertificate);
			}
			catch (Exception e)
			{
				HL7Constants.LOG.Error(e, "Error writing temp cert file.");
			}
			try
			{
				return new X509Certificate2(certPath, certHasPassword ? certificatePassword : null);
			}
			finally
			{
				try
				{
					System.IO.File.Delete(certPath);
				}
				catch (Exception e)
				{
					HL7Constants.LOG.Error(e, "Error deleting temp cert file.");
				}
			}
		}

		byte[] myListeningSocket_GetResponse(string message)
		{
			// The same ACK as the base receiver: AA, or AE when handling the message failed.
			string ackMsg = GetMessageStartFrameCharacters() + ACKHelper.CreateAckFor(message, State != "Failed", null, null, null, null, null) + GetMessageEndFrameCharacters();
			return Encoding.ASCII.GetBytes(ackMsg);
		}

		/// <summary>
		/// Works like the base version but against this class's dictionary; the entry is always
		/// cleared, so the next start builds a new TLS listener.
		/// </summary>
		protected override void StopListening()
		{
			var sock = GetSocketFromHolder();
			HL7Constants.LOG.Debug("Stopping listener.");
			if (sock != null)
			{
				HL7Constants.LOG.Debug("Stopping socket");
				try
				{
					sock.StopSocket();
				}
				catch (Exception e)
				{
					HL7Constants.LOG.Error(e, "Failed to close socket.");
				}
				finally
				{
					ClearSocketFromHolder();
				}
			}
			else
			{
				HL7Constants.LOG.Debug("No socket found to stop.");
			}
		}

		protected override void RestartListening()
		{
			StopListening();
			Initialize();
		}
		/// <summary>
		/// Reports on the TLS listener held in this class's dictionary, not the base one.
		/// </summary>
		protected override string GetReceiverStatus()
		{
			var sock = GetSocketFromHolder();
			if (sock == null)
			{
				return "Socket is Null";
			}
			return sock.GetStatus();
		}
		#endregion
	}
}
