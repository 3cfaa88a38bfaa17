/*
 * Sends each envelope to a TCP endpoint over a fresh connection per call and can read an
 * acknowledgement before closing. The envelope is wrapped either in MLLP framing (0x0B before,
 * 0x1C 0x0D after) or in user-supplied hex start and end frames. Emit holds a per-instance lock
 * for the whole framing, connect, write, read and close sequence, because every call replaces the
 * single client field. Failures are logged, set the failed state and are rethrown. Validation
 * requires override frames to start with 0x.
 */
using System;
using System.Net.Sockets;
using TorveNor.Design.Properties;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using System.Runtime.Serialization;
using System.Net;
using System.Text;
using System.Collections.Generic;
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using WelriFen.Actions;
using TorveNor.ServiceLayer.Utilities;

namespace WelriFen.Emitters
{
	[ORMEntity]
	[Writable]
	[Exportable]
	public class TCPIPEmitter : AbstractHL7Emitter, IValidationSource
	{
		
		[DataMember]
		[PropertyClassification( order: 2, name: "IP Address", categories: new string[] { "Settings" })]
		public string IpAddress { get => ipAddress; set { ipAddress = value; OnPropertyChanged("IpAddress"); } }
		[DataMember]
		[PropertyClassification(order:3,name:"Port", categories: new string[] { "Settings" })][RequiredProperty("Port is required")]
		public int Port { get => port; set { port = value; OnPropertyChanged("Port"); } }

		[DataMember]
		[PropertyClassification(order: 4, name: "Overide Standard Header and Footer (Hex Framing)", categories: new string[] { "Settings" })]
		public bool OverrideStandardMessageHeaderAndFooter { get => overrideFraming; set { overrideFraming = value; OnPropertyChanged(nameof(OverrideStandardMessageHeaderAndFooter)); } }

		[DataMember]
		[PropertyClassification(order: 5, name: "Start of Message Hex Characters", categories: new string[] { "Settings" })]
		[PropertyHiddenByValue(nameof(OverrideStandardMessageHeaderAndFooter), true)]
		public string StartMessageFrame { get => hexValueForMessageStart; set { hexValueForMessageStart = value; OnPropertyChanged(nameof(StartMessageFrame)); } }

		[DataMember]
		[PropertyClassification(order: 6, name: "End of Message Hex Characters", categories: new string[] { "Settings" })]
		[PropertyHiddenByValue(nameof(OverrideStandardMessageHeaderAndFooter), true)]
		public string EndMessageFrame { get => hexValueForMessageEnd; set { hexValueForMessageEnd = value; OnPropertyChanged(nameof(EndMessageFrame)); } }

		/// <summary>
		/// Refers to the connection from the current or last Emit; because that connection is
		/// closed in Emit's finally block, outside a call this is a closed client or null.
		/// </summary>
		public TcpClient Client { get => client; }

		[ORMField] [WritableValue]
		private string ipAddress;
		[ORMField] [WritableValue]
		private int port;

		[ORMField]
		[WritableValue]
		private bool overrideFraming = false;

		[ORMField]
		[WritableValue]
		private string hexValueForMessageStart;
		[ORMField]
		[WritableValue]
		private string hexValueForMessageEnd;

		private object lockObject = new object();
		private TcpClient client;

		public TCPIPEmitter()
		{
		}

		private void SetupClient()
		{
			client = new TcpClient();
			// An empty IpAddress falls back to IPAddress.Any; a non-empty value must be a literal
			// address, since IPAddress.Parse does not resolve host names.
			IPAddress ipAddr = (!string.IsNullOrEmpty(IpAddress)) ? IPAddress.Parse(IpAddress) : IPAddress.Any;
			client.Connect(ipAddr, Port);
		}

		private bool TryToSetupClient(out string errorMessage)
		{
			errorMessage = null;
			try
			{
				SetupClient();
				return true;
			}
			catch (Exception e)
			{
				errorMessage = e.Message;
				return false;
			}
		}

		public override string Emit(string textEnvelope)
		{
			textEnvelope = base.Emit(textEnvelope);
			lock (lockObject)
			{
				try
				{
                    if(OverrideStandardMessageHeaderAndFooter)
                    {
                        // Each frame string is converted to characters by
                        // StringUtils.ConvertHexCodeStringToCharacterArray; validation expects
                        // both strings to start with 0x.
                        textEnvelope = $"{new string(StringUtils.ConvertHexCodeStringToCharacterArray(StartMessageFrame))}{textEnvelope}{new string(StringUtils.ConvertHexCodeStringToCharacterArray(EndMessageFrame))}";
                    }
                    else
                    {
                        // Default framing: a vertical tab (0x0B) opens the block, and a file
                        // separator (0x1C) followed by a carriage return (0x0D) closes it.
                        textEnvelope = $"{(char)0x0B}{textEnvelope}{(char)0x1C}{(char)0x0D}";
                    }

					StringBuilder sb = new StringBuilder();

					SetupClient();

					// UTF8Encoding.ASCII is Encoding.ASCII, so any character above 0x7F is sent as
					// '?'.
					Byte[] data = UTF8Encoding.ASCII.GetBytes(textEnvelope);

					if (!Client.Connected)
					{ Client.Connect(ipAddress, Port); }
					Client.GetStream().Write(data, 0, data.Length);
					Client.GetStream().Flush();

					Int32 messageLength;

					bool responseRead = false;
					if(WaitForAck)
					{
						Byte[] bytes = new Byte[client.ReceiveBufferSize];

						// AckTimeoutMillis becomes the socket receive timeout; a read that times
						// out throws, and that exception is caught below, logged and rethrown.
						client.ReceiveTimeout = AckTimeoutMillis;

						// A read shorter than the receive buffer is taken as the end of the reply.
						// For example, with a buffer of 8192 bytes, a 40-byte ACK ends the loop
						// after one read.
						while ((messageLength = client.GetStream().Read(bytes, 0, client.ReceiveBufferSize)) != 0 || !responseRead)
						{
							if (messageLength > 0)
							{ responseRead = true; }
							// Read bytes into the variable sb then turn into a string.
							sb.Append(Encoding.UTF8.GetString(bytes, 0, messageLength));

							//Detect last bit of the data streamed
							if (messageLength < client.ReceiveBufferSize)
							{ break; }
						}

						// An empty reply is only logged, and the send still counts as a success.
						if (sb.Length == 0)
						{
							log.Error("TCP IP Emitter timed out waiting for an ACK message.");
						}
						else
						{
							log.Debug("ACK Received: {0}", sb);
						}
					}
					SetSuccessState();
				}
				catch (Exception ex)
				{
					log.Error(ex);
					SetFailedState();
					throw;
				}
				finally
				{
					// The connection is closed whether the send succeeded or failed, so the next
					// Emit opens a new one through SetupClient.
					client?.Close();
				}
			}
			return textEnvelope;
		}

        ValidationIssue[] IValidationSource.GetValidationIssues()
		{
			List<ValidationIssue> issues = new List<ValidationIssue>();

			issues.AddRange(base.GetValidationIssues());

			if (overrideFraming)
			{
				// Only the override case is checked, and the issue is reported against
				// StartMessageFrame even when only EndMessageFrame is wrong.
				if (StartMessageFrame == null || EndMessageFrame == null || !StartMessageFrame.StartsWith("0x") || !EndMessageFrame.StartsWith("0x"))
				{
					issues.Add(new ValidationIssue(nameof(StartMessageFrame), "Message Framing characters must be 'hex' values that start with 0x"));
				}
			}

			return issues.ToArray();
		}

		public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
		{
			// Appends a Test Emitter action after the actions from the base class.
			return new List<BaseActionType>(base.GetActions(userContext, types)) { new RunHL7EmitterAction() { Title = "Test Emitter" } } .ToArray();
		}
	}
}
