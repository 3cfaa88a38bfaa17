/*
 * Listens on a TCP port for framed HL7 messages and passes each one either to a file queue or
 * straight to the interface service, then answers with a framed ACK. StartListening builds a
 * TCPIPSocketListener, wires its data and response events to this receiver, and keeps it in a
 * static dictionary keyed by ReceiverId, so one listener per receiver id is held at a time.
 * IpAddress and Port changes, and enabling, set needToRestart, which AfterSave turns into a
 * stop-then-Initialize cycle. Receive and the data callback share lockObject, and the State that
 * Receive leaves behind decides whether the ACK reports acceptance.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WelriFen.Emitters;
using WelriFen.FlowSteps;
using FenveLix;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using System.IO;
using System.Text;

namespace WelriFen.Receivers
{
    /// <summary>
    /// Implements IValidationSource through GetValidationIssues and IAckSender through
    /// GetAckEmitter.
    /// </summary>
    [ValidationRules]
    [Exportable]
    [Writable]
    public class TCPIPReceiver : AbstractHL7Receiver, IValidationSource, IAckSender
    {
        /// <summary>
        /// Holds the trimmed message that the listener callback hands to Receive when the file
        /// queue is off; Receive forwards it only when it is non-empty.
        /// </summary>
        internal string receivedTextEnvelope;
        internal string sourceOfMessage;
        /// <summary>
        /// Set by IpAddress or Port changes and by enabling; AfterSave reads it to decide whether
        /// to restart the listener, and Initialize clears it after starting one.
        /// </summary>
        internal bool needToRestart;
        /// <summary>
        /// True only while the Enabled setter assigns base.Enabled, so that Initialize, if reached
        /// during that assignment, skips starting the listener.
        /// </summary>
        internal bool surpressStartOnEnabledChecked;
        [ORMField]
        [WritableValue]
        internal string ipAddress;
        [ORMField]
        [WritableValue]
        internal int port = 0;
        /// <summary>
        /// Defaults to true, so a new receiver queues messages to disk unless this is turned off;
        /// Initialize then also enqueues the worker job.
        /// </summary>
        [ORMField] 
        [WritableValue] 
        private bool useFileQueue = true;
        [ORMField]
        [WritableValue]
        internal string fileQueuePath;
        [ORMField]
        [WritableValue]
        internal bool useSharedWorkerThread;
        [ORMField]
        [WritableValue]
        internal bool sendAck;
        [ORMField] 
        [WritableValue]
        internal bool neverCloseSocket;
        #region Framing Vars
        [ORMField] 
        [WritableValue]
        internal bool overrideFraming;
        /// <summary>
        /// Stored under the column use_hex_for_frame_chars; when true, each header and footer entry
        /// is read as hex notation such as 0x0B rather than as literal characters.
        /// </summary>
        [ORMField("use_hex_for_frame_chars")]
        [WritableValue]
        private bool framingCharactersAreHexCodes = true;
        [ORMField]
        [WritableValue]
        internal bool alwaysTrimFrameChars;
        
        /// <summary>
        /// Entries are joined in order by ConvertMessageFramingToString and used only while
        /// overrideFraming is set.
        /// </summary>
        [ORMField("header_chars", typeof(ORMXmlSerializedFieldConverter))]
        [WritableValue]
	    private string[] messageHeaderCharacters;
        
        [ORMField("footer_chars", typeof(ORMXmlSerializedFieldConverter))]
        [WritableValue]
	    private string[] messageFooterCharacters;
        #endregion
        /// <summary>
        /// Serializes the listener's data callback with Receive; C# locks are reentrant, so the
        /// callback can call Receive on the same thread while still holding it.
        /// </summary>
        private object lockObject = new object();
        [PropertyClassification(0, "IP Address", new string[]{"Settings"})]
        public string IpAddress
        {
            get { return ipAddress; }
            set
            {
                if (ipAddress != value)
                {
                    ipAddress = value;
                    OnPropertyChanged("IpAddress");
                }
            }
        }
        [RequiredProperty("Port is required")]
        [PropertyClassification(1, "Port", new string[]{"Settings"})]
        public int Port
        {
            get { return port; }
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
        /// Only IpAddress and Port mark the listener for restart; framing, ack and keep-open values
        /// are copied onto the listener once in StartListening, so a changed value reaches a
        /// running listener only after the next restart.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "IpAddress":
                case "Port":
                    needToRestart = true;
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// When on, ACK frames come from MessageStartHeaders and MessageEndHeaders instead of the
        /// standard LLP bytes, and incoming messages are stripped of the standard frame bytes.
        /// </summary>
        [PropertyClassification(new[]{"Settings"}, "Override Standard Low Level Message Indicators (Message Framing)", 2)]
        public bool OverrideStandardLLPFraming
        {
            get { return overrideFraming; }
            set
            {
                overrideFraming = value;
                OnPropertyChanged("OverrideStandardLLPFraming");
            }
        }
        [PropertyHiddenByValue("OverrideStandardLLPFraming", true)]
        [PropertyClassification(new[]{"Settings"}, "Use Hex Characters (Not Ascii) for Start and End Framing", 3)]
        public bool UseHexCharactersForFraming
        {
            get { return framingCharactersAreHexCodes; }
            set
            {
                framingCharactersAreHexCodes = value;
                OnPropertyChanged("UseHexCharactersForFraming");
            }
        }
        [PropertyHiddenByValue("OverrideStandardLLPFraming", true)]
        [PropertyClassification(new[]{"Settings"}, "Characters at Start of Message", 4)]
        public string[] MessageStartHeaders
        {
            get { return messageHeaderCharacters; }
            set
            {
                messageHeaderCharacters = value;
                OnPropertyChanged("MessageStartHeaders");                
            }
        }
        [PropertyHiddenByValue("OverrideStandardLLPFraming", true)]
        [PropertyClassification(new[]{"Settings"}, "Characters at End of Message", 5)]
        public string[] MessageEndHeaders
        {
            get { return messageFooterCharacters; }
            set
            {
                messageFooterCharacters = value;
                OnPropertyChanged("MessageEndHeaders");
            }
        }
        /// <summary>
        /// Forces the same stripping of standard frame bytes from incoming messages without
        /// changing the frames used around the ACK.
        /// </summary>
        [PropertyClassification(new[]{"Settings"}, "Always Trim Standard Frame Chars", 5)]
        public bool AlwaysTrimStandardFrameChars
        {
            get { return alwaysTrimFrameChars; }
            set
            {
                alwaysTrimFrameChars = value;
                OnPropertyChanged("AlwaysTrimStandardFrameChars");
            }
        }
        #region Ack Sender
        [PropertyClassification(new []{"Settings"}, "Send Ack when processing complete", 2)]
        public virtual bool SendAck
        {
            get { return sendAck; }
            set
            {
                sendAck = value;
                OnPropertyChanged("SendAck");
            }
        }
        
        [PropertyClassification(new[]{"Settings"}, "Never Close Connection (non standard clients)", 3)]
        public virtual bool KeepConnectionOpen
        {
            get { return neverCloseSocket; }
            set
            {
                neverCloseSocket = value;
                OnPropertyChanged("KeepConnectionOpen");
            }
        }
        [PropertyClassification(3, "Use File System As a Queue", new[]{"Settings"})]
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
        [PropertyClassification(4, "File Queue Path", new[]{"Settings"})]
        [PropertyHiddenByValue("UseFileQueue", true)]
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
        [PropertyClassification(5, "Use Shared Worker Thread for Queue", new[]{"Settings"})]
        [PropertyHiddenByValue("UseFileQueue", true)]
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
        #endregion
        #region Socket Management
        private static ConcurrentDictionary<string, TCPIPSocketListener> SOCKET_HOLDER = new ConcurrentDictionary<string, TCPIPSocketListener>();
        #endregion
        [PropertyClassification(new[]{"Configuration"}, "Enabled", 2)]
        public override bool Enabled
        {
            get { return base.Enabled;
            }
            set
            {
                // Raising the flag around the base assignment keeps any Initialize reached through
                // it from starting the listener; enabling instead sets needToRestart so AfterSave
                // starts the listener once the save completes.
                surpressStartOnEnabledChecked = true;
                base.Enabled = value;
                surpressStartOnEnabledChecked = false;
                if (Enabled)
                {
                    needToRestart = true;
                }
                
            }
        }
        /// <summary>
        /// StartListening returns without doing anything if a listener for this ReceiverId is
        /// already held, so a repeated Initialize does not open a second socket. The queue job is
        /// enqueued whenever the file queue is on, even for a disabled receiver.
        /// </summary>
        public override void Initialize()
        {
            // Unless starting is suppressed, start up when enabled.
            if (!surpressStartOnEnabledChecked)
            {
                if (Enabled)
                {
                    StartListening();
                    needToRestart = false;
                }
            }
            // If this needs to start the thread job for working the queue then do so.
            if (useFileQueue)
            {
                EnsureThreadJobIsEnqueued();
            }
        }
        /// <summary>
        /// With the file queue on, nothing is forwarded here because the callback has already
        /// written the message to the queue, yet the state still becomes success. Any exception
        /// from the interface service is logged and sets the failed state, which the next ACK
        /// reports as not accepted.
        /// </summary>
        public override void Receive()
        {
            base.Receive();
            lock (lockObject)
            {
                // A system user context is registered for the length of the call and is
                // unregistered in finally, even when processing throws.
                SystemUserContext sysCtx = new SystemUserContext();
                UserContextHolder.Register(sysCtx);
            
                try
                {
                    // This is not a file queue so just send the message along.
                    if (!UseFileQueue)
                    {
                        if (!String.IsNullOrEmpty(receivedTextEnvelope))
                        {
                            // Hands the envelope to the interface service at the PreProcessing
                            // stage, tagged with this receiver's folder and id.
                            HL7InterfaceService.Instance.
                                ProcessTextEnvelopeFromReceiver(
                                    sysCtx,
                                    this.EntityFolderID,
                                    receivedTextEnvelope,
                                    this.ReceiverId,
                                    sourceOfMessage,
                                    ProcessingStage.PreProcessing);
                        }
                        else
                        {
                            HL7Constants.LOG.Debug("The received message is empty");
                        }
                    }

                    SetSuccessState();
                }
                catch (Exception e)
                {
                    HL7Constants.LOG.Error(e);
                    SetFailedState();
                }
                finally
                {
                    UserContextHolder.UnRegister(sysCtx, true);
                }
            }
        }
        #region Listener Handling Methods
        protected virtual void StartListening()
        {
            var myListeningSocket = GetSocketFromHolder();
            // If it is null then start it up otherwise ignore.
            if (myListeningSocket == null)
            {
                // An empty ipAddress makes the listener bind by port only; otherwise both address
                // and port are passed. The ack, end-frame and keep-open settings are copied here
                // once.
                myListeningSocket = String.IsNullOrEmpty(ipAddress) ? new TCPIPSocketListener(port) : new TCPIPSocketListener(ipAddress, port);
                myListeningSocket.SendAckMessage = sendAck;
                myListeningSocket.EndFrameString = GetMessageEndFrameCharacters();
                myListeningSocket.KeepConnectionOpenForClient = KeepConnectionOpen;
                // The callback runs under lockObject, so one receiver instance handles its
                // messages one at a time; empty messages are only logged.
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
                                    // Strips standard LLP frame bytes: a leading 0x0B and any
                                    // trailing run of NUL, CR and 0x1C, so "\x0BMSH|...\r\x1C\r"
                                    // becomes "MSH|...". The final segment's CR goes too, since it
                                    // falls in that trailing run.
                                    message = message.TrimStart(new[] { (char)0x000B }).TrimEnd(new[] { '\0', '\r', (char)0x001C });
                                }
                                // A queued message is written under FileQueuePath and the worker
                                // job is enqueued again to pick it up; otherwise the message
                                // becomes the envelope and Receive processes it synchronously
                                // before the callback returns, so the State is set before the ACK
                                // is built.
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
                // The listener is stored before Start, so a second StartListening for this
                // ReceiverId finds it and returns without creating another.
                StoreSocketOnHolder(myListeningSocket);
                myListeningSocket.Start();
			}
        }

        /// <summary>
        /// Returns null when no listener is held for this ReceiverId.
        /// </summary>
        private TCPIPSocketListener GetSocketFromHolder()
        {
            return SOCKET_HOLDER.ContainsKey(ReceiverId) ? SOCKET_HOLDER[ReceiverId] : null;
        }

        /// <summary>
        /// Throws if a non-null listener is already held for this ReceiverId; StartListening
        /// reaches this only after finding none.
        /// </summary>
        private void StoreSocketOnHolder(TCPIPSocketListener myListeningSocket)
        {
            if (SOCKET_HOLDER.ContainsKey(ReceiverId) && SOCKET_HOLDER[ReceiverId] != null)
            {
                throw new Exception("Socket already exists in the holder and should not.");
            }
            SOCKET_HOLDER[ReceiverId] = myListeningSocket;
        }

        /// <summary>
        /// Removes this ReceiverId's entry; a listener still in the entry is logged and stopped.
        /// </summary>
        private void ClearSocketFromHolder()
        {
            TCPIPSocketListener sock;
            if (SOCKET_HOLDER.TryRemove(ReceiverId, out sock))
            {
                if (sock != null)
                {
                    HL7Constants.LOG.Error("Socket found in holder when it should have been null.  Closing it.");
                    sock.StopSocket();
                }
            }
        }
        // This is to make it possible to wait until a job is done before starting another job if we are on a shared thread.
        protected void EnsureThreadJobIsEnqueued()
        {
            // With a shared worker thread, the job is enqueued without an id; otherwise it is
            // keyed by ReceiverId.
            if (useSharedWorkerThread)
            {
                TCPIPQueuedDataJob.AddJobToQueue();
            }
            else
            {
                TCPIPQueuedDataJob.AddJobToQueue(ReceiverId);
            }
        }

        /// <summary>
        /// Returns an empty string unless framing is overridden and an array was given. Hex mode
        /// joins the entries before converting, so {"0x1C","0x0D"} is passed on as "0x1C0x0D";
        /// ASCII mode joins them as they are, so {"&lt;", "&gt;"} gives "&lt;&gt;".
        /// </summary>
        string ConvertMessageFramingToString(string[] messageFrameCharacters)
        {
            string framingString = string.Empty;
            if (OverrideStandardLLPFraming && messageFrameCharacters != null)
            {
                if (UseHexCharactersForFraming)
                {
                    framingString = new String(StringUtils.ConvertHexCodeStringToCharacterArray(String.Join(string.Empty, messageFrameCharacters)));
                }
                else
                {
                    framingString = String.Join(string.Empty, messageFrameCharacters);
                }
            }
            return framingString;
        }
        byte[] myListeningSocket_GetResponse(string message)
        {
            // The reply acknowledges the message (MSA-2 is its control id): AA when the receiver
            // took it, AE when handling it failed. Start and end frames wrap the reply.
            string ackMsg = GetMessageStartFrameCharacters() + ACKHelper.CreateAckFor(message, State != "Failed", null, null, null, null, null) + GetMessageEndFrameCharacters();
            return Encoding.ASCII.GetBytes(ackMsg);
        }
        /// <summary>
        /// The default end frame is the standard LLP pair 0x1C followed by a carriage return; with
        /// framing overridden and no footers set, it is an empty string. The same value becomes the
        /// listener's EndFrameString and ends each ACK.
        /// </summary>
        internal string GetMessageEndFrameCharacters()
        {
            string endFrame;
            if (overrideFraming)
            {
                endFrame = ConvertMessageFramingToString(this.MessageEndHeaders);
            }
            else
            {
                endFrame = string.Format("{0}{1}", (char)0x001c, '\r');
            }
            return endFrame;
        }
        /// <summary>
        /// The default start frame is the single LLP byte 0x0B; an override with no headers set
        /// yields an empty string.
        /// </summary>
        protected string GetMessageStartFrameCharacters()
        {
            string startFrame;
            if (overrideFraming)
            {
                startFrame = ConvertMessageFramingToString(this.MessageStartHeaders);
            }
            else
            {
                startFrame = string.Format("{0}", (char)0x000B);
            }
            return startFrame;
        }

        /// <summary>
        /// Builds an ACK with code AA, version 2.7 and a control id taken from the current UTC
        /// time, and echoes in MSA whatever GetDataFromSegmentByPosition returns for position 9 of
        /// the first MSH segment. Indexing [0] needs the incoming message to contain an MSH
        /// segment.
        /// </summary>
        protected string CreateAckFor(string message)
        {
            var ackMessage = new ACK();
            ackMessage.MSH = new MSH();
            ackMessage.MSH.MessageControlID = DateTime.UtcNow.ToString();
            ackMessage.MSH.MessageType = new MSG();
            ackMessage.MSH.EncodingCharacters = "^~\\&";
            ackMessage.MSH.MessageType.MessageCode = "ACK";
            ackMessage.MSH.MessageType.TriggerEvent = "A01";
            ackMessage.MSH.VersionID = new FenveLix.VID();
            ackMessage.MSH.VersionID.VersionID = "2.7";
            ackMessage.MSH.FieldSeparator = "|";
            ackMessage.MSA = new MSA();
            ackMessage.MSA.AcknowledgementCode = "AA";
            HL7TextParsingSteps hl7Text = new HL7TextParsingSteps();
            // create message control id from the incoming message.
            string[] segments = hl7Text.SplitMessageIntoSegments(message);
            string mshSegment = hl7Text.GetSegmentsByType(segments, "MSH")[0];
            ackMessage.MSA.MessageControlID = hl7Text.GetDataFromSegmentByPosition(mshSegment, 9);
            HL7ParserOptions parserOptions = new HL7ParserOptions();
            parserOptions.AllowExtraSegments = false;
            parserOptions.SubComponentSep = '^';
            parserOptions.FieldSep = '|'; 
            return ackMessage.GetER7(parserOptions);
        }
        /// <summary>
        /// Failures while stopping are only logged; the finally always clears this ReceiverId's
        /// entry, so a later StartListening can build a new listener.
        /// </summary>
        protected virtual void StopListening()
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

        /// <summary>
        /// Initialize starts a fresh listener only if the receiver is Enabled; it also re-enqueues
        /// the queue job when the file queue is on.
        /// </summary>
        protected virtual void RestartListening()
        {
            StopListening();
            Initialize();
        }
        #endregion
        #region Action Handling
        /// <summary>
        /// Replaces the base run-now action with one that, for a disabled receiver, opens the
        /// listener only around the Receive call. That Receive processes whatever
        /// receivedTextEnvelope holds at that moment.
        /// </summary>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            // Copies over the entity base actions
            List<BaseActionType> actions = new List<BaseActionType>();
            actions.AddRange(base.GetActions(userContext, types).Where(a => a.Name != RUN_NOW_ACTION));
            // Adds a way to manually invoke the receiver for this lists
            actions.Add(new YesNoAction(RUN_NOW_ACTION, "Runs this receiver",
                    (context, id) =>
                    {
                        if (!Enabled)
                        {
                            StartListening();
                        }
                        Receive();
                        if (!Enabled)
                        {
                            StopListening();
                        }
                    },
                    "Run Receiver", $"Are you sure you want to run receiver '{EntityName??""}'")
                    { AllowGroupActions = false }
                );
            // Check to see if it is running, supply some status or exception
            actions.Add(new DisplayStringAction("Check Status", "Checks Receiver Socket Status", GetReceiverStatus()));
            // Look into the stream how much is in there and what it is.
            if (!string.IsNullOrEmpty(GetBufferText()))
            {
                // The buffer view is offered only when the held listener has non-empty buffered
                // text; status and buffer text are captured when the actions are built, not when
                // they are shown.
                actions.Add(new DisplayStringAction("Display Buffered Data", "Look into the socket buffer and show text.", GetBufferText()));
            }
            return actions.ToArray();
        }

        /// <summary>
        /// Null when no listener is held.
        /// </summary>
        string GetBufferText()
        {
            var sock = GetSocketFromHolder();
            if (sock != null)
            {
                return sock.BufferText;
            }
            return null;
        }

        protected virtual string GetReceiverStatus()
        {
            var sock = GetSocketFromHolder();
            if (sock == null)
            {
                return "Socket is Null";
            }
            return sock.GetStatus();
        }
        #region IExportable Impl
        /// <summary>
        /// Restarts only when a restart is pending and the receiver is enabled, clearing the flag
        /// first; a disabled receiver is stopped on every save, which only logs when nothing is
        /// held.
        /// </summary>
        public override void AfterSave()
        {
            base.AfterSave();
            if (needToRestart && Enabled)
            {
                needToRestart = false;
                RestartListening();
            }

            if (Enabled == false)
            {
                StopListening();
            }
        }

        /// <summary>
        /// Stops the held listener before deletion, so the static dictionary no longer holds an
        /// entry for this ReceiverId.
        /// </summary>
        public override void BeforeDelete()
        {
            base.BeforeDelete();
            StopListening();
        }

        /// <summary>
        /// The file queue checks need a non-blank path to an existing directory; the frame checks
        /// run only when framing is overridden in hex mode. Besides reporting issues, this stops
        /// and drops the held listener when its port differs from the configured one.
        /// </summary>
        public ValidationIssue[] GetValidationIssues()
        {
            var issues = new List<ValidationIssue>();
            if (UseFileQueue)
            {
                if (String.IsNullOrWhiteSpace(FileQueuePath))
                {
                    issues.Add(new ValidationIssue(this, "File Queue Path is not specified", null, BreakLevel.Fatal, "FileQueuePath"));
                }
                else
                {
                    if (!Directory.Exists(FileQueuePath))
                    {
                        issues.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.",
                            null, BreakLevel.Fatal, "FileQueuePath"));
                    }
                }
            }
            // If using hex characters to overide then make sure they are valid.
            if (overrideFraming && UseHexCharactersForFraming)
            {
                if (MessageStartHeaders == null)
                {
                    issues.Add(new ValidationIssue(this, "You must specify Message Start characters when overriding the standard characters.", null, BreakLevel.Fatal, "MessageStartHeaders"));
                }
                else
                {
                    // Go thru and make sure they are properly formed.
                    foreach (string chr in MessageStartHeaders)
                    {
                        if (!CheckIsHexCode(chr))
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
                    // Go thru and make sure they are properly formed. 
                    foreach (string chr in MessageEndHeaders)
                    {
                        if (!CheckIsHexCode(chr))
                        {
                            issues.Add(new ValidationIssue(this, "You must use 0x notation when making a list of Hex characters that start a message.", null, BreakLevel.Fatal, "MessageEndHeaders"));
                        }
                    }
                }
            }
            var sock = GetSocketFromHolder();
            // The finally clears the entry even when stopping throws, so the next StartListening
            // binds the configured port.
            if (sock != null &&sock.SocketPort != port)
            {
                try
                {
                    sock.StopSocket();
                }
                finally
                {
                    ClearSocketFromHolder();
                }
            }
            return issues.ToArray();
        }
        #endregion

        /// <summary>
        /// Accepts exactly four characters beginning with 0x: "0x0B" passes, while "0xB" and
        /// "0x00B" fail. The characters after 0x are not checked.
        /// </summary>
        bool CheckIsHexCode(string s)
        {
            return s != null && s.Length == 4 && s.StartsWith("0x");
        }
        #endregion
        /// <summary>
        /// Cached after the first GetAckEmitter call.
        /// </summary>
        private TCPIPEmitter ackEmitter;

        /// <summary>
        /// Because the emitter is cached, later Port, IpAddress or name changes are not copied onto
        /// it.
        /// </summary>
        public AbstractHL7Emitter GetAckEmitter()
        {
            // The emitter is built on first request from this receiver's settings.
            return ackEmitter ?? (ackEmitter = new TCPIPEmitter()
            {
                EntityName = "Ack Emitter for " + EntityName,
                    EntityFolderID = EntityFolderID,
                    Port = Port,
                    IpAddress = IpAddress
            });
        }
    }
}
