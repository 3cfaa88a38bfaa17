/*
 * Sends HL7 text over TCP to a configured address and port, and can wait for a reply. Emit runs
 * the base emitter first. It then wraps the result in either the configured hex start and end
 * frames or the default MLLP block bytes, opens a fresh TcpClient through SetupClient and writes
 * the ASCII bytes. When WaitForAck is set, it also reads one reply into a log entry. All of this
 * runs under lockObject, so calls on one instance run one at a time and never share the client.
 * Validation checks the hex frames only when the override is on, and GetActions adds a test
 * action.
 */
using WelriFen.Actions;
using WelriFen.EmitterEditor;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Net.Sockets;
using System.Net;
using TorveNor.Design.Flow;

namespace WelriFen.Emitters
{

    [ORMEntity()]
    public class TCPIPEmitter : AbstractHL7Emitter, IValidationSource
    {
        /// <summary>
        /// Guards Emit so that only one call at a time replaces and uses the shared client field.
        /// </summary>
        object lockObject = new object();
        [WritableValue()]
        [ORMField()]
        string ipAddress;

        [PropertyClassification(2, "IP Address", new string[] { "Settings" })]
        [DataMember]
        public string IpAddress
        {
            get { return ipAddress; }
            set
            {
                ipAddress = value;
                OnPropertyChanged("IpAddress");
            }
        }

        [WritableValue()]
        [ORMField()]
        int port;
        [RequiredProperty("Port is required")]
        [PropertyClassification(3, "Port", new string[] { "Settings" })]
        [DataMember()]
        public int Port
        {
            get { return port; }
            set
            {
                port = value;
                OnPropertyChanged("Port");
            }
        }

        /// <summary>
        /// When true, Emit frames the message with StartMessageFrame and EndMessageFrame. When
        /// false, those two values are ignored and the default block bytes are used.
        /// </summary>
        [ORMField()]
        [WritableValue()]
        bool overrideFraming;

        [DataMember()]
        [PropertyClassification(4, "Overide Standard Header and Footer (Hex Framing)", new string[] { "Settings" })]
        public bool OverrideStandardMessageHeaderAndFooter
        {
            get { return overrideFraming; }
            set
            {
                overrideFraming = value;
                OnPropertyChanged("OverrideStandardMessageHeaderAndFooter");
            }
        }

        [WritableValue()]
        [ORMField()]
        string hexValueForMessageStart;
        [PropertyHiddenByValue("OverrideStandardMessageHeaderAndFooter", true)]
        [PropertyClassification(5, "Start of Message Hex Characters", new string[] { "Settings" })]
        [DataMember()]
        public string StartMessageFrame
        {
            get { return hexValueForMessageStart; }
            set
            {
                hexValueForMessageStart = value;
                OnPropertyChanged("StartMessageFrame");
            }
        }

        [WritableValue()]
        [ORMField()]
        string hexValueForMessageEnd;
        [PropertyClassification(6, "End of Message Hex Characters", new string[] { "Settings" })]
        [PropertyHiddenByValue("OverrideStandardMessageHeaderAndFooter", true)]
        [DataMember()]
        public string EndMessageFrame
        {
            get { return hexValueForMessageEnd; }
            set
            {
                hexValueForMessageEnd = value;
                OnPropertyChanged("EndMessageFrame");
            }
        }

        /// <summary>
        /// Holds the connection opened by the latest Emit. Each call replaces it, and Emit does not
        /// close it before returning.
        /// </summary>
        TcpClient client;
        public TcpClient Client { get { return client; } }

        /// <summary>
        /// Closes any previous client, then connects a new one. An empty address falls back to
        /// IPAddress.Any. A non-empty address that is not a literal IP makes IPAddress.Parse throw
        /// FormatException, and a refused connection throws SocketException.
        /// </summary>
        void SetupClient()
        {
            if (client != null)
                client.Close();
            client = new TcpClient();
            IPAddress serverConnection = !string.IsNullOrEmpty(IpAddress) ? IPAddress.Parse(IpAddress) : IPAddress.Any;
            client.Connect(serverConnection, Port);
        }

        /// <summary>
        /// Wraps SetupClient so that a failure comes back as false plus the exception message
        /// instead of as a thrown exception.
        /// </summary>
        bool TryToSetupClient(out string errorMessage)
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

        /// <summary>
        /// Returns the framed text that was sent, not the reply. Any failure is logged, marks the
        /// emitter failed and is rethrown to the caller.
        /// </summary>
        public override string Emit(string textEnvelope)
        {

            textEnvelope = base.Emit(textEnvelope);
            StringBuilder responseData;
            byte[] messageInBytes;
            int numBytesRead;
            bool dataStart;
            byte[] buffer;
            lock (lockObject)
            {
                try
                {
                    if (overrideFraming)
                    {
                        textEnvelope = string.Format("{0}{1}{2}",
                        StringUtils.ConvertHexCodeStringToCharacterArray(StartMessageFrame),
                        textEnvelope,
                        StringUtils.ConvertHexCodeStringToCharacterArray(EndMessageFrame));
                    }
                    else
                    {
                        // Default framing puts 0x0B before the message and 0x1C then 0x0D after
                        // it, which are the MLLP block markers. For "MSH|..." the bytes sent are
                        // 0B, then M, S, H and the rest, then 1C 0D.
                        textEnvelope = string.Format("{0}{1}{2}{3}", '\x0B', textEnvelope, '\x1C', '\x0D');
                    }
                    responseData = new StringBuilder();


                    // A new TcpClient is made and connected on every call, and the earlier one is
                    // closed before it is replaced.
                    SetupClient();

                    // ASCII encoding turns any character above 0x7F into '?', so non-ASCII text
                    // does not reach the peer unchanged.
                    messageInBytes = Encoding.ASCII.GetBytes(textEnvelope);

                    // Falls back to connecting by the raw address string, which TcpClient accepts
                    // as either a host name or an IP.
                    if (!Client.Connected)
                        Client.Connect(ipAddress, Port);

                    Client.GetStream().Write(messageInBytes, 0, messageInBytes.Length);
                    Client.GetStream().Flush();
                    dataStart = false;

                    if (WaitForAck)
                    {

                        buffer = new byte[client.ReceiveBufferSize];
                        // If a read waits longer than this, it throws IOException, which the outer
                        // catch logs and rethrows.
                        client.ReceiveTimeout = AckTimeoutMillis;

                        // The loop ends on the first read shorter than the buffer. With an
                        // 8192-byte buffer and a 120-byte ACK, one read returns 120, the bytes are
                        // appended, and 120 < 8192 breaks. A reply that exactly fills the buffer
                        // keeps reading. If the peer closes first, Read returns 0, nothing is
                        // appended, and the break still fires.
                        while ((numBytesRead = client.GetStream().Read(buffer, 0, client.ReceiveBufferSize)) != 0 || !dataStart)
                        {
                            if (numBytesRead > 0)
                                dataStart = true;
                            // Now try to extract the hl7 data in the stream (If it's there)                        
                            responseData.Append(Encoding.UTF8.GetString(buffer, 0, numBytesRead));
                            if (numBytesRead < client.ReceiveBufferSize) break;      // Done with the reading
                        }

                        // Empty here means no bytes arrived before the stream ended. That case is
                        // logged as an error, but Emit still goes on to set the success state.
                        if (responseData.Length == 0)
                        {
                            log.LogError(null, "TCP IP Emitter timed out waiting for an ACK message.");
                        }
                        else
                        {
                            log.LogDebug(null, "ACK Received: {0}", responseData);
                        }
                    }

                    SetSuccessState();
                }
                catch (Exception e)
                {
                    log.LogError(this, e);
                    SetFailedState();
                    throw;
                }
                return textEnvelope;
            }
        }

        /// <summary>
        /// Adds to the base issues one issue when override framing is on and either frame lacks the
        /// "0x" prefix. For example, "0B" fails and "0x0B" passes. Nothing extra is checked when
        /// the override is off.
        /// </summary>
        ValidationIssue[] IValidationSource.GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            issues.AddRange(base.GetValidationIssues());

            if (overrideFraming)
            {
                if (!StartMessageFrame.StartsWith("0x") || !EndMessageFrame.StartsWith("0x"))
                {
                    issues.Add(new ValidationIssue("StartMessageFrame", "Message Framing characters must be 'hex' values that start with 0x"));
                }
            }

            return issues.ToArray();
        }

        //Default Actions
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            // Copies the base actions and appends a Run HL7 emitter action titled Test Emitter, so
            // that action always comes last.
            return new List<BaseActionType>(base.GetActions(userContext, types))
            {
                // Test Emitter
                new RunHL7EmitterAction() 
                {
                    Title = "Test Emitter"                    
                }
            }.ToArray();
        }
    }
}
