/*
 * Runs a TCP listener for HL7 text and sends each complete message either straight into
 * HL7InterfaceService processing or onto a file-system queue that TCPIPQueuedDataJob drains.
 * StartListening copies the stored settings (address, port, framing, ack and keep-open) into a
 * TCPIPSocketListener when it creates one. The listener's MessageDataReceived event runs a handler
 * that trims frame characters and dispatches the text. That handler and Receive share lockObject
 * and the receivedTextEnvelope field, so the handler must set the field before it calls Receive.
 * Changes to address, port or Enabled set needToRestart, and AfterSave acts on it by rebuilding
 * the listener through RestartListening and Initialize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Net.Sockets;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.Data.ORMapper;
using System.IO;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;
using WelriFen.Emitters;

namespace WelriFen.Receivers
{
    /// <summary>
    /// Receiver entity whose settings are stored through the ORM field attributes on the private
    /// fields below; the socket listener itself is held only at runtime and is rebuilt from those
    /// settings.
    /// </summary>
    [ValidationRules]
    public class TCPIPReceiver : AbstractHL7Receiver, IValidationSource, IAckSender
    {
        #region Constructors and Properties

        [PropertyClassification(classifications: new string[] {"Settings"}, name: "IP Address", index: 0)]
        public string IpAddress
        {
            get
            {
                return ipAddress;
            }
            set
            {
                // Only a real change raises the notification, so assigning the same address again
                // does not mark the listener for restart.
                if (ipAddress != value)
                {
                    ipAddress = value;
                    OnPropertyChanged("IpAddress");
                }
            }
        }
        [PropertyClassification(classifications: new string[] { "Settings" }, name: "Port", index: 1)]
        [RequiredProperty("Port is required")]
        public int Port
        {
            get
            {
                return port;
            }
            set
            {
                if (port != value)
                {
                    port = value;
                    OnPropertyChanged("Port");
                }
            }
        }

        /// <summary>
        /// Extends the base notification so that a change of address or port marks the running
        /// listener as stale for AfterSave.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Only address and port set needToRestart; framing, ack and keep-open values are
            // copied into the listener only when StartListening creates it, so a change to them
            // takes effect once the listener is next recreated.
            switch (propertyName)
            {
                case "IpAddress":
                case "Port":
                    needToRestart = true;
                    break;
            }
        }

        [PropertyClassification(classifications: new string[] { "Settings" }, name: "Override Standard Low Level Message Indicators (Message Framing)", index: 2)]
        public bool OverrideStandardLLPFraming
        {
            get
            {
                return overrideFraming;
            }
            set
            {
                overrideFraming = value;
                OnPropertyChanged("OverrideStandardLLPFraming");
            }
        }
        [PropertyClassification(classifications: new string[] { "Settings" }, name: "Use Hex Characters (Not Ascii) for Start and End Framing", index: 3)]
        [PropertyHiddenByValue(targetPropertyName: "OverrideStandardLLPFraming", value: true, invert: false)]
        public bool UseHexCharactersForFraming
        {
            get
            {
                return framingCharactersAreHexCodes;
            }
            set
            {
                framingCharactersAreHexCodes = value;
                OnPropertyChanged("UseHexCharactersForFraming");
            }
        }
        [PropertyClassification(classifications: new string[] { "Settings" }, name: "Characters at Start of Message", index: 4)]
        [PropertyHiddenByValue(targetPropertyName: "OverrideStandardLLPFraming", value: true, invert: false)]
        public string[] MessageStartHeaders
        {
            get
            {
                return messageHeaderCharacters;
            }
            set
            {
                messageHeaderCharacters = value;
                OnPropertyChanged("MessageStartHeaders");
            }
        }
        [PropertyClassification(classifications: new string[] { "Settings" }, name: "Characters at End of Message", index: 5)]
        [PropertyHiddenByValue(targetPropertyName: "OverrideStandardLLPFraming", value: true, invert: false)]
        public string[] MessageEndHeaders
        {
            get
            {
                return messageFooterCharacters;
            }
            set
            {
                messageFooterCharacters = value;
                OnPropertyChanged("MessageEndHeaders");
            }
        }
        [PropertyClassification(classifications: new string[] { "Settings" }, name: "Always Trim Standard Frame Chars", index: 5)]
        public bool AlwaysTrimStandardFrameChars
        {
            get
            {
                return alwaysTrimFrameChars;
            }
            set
            {
                alwaysTrimFrameChars = value;
                OnPropertyChanged("AlwaysTrimStandardFrameChars");
            }
        }

        [PropertyClassification(classifications: new string[] { "Settings" }, name: "Send Ack when processing complete", index: 2)]
        public virtual bool SendAck
        {
            get
            {
                return sendAck;
            }
            set
            {
                sendAck = value;
                OnPropertyChanged("SendAck");
            }
        }

        [PropertyClassification(classifications: new string[] { "Settings" }, name: "Never Close Connection (non standard clients)", index: 3)]
        public virtual bool KeepConnectionOpen
        {
            get
            {
                return neverCloseSocket;
            }
            set
            {
                neverCloseSocket = value;
                OnPropertyChanged("KeepConnectionOpen");
            }
        }

        [PropertyClassification(index: 3, name: "Use File System As a Queue", classifications: new string[] { "Settings" })]
        public bool UseFileQueue
        {
            get
            {
                return useFileQueue;
            }
            set
            {
                useFileQueue = value;
                OnPropertyChanged("UseFileQueue");
            }
        }

        [PropertyClassification(index: 4, name: "File Queue Path", classifications: new string[] { "Settings" })]
        [PropertyHiddenByValue(targetPropertyName: "UseFileQueue", value: true)]
        public string FileQueuePath
        {
            get
            {
                return fileQueuePath;
            }
            set
            {
                fileQueuePath = value;
                OnPropertyChanged("FileQueuePath");
            }
        }

        [PropertyClassification(index: 5, name: "Use Shared Worker Thread for Queue", classifications: new string[] { "Settings" })]
        [PropertyHiddenByValue(targetPropertyName: "UseFileQueue", value: true)]
        public bool UseSharedWorkerThreadForWorkQueue
        {
            get
            {
                return useSharedWorkerThread;
            }
            set
            {
                useSharedWorkerThread = value;
                OnPropertyChanged("UseSharedWorkerThreadForWorkQueue");
            }
        }

        [PropertyClassification(index: 2, name: "Enabled", classifications: new string[] { "Configuration" })]
        public override bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                
                // The flag is raised around the base setter so that any Initialize call reached
                // during it does not start the listener; the listener is started later, through
                // needToRestart and AfterSave.
                this.surpressStartOnEnabledChecked = true;
                base.Enabled = value;
                this.surpressStartOnEnabledChecked = false;
                // Only enabling marks a restart; disabling is handled by AfterSave, which stops
                // the listener whenever Enabled is false.
                if (Enabled)
                {
                    needToRestart = true;
                }
            }
        }
        #endregion

        #region System Methods
        public override void Initialize()
        {
            // The listener starts only when the receiver is enabled and Initialize is not running
            // inside the Enabled setter; clearing needToRestart here keeps the next AfterSave from
            // rebuilding a listener that was just started.
            if (!surpressStartOnEnabledChecked && Enabled)
            {
                StartListening();
                needToRestart = false;
            }
            // The queue job is enqueued whether or not listening started, as long as the file
            // queue is on.
            if (useFileQueue)
            {
                EnsureThreadJobIsEnqueued();
            }
        }
        /// <summary>
        /// Handles the text that the socket handler left in receivedTextEnvelope. With the file
        /// queue on, the text was already written to the queue, so this method only records
        /// success.
        /// </summary>
        public override void Receive()
        {
            base.Receive();
            
            SystemUserContext userContext;
            // The socket handler already holds lockObject when it calls this method; Monitor locks
            // are re-entrant, so the nested lock on the same thread does not block, while messages
            // from other connections wait their turn.
            lock (lockObject)
            {
                userContext = new SystemUserContext();
                // The system user context is registered only for the processing call and is always
                // unregistered in finally, even when processing throws.
                UserContextHolder.Register(userContext);
                try
                {
                    if (!UseFileQueue)
                    {
                        // An empty envelope is logged, not processed, but it still leads to
                        // SetSuccessState below.
                        if (string.IsNullOrEmpty(receivedTextEnvelope))
                        {
                            log.LogDebug(this, "The received message is empty");
                        }
                        else
                        {
                            HL7InterfaceService.Instance.ProcessTextEnvelopeFromReceiver(userContext, EntityFolderID, receivedTextEnvelope, ReceiverId, sourceOfMessage,  ProcessingStage.PreProcessing);
                        }
                    }
                    SetSuccessState();
                }
                catch (Exception e)
                {
                    // Failures are logged and turned into a failed state instead of being
                    // rethrown, so the socket callback that triggered this call carries on to its
                    // ack and reconnect logic.
                    log.LogError(this, e);
                    SetFailedState();
                }
                finally
                {
                    UserContextHolder.UnRegister(userContext);
                    isReadingQueue = false;
                }
            }
        }
        #endregion

        private void StartListening()
        {
            // A listener is built only when none exists; RestartListening and GetValidationIssues
            // set the field to null so that the next call builds one with the current settings.
            if (myListeningSocket == null)
            {
                // An empty or null address uses the port-only constructor, which the listener
                // binds to IPAddress.Any.
                myListeningSocket = string.IsNullOrEmpty(ipAddress) ? new TCPIPSocketListener(port) : new TCPIPSocketListener(ipAddress, port);
                myListeningSocket.SendAckMessage = sendAck;
                // The listener treats a read as a complete message once this string appears in it;
                // for example, with framing overridden and no end headers set, the string is empty
                // and every received chunk counts as a whole message.
                myListeningSocket.EndFrameString = GetMessageEndFrameCharacters();
                myListeningSocket.KeepConnectionOpenForClient = KeepConnectionOpen;
                myListeningSocket.MessageDataReceived += (long source, string message) =>
                {
                    lock (lockObject)
                    {
                        if (!string.IsNullOrEmpty(message))
                        {
                            LastMessageReceived = message;
                            // Trimming is done only when framing is overridden or always-trim is
                            // set; for example, "\x0BMSH|...\r\x1C\r" becomes "MSH|...". TrimEnd
                            // also strips every trailing CR, including the last segment's
                            // terminator.
                            if (overrideFraming || alwaysTrimFrameChars)
                            {
                                message = message.TrimStart('\x0B').TrimEnd('\0', '\x0D', '\x1C');
                            }
                            // In queue mode the text is written to FileQueuePath and the worker
                            // job is enqueued; the text never goes through Receive here.
                            if (UseFileQueue)
                            {
                                HL7FileHelper.AddHL7ToFileQueue(FileQueuePath, message);
                                EnsureThreadJobIsEnqueued();
                            }
                            else
                            {
                                // The field carries the text into Receive; both run under
                                // lockObject, so another connection cannot overwrite it in
                                // between.
                                this.receivedTextEnvelope = message;
                                
                                this.Receive();
                            }
                        }
                        else
                        {
                            log.LogDebug(this, "The received message is empty");
                        }

                    }
                };
                myListeningSocket.GetResponse += myListeningSocket_GetResponse;

                myListeningSocket.Start();
            }
        }

        /// <summary>
        /// With a shared worker thread the job is enqueued without an id; otherwise it is enqueued
        /// under this receiver's ReceiverId.
        /// </summary>
        private void EnsureThreadJobIsEnqueued()
        {
            if (useSharedWorkerThread)
            {
                TCPIPQueuedDataJob.AddJobToQueue();
            }
            else
            {
                TCPIPQueuedDataJob.AddJobToQueue(this.ReceiverId);
            }
            
        }
        /// <summary>
        /// Returns an empty string unless framing is overridden and the array is non-null. For
        /// example, hex entries {"0x1C","0x0D"} are joined to "0x1C0x0D" and passed to
        /// ConvertHexCodeStringToCharacterArray, while plain entries {"#","$"} simply become "#$".
        /// </summary>
        private string ConvertMessageFramingToString(string[] messageFrameCharacters)
        {
            string frameChars = string.Empty;
            if (OverrideStandardLLPFraming && messageFrameCharacters != null)
            {
                if (UseHexCharactersForFraming)
                {
                    frameChars = new string(TorveNor.StringUtils.ConvertHexCodeStringToCharacterArray(string.Join(string.Empty, messageFrameCharacters)));
                }
                else
                {
                    frameChars = string.Join(string.Empty, messageFrameCharacters);
                }
            }
            return frameChars;
        }
        /// <summary>
        /// Builds the ack returned to the client when SendAck is on: start frame, a fixed MSH
        /// header, the sender's control id in both MSH-10 and MSA-2, then the end frame, all
        /// encoded as ASCII. The listener passes the untrimmed content, and any exception here
        /// reaches the listener's read callback, which logs it.
        /// </summary>
        private byte[] myListeningSocket_GetResponse(string message)
        {
            String content =  String.Format("{1}MSH|^~\\&|DECISIONS|DECHL7|DECISIONS|DECISIONS|20061019172719||ACK|{0}|T|2.3\r\nMSA|AA|{0}{2}", GetOriginalControlId(message), GetMessageStartFrameCharacters(), GetMessageEndFrameCharacters());

          	byte[] decisionsAckByteStr = Encoding.ASCII.GetBytes(content);
            return decisionsAckByteStr;
        }
        private string GetMessageEndFrameCharacters()
        {
          	// The standard end frame is FS (0x1C) followed by CR.
          	if (!overrideFraming)
            {
                return String.Format("{0}{1}", '\x1C', '\r');
            }
            else
            {
                return this.ConvertMessageFramingToString(MessageEndHeaders);
            }
        }
        private string GetMessageStartFrameCharacters()
        {
            if (!overrideFraming)
            {
                // The standard start frame is a single VT (0x0B).
                return string.Format("{0}",'\x0B');
            }
            else
            {
                return this.ConvertMessageFramingToString(MessageStartHeaders);
            }
        }

        /// <summary>
        /// After a split on '|', index 0 holds the segment name and index 1 the encoding
        /// characters, so index 9 is MSH-10. For example,
        /// "MSH|^~\\&amp;|A|B|C|D|T||ADT^A01|123|P|2.3" gives "123". A leading VT does not shift
        /// the index. A message with fewer than ten pieces makes the index throw.
        /// </summary>
        private string GetOriginalControlId(string message)
         {
            var splits = message.Split('|');
            return (splits[9]);
        }
        /// <summary>
        /// Builds an ACK object with a UTC-time control id and an AA code. The MSA control id is
        /// taken from the first MSH segment of the incoming text through
        /// GetDataFromSegmentByPosition at position 9. The result is serialized with GetER7 using
        /// '|' and '^' separators.
        /// </summary>
        private string CreateAckFor(string message)
        {
            Message.ACK ackMessage = new Message.ACK();
            ackMessage.MSH = new Message.MSH();
            ackMessage.MSH.MessageControlID = DateTime.UtcNow.ToString();
            ackMessage.MSH.MessageType = new Message.MSG();
            ackMessage.MSH.EncodingCharacters = "^~\\&";
            ackMessage.MSH.MessageType.MessageCode = "ACK";
            ackMessage.MSH.MessageType.TriggerEvent = "A01";
            ackMessage.MSH.VersionID = new Message.VID() { VersionID = "2.7" };
            ackMessage.MSH.FieldSeparator = "|";

            ackMessage.MSA = new Message.MSA();
            ackMessage.MSA.AcknowledgementCode = "AA";
            FlowSteps.HL7TextParsingSteps parse = new FlowSteps.HL7TextParsingSteps();
            string mshSegment = parse.GetSegmentsByType(parse.SplitMessageIntoSegments(message), "MSH")[0];
            ackMessage.MSA.MessageControlID = parse.GetDataFromSegmentByPosition(mshSegment, 9);
            HL7ParserOptions options = new HL7ParserOptions();
            options.AllowExtraSegments = false;
            options.SubComponentSep = '^';
            options.FieldSep = '|';
            return ackMessage.GetER7(options);
        }
        /// <summary>
        /// Closes the socket but leaves myListeningSocket assigned; callers that want a fresh
        /// listener clear the field themselves, as RestartListening does.
        /// </summary>
        private void StopListening()
        {
            log.LogDebug(null, "Stopping listener.");
            if (myListeningSocket != null)
            {
                log.LogDebug(null, "Stopping socket");
                myListeningSocket.StopSocket();
            }
            else
            {
                log.LogDebug(null, "No socket found to stop.");    
            }
            
        }
        /// <summary>
        /// The order matters: stop the old socket, drop the reference so StartListening builds a
        /// new one, then Initialize, which starts it only if the receiver is enabled.
        /// </summary>
        private void RestartListening()
        {
            StopListening();
            myListeningSocket = null;
            Initialize();
        }

        /// <summary>
        /// Replaces the base run-now action with one that runs Receive directly, filtering the base
        /// entry out by name so it appears only once.
        /// </summary>
        public override BaseActionType[] GetActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, EntityActionType[] types)
        {
            List<BaseActionType> result = new List<BaseActionType>();
            result.AddRange(base.GetActions(userContext, types).Where(a => ((ActionHeader)a).Name != RUN_NOW_ACTION));
            result.Add(new YesNoAction(RUN_NOW_ACTION, "Runs this receiver", delegate
            {
                // A disabled receiver gets a listener only for the length of this manual run, and
                // it is stopped again afterwards.
                if (!Enabled)
                    StartListening();
                Receive();
                if(!Enabled)
                    StopListening();
            }, "Run Receiver", string.Format("Are you sure you want to run receiver '{0}'", this.EntityName ?? ""))
            {
                AllowGroupActions = false
            });
            return result.ToArray();
        }

        /// <summary>
        /// After a save, a pending restart is applied only when the receiver is enabled, and a
        /// disabled receiver always has its listener stopped.
        /// </summary>
        public override void AfterSave()
        {
            base.AfterSave();
            if (needToRestart && Enabled)
            {
                // The flag is cleared before restarting; Initialize also clears it when it starts
                // the listener.
                needToRestart = false;
                RestartListening();
            }
            if (!this.Enabled)
            {
                StopListening();
            }
        }
        public override void BeforeDelete()
        {
            base.BeforeDelete();
            StopListening();
        }
        /// <summary>
        /// Collects fatal issues for a missing or absent queue directory and for badly formed hex
        /// framing entries, and also drops the running listener when its port no longer matches the
        /// configured one.
        /// </summary>
        public ValidationIssue[] GetValidationIssues()
        {
            var issues = new List<ValidationIssue>();
            if (UseFileQueue)
            {
                if (string.IsNullOrWhiteSpace(FileQueuePath))
                {
                    issues.Add(new ValidationIssue(this, "File Queue Path is not specified", null, BreakLevel.Fatal, "FileQueuePath"));
                }
                else if (!Directory.Exists(FileQueuePath))
                {
                    issues.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.", null, BreakLevel.Fatal, "FileQueuePath"));
                }
            }
            // Hex entries are checked only when both override and hex mode are on; each entry must
            // pass CheckIsHexCode, and every bad entry adds its own issue.
            if (overrideFraming && UseHexCharactersForFraming)
            {
                if (MessageStartHeaders == null)
                {
                    issues.Add(new ValidationIssue(this, "You must specify Message Start characters when overriding the standard characters.", null, BreakLevel.Fatal, "MessageStartHeaders"));
                }
                else
                {
                    foreach (string s in MessageStartHeaders)
                    {
                        if (!CheckIsHexCode(s))
                        {
                            issues.Add(new ValidationIssue(this, "You must use 0x notation when making a list of Hex characters that start a message.", null, BreakLevel.Fatal, "MessageStartHeaders"));
                        }
                    }
                }
                if (MessageEndHeaders == null)
                {
                    issues.Add(new ValidationIssue(this, "You must specify Message End characters when overriding the standard characters.", null, BreakLevel.Fatal, "MessageEndHeaders"));
                }
                else
                {
                    foreach (string s in MessageEndHeaders)
                    {
                        if (!CheckIsHexCode(s))
                        {
                            issues.Add(new ValidationIssue(this, "You must use 0x notation when making a list of Hex characters that end a message.", null, BreakLevel.Fatal, "MessageEndHeaders"));
                        }
                    }
                }
            }
            // Side effect: a listener bound to an old port is stopped and dropped here, so the
            // next StartListening or restart builds one on the new port; the finally block clears
            // the field even if StopSocket throws.
            if (myListeningSocket != null)
            {
                if (myListeningSocket.SocketPort != port)
                {
                    try
                    {
                        myListeningSocket.StopSocket();
                    }
                    finally
                    {
                        myListeningSocket = null;
                    }
                }
            }

            return issues.ToArray();
        }

        /// <summary>
        /// "0x1C" passes; "1C", "0x1" and "0x1C2" fail. The two characters after "0x" are not
        /// checked to be hex digits.
        /// </summary>
        private bool CheckIsHexCode(String s)
        {
            return s != null && s.Length == 4 && s.StartsWith("0x");
        }

        [TorveNor.Design.ConfigurationStorage.Attributes.WritableValueAttribute()]
        [TorveNor.Data.ORMapper.ORMFieldAttribute()]
        private string ipAddress;
        [TorveNor.Design.ConfigurationStorage.Attributes.WritableValueAttribute()]
        [TorveNor.Data.ORMapper.ORMFieldAttribute()]
        private int port;

        [TorveNor.Design.ConfigurationStorage.Attributes.WritableValueAttribute()]
        [TorveNor.Data.ORMapper.ORMFieldAttribute()]
        private string fileQueuePath;
        [TorveNor.Design.ConfigurationStorage.Attributes.WritableValueAttribute()]
        [TorveNor.Data.ORMapper.ORMFieldAttribute()]
        private bool useSharedWorkerThread;

        [TorveNor.Design.ConfigurationStorage.Attributes.WritableValueAttribute()]
        [TorveNor.Data.ORMapper.ORMFieldAttribute()]
        private bool sendAck;
        [TorveNor.Design.ConfigurationStorage.Attributes.WritableValueAttribute()]
        [TorveNor.Data.ORMapper.ORMFieldAttribute()]
        private bool neverCloseSocket;

        [TorveNor.Design.ConfigurationStorage.Attributes.WritableValueAttribute()]
        [TorveNor.Data.ORMapper.ORMFieldAttribute()]
        private bool overrideFraming;
        [TorveNor.Design.ConfigurationStorage.Attributes.WritableValueAttribute()]
        [TorveNor.Data.ORMapper.ORMFieldAttribute()]
        private bool alwaysTrimFrameChars;
        /// <summary>
        /// The start and end framing arrays are stored as XML-serialized values under header_chars
        /// and footer_chars.
        /// </summary>
        [TorveNor.Design.ConfigurationStorage.Attributes.WritableValueAttribute()]
        [TorveNor.Data.ORMapper.ORMFieldAttribute("header_chars", typeof(TorveNor.Data.ORMapper.ORMXmlSerializedFieldConverter))]
        private string[] messageHeaderCharacters;
        [TorveNor.Design.ConfigurationStorage.Attributes.WritableValueAttribute()]
        [TorveNor.Data.ORMapper.ORMFieldAttribute("footer_chars", typeof(TorveNor.Data.ORMapper.ORMXmlSerializedFieldConverter))]
        private string[] messageFooterCharacters;

        /// <summary>
        /// Not persisted; it is true only while the Enabled setter is running the base setter.
        /// </summary>
        private bool surpressStartOnEnabledChecked = false;

        /// <summary>
        /// New receivers default to queueing through the file system and to hex framing entries.
        /// </summary>
        [TorveNor.Design.ConfigurationStorage.Attributes.WritableValueAttribute()]
        [TorveNor.Data.ORMapper.ORMFieldAttribute()]
        private bool useFileQueue = true;
        [TorveNor.Data.ORMapper.ORMFieldAttribute("use_hex_for_frame_chars")]
        [TorveNor.Design.ConfigurationStorage.Attributes.WritableValueAttribute()]
        private bool framingCharactersAreHexCodes = true;

        /// <summary>
        /// Held only at runtime; it is created by StartListening and cleared by RestartListening or
        /// GetValidationIssues.
        /// </summary>
        private TCPIPSocketListener myListeningSocket;
        private volatile bool isReadingQueue = false;
        private string receivedTextEnvelope;
        private string sourceOfMessage;
        /// <summary>
        /// Set by address or port changes and by enabling; cleared by Initialize or AfterSave once
        /// the listener has been rebuilt.
        /// </summary>
        private bool needToRestart;


        private object lockObject = new object();

        /// <summary>
        /// Created lazily on the first GetAckEmitter call; the port and address are copied then, so
        /// later setting changes do not reach an emitter that already exists.
        /// </summary>
        private TCPIPEmitter ackEmitter;
        public AbstractHL7Emitter GetAckEmitter()
        {
            return ackEmitter ??
                (ackEmitter = new TCPIPEmitter()
                {
                    EntityName = "Ack Emitter for " + this.EntityName,
                    EntityFolderID = this.EntityFolderID,
                    Port = this.Port,
                    IpAddress = this.IpAddress
                });
        }
    }
}
