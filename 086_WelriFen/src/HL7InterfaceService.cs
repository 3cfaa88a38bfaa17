/*
 * Exposes the HL7 interface service, which feeds message envelopes into HL7Engine and manages the
 * receivers and emitters kept inside each interface folder. Envelopes arrive as text or as parsed
 * envelopes, and come from receivers, from flows, or from stored received messages. Interfaces are
 * subfolders of one fixed parent folder, and each folder's HL7InterfaceData sets the parser mode
 * through a static per-interface options cache that lasts until CleanOptionsCache empties it. The
 * receiver and flow entry points register a SystemUserContext around the engine call and
 * unregister it in a finally block. Receiver, emitter and segment types are found once and then
 * kept in static fields, and the statistics region stores one day's sent, received and task counts
 * per interface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;

using WelriFen;
using WelriFen.Emitters;
using WelriFen.Receivers;
using WelriFen.DataStorage;
using WelriFen.Parser;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace WelriFen
{
    /// <summary>
    /// The two ServiceKnownType attributes let the service contract carry FenveLix.HL7Message and
    /// FenveLix.HL7Version values where a declared parameter or result type is more general.
    /// </summary>
    [RegisterUser]
    [LogCallStart]
    [LogCallEnd]
    [ServiceKnownType(typeof(FenveLix.HL7Message))]
    [ServiceKnownType(typeof(FenveLix.HL7Version))]
    [AutoRegisterService("HL7InterfaceService", typeof(IHL7InterfaceService))]
    public class HL7InterfaceService : BaseExtensibleFolderService<HL7InterfaceData, HL7InterfaceFolderBehavior>, IHL7InterfaceService
    {
        /// <summary>
        /// Parent folder whose direct subfolders are the HL7 interfaces. Name lookup, enable-all,
        /// disable-all and stats-for-all all search beneath it.
        /// </summary>
        private const string INTERFACES_FOLDER_ID = "78FB984A-78F5-4C00-971B-F8FF28BA619B";

        private Log log = new Log(typeof(HL7InterfaceService));
        /// <summary>
        /// Cached on first use by GetEmitterTypes and never refreshed, so emitter types loaded
        /// after the first call are not seen.
        /// </summary>
        private static IEnumerable<Type> emitterTypes;
        /// <summary>
        /// Cached on first use by GetReceiverTypes in the same way as the emitter list.
        /// </summary>
        private static IEnumerable<Type> receiverTypes;

        public static IHL7InterfaceService Instance
        {
            // Goes through ServicesHolder so callers share whatever instance it holds. The lambda
            // only supplies a new service when the holder asks for one.
            get { return ServicesHolder.GetService<IHL7InterfaceService>(() => { return new HL7InterfaceService(); }); }
        }

        #region Core Service's Functionality

        /// <summary>
        /// Re-process a HL7 received message header based on the last message in the datastore
        /// </summary>
        public void ReProcessReceivedHeader(AbstractUserContext userContext, string hl7InterfaceId, string receivedMessageheaderId, ProcessingStage stage)
        {
            if (string.IsNullOrEmpty(receivedMessageheaderId))
            {
                throw new ArgumentNullException("receivedMessageheaderId");
            }
            // The message data record is looked up with the header id itself, so the stored data
            // and its header share one id. UpdateReceivedMessageData called with the same id
            // changes the text that is reprocessed here.
            var message = HL7ReceivedMessageData.GetById(receivedMessageheaderId);

            ReProcessReceivedHeaderWithEnvelope(userContext, hl7InterfaceId, receivedMessageheaderId, message.GetMessageData(), stage);
        }

        /// <summary>
        /// Re-process a HL7 received message header based on a given envelope data
        /// </summary>
        public void ReProcessReceivedHeaderWithEnvelope(AbstractUserContext userContext, string hl7InterfaceId, string receivedMessageheaderId, string hl7MessageEnvelope, ProcessingStage stage)
        {
            if (string.IsNullOrEmpty(receivedMessageheaderId))
            {
                throw new ArgumentNullException("receivedMessageheaderId");
            }

            //validate that the folder id refers to an hl7 interface folder that is enabled
            var folder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), hl7InterfaceId);
            // This check sits before the try, so a missing interface is thrown without being
            // logged by the catch below.
            if (folder == null)
            {
                throw new Exception("HL7 Interface not found with Id: " + hl7InterfaceId);
            }

            var hl7InterfaceExtensionData = HL7InterfaceData.GetHL7InterfaceDataFromFolder(folder);
            try
            {
                // Throwing inside the try means the disabled case is written to the log by the
                // catch before it propagates to the caller.
                if (!hl7InterfaceExtensionData.Enabled)
                {
                    throw new Exception($"HL7 Interface '{folder.EntityName}' is disabled and can not process the envelope");
                }

                var header = HL7ReceivedMessageHeader.GetById(receivedMessageheaderId);
                var originalHeader = (HL7ReceivedMessageHeader)header.Clone();
                originalHeader.InterfaceId = hl7InterfaceId;
                // The stored header is handed to the engine together with the supplied envelope
                // text and the cached options, so processing resumes for that header at the
                // requested stage. The last argument, the additional flow data, is null.
                HL7Engine.ProcessTextEnvelopeWithHeader(hl7InterfaceId, hl7MessageEnvelope, header, GetOptionsForInterface(hl7InterfaceId), stage, null);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // The bare throw rethrows the original exception with its stack trace intact after
                // logging.
                throw;
            }
        }

        public void UpdateReceivedMessageData(AbstractUserContext user, string receivedMessageDataId, string hl7Envelope)
        {
            if (string.IsNullOrEmpty(receivedMessageDataId))
            {
                throw new ArgumentNullException("receivedMessageDataId");
            }

            // Overwrites the stored envelope text of an existing data record and persists it.
            // Nothing is reprocessed here; a later ReProcessReceivedHeader with the same id picks
            // up the new text.
            var data = HL7ReceivedMessageData.GetById(receivedMessageDataId);
            data.SetMessageData(hl7Envelope);
            data.Store();
        }

        /// <summary>
        /// Given an interface id, message envelope, receiver id, and polling source type process the envelope through the corresponding interface
        /// </summary>
        public void ProcessTextEnvelopeFromReceiver(AbstractUserContext userContext, string hl7InterfaceId, string hl7MessageEnvelope, string receiverId, string sourceDescription, ProcessingStage stage)
        {
            if (string.IsNullOrEmpty(hl7InterfaceId))
            {
                throw new ArgumentNullException("hl7InterfaceId");
            }
            if (string.IsNullOrEmpty(receiverId))
            {
                throw new ArgumentNullException("receiverId");
            }
            if (string.IsNullOrEmpty(hl7MessageEnvelope))
            {
                throw new ArgumentNullException("hl7MessageEnvelope");
            }

            //Register a SystemUserContext for streams to perform authorization as if they were system generated
            SystemUserContext systemContext = new SystemUserContext();
            // From here until the finally block, code run by the engine sees the system context as
            // the current user. Unregistering in finally keeps it from lingering when processing
            // throws.
            UserContextHolder.Register(systemContext);
            try
            {
                //find the receiver from given id
                var receiver = GetReceiverById(receiverId);
                // GetReceiverById returns null both for an unknown id and for an entity that is
                // not a receiver, so both cases end up here.
                if (receiver == null)
                {
                    throw new Exception("Receiver is not found with Id: " + receiverId);
                }

                // The line-start cleaning flag comes from the receiver and is set on a copy of the
                // interface options used only for this call.
                var interfaceOptions = GetOptionsForInterface(hl7InterfaceId);
                // A fresh options object is built so the receiver's CleanLineStarts value never
                // reaches the cached instance that every caller of this interface shares. Only
                // ParserMode and AllowExtraSegments are taken from the cached options.
                var receiverOptions = new HL7ParserOptions
                {
                    ParserMode = interfaceOptions.ParserMode,
                    AllowExtraSegments = interfaceOptions.AllowExtraSegments,
                    CleanAndTrimLineStarts = receiver.CleanLineStarts
                };

                // The receiver's id and name are passed as the source, tagged
                // HL7SourceType.Receiver. The final argument, the additional flow data, is null
                // for receivers.
                HL7Engine.ProcessTextEnvelope(hl7InterfaceId, hl7MessageEnvelope, receiverId, receiver.EntityName, HL7SourceType.Receiver, receiverOptions, sourceDescription, stage, null);
            }
            finally
            {
                UserContextHolder.UnRegister(systemContext, true);
            }
        }

        /// <summary>
        /// Maps interface id to the parser options built from that interface's data. Entries are
        /// created lazily and kept until CleanOptionsCache runs, so later edits to an interface's
        /// settings are not seen until then.
        /// </summary>
        static Dictionary<string, HL7ParserOptions> OPTIONS_CACHE = new Dictionary<string, HL7ParserOptions>();
        internal static HL7ParserOptions GetOptionsForInterface(string hl7InterfaceId)
        {
            // The lock covers both the lookup and the insert. Two threads asking for a new
            // interface therefore build its options only once and both get the same object.
            lock (OPTIONS_CACHE)
            {
            if (!OPTIONS_CACHE.ContainsKey(hl7InterfaceId))
            {
                HL7ParserOptions options = new HL7ParserOptions();
                var data = HL7InterfaceData.GetHL7InterfaceData(hl7InterfaceId);
                // Mode choice, traced through the branches: if ParseIntoGenericStructure is true,
                // the mode is Generic; if it is false and RaiseErrorWhenMessageIsNotPerfect is
                // true, the mode is Strict; if both are false, the mode is Tolerant.
                if (data.ParseIntoGenericStructure)
                {
                    options.ParserMode = data.ParseIntoGenericStructure ? ParserMode.Generic : ParserMode.Tolerant;
                }
                else
                {
                    options.ParserMode = data.RaiseErrorWhenMessageIsNotPerfect ? ParserMode.Strict : ParserMode.Tolerant;
                }
                // Extra segments are allowed for every interface, whatever its data says.
                options.AllowExtraSegments = true;
                OPTIONS_CACHE[hl7InterfaceId] = options;
            }
            return OPTIONS_CACHE[hl7InterfaceId];
            }
        }

        public static void CleanOptionsCache()
        {
            // Takes the same lock as GetOptionsForInterface, so a clear cannot interleave with a
            // half-finished build. The next call per interface rereads its HL7InterfaceData.
            lock (OPTIONS_CACHE) OPTIONS_CACHE.Clear();
        }


        /// <summary>
        /// Given a flow id, flow message data and polling type ('Emitter' or 'Flow')
        /// process the flow's data through the corresponding HL7 interface id
        /// </summary>
        public void ProcessTextEnvelopeFromFlow(AbstractUserContext userContext, string hl7InterfaceId, string hl7MessageEnvelope, string flowId, string sourceDescription, ProcessingStage stage, SimpleKeyValuePair[] additionalDataForFlow)
        {
            if (string.IsNullOrEmpty(hl7InterfaceId))
            {
                throw new ArgumentNullException("hl7InterfaceId");
            }
            if (string.IsNullOrEmpty(flowId))
            {
                throw new ArgumentNullException("flowId");
            }
            if (string.IsNullOrEmpty(hl7MessageEnvelope))
            {
                throw new ArgumentNullException("hl7MessageEnvelope");
            }

            //Register a SystemUserContext for streams to perform authorization as if they were system generated
            SystemUserContext systemContext = new SystemUserContext();
            UserContextHolder.Register(systemContext);
            try
            {
                //find the flow from given id
                var flow = ConfigurationStorageService.Instance.GetByID(userContext, flowId);
                // The flow is looked up with the caller's userContext, not the system context
                // registered just above.
                if (flow == null)
                {
                    throw new Exception("Flow is not found with Id: " + flowId);
                }

                // Unlike the receiver path, the cached options object is passed as is, and the
                // caller's additional flow data goes through to the engine.
                HL7Engine.ProcessTextEnvelope(hl7InterfaceId, hl7MessageEnvelope, flowId, flow.EntityName, HL7SourceType.Flow, GetOptionsForInterface(hl7InterfaceId), sourceDescription, stage, additionalDataForFlow);
            }
            finally
            {
                UserContextHolder.UnRegister(systemContext, true);
            }
        }


        /// <summary>
        /// Given a flow id, and message process the flow's message through the corresponding HL7 interface id
        /// </summary>
        public void ProcessMessageFromFlow(AbstractUserContext userContext, string hl7InterfaceId, WelriFen.DataTypes.AbstractMessage hl7Message, string flowId, string sourceDescription, ProcessingStage stage, SimpleKeyValuePair[] additionalDataForFlow)
        {
            if (hl7Message == null)
            {
                throw new ArgumentNullException("hl7Message");
            }

            // Wraps the single message in a one-element envelope and delegates. Interface id, flow
            // id and stage are therefore validated by ProcessEnvelopeFromFlow, and only the null
            // message is checked here.
            ProcessEnvelopeFromFlow(userContext, hl7InterfaceId, new WelriFen.DataTypes.Envelope()
            {
                HL7Messages = new WelriFen.DataTypes.AbstractMessage[] {hl7Message}
            }, flowId, sourceDescription, stage, additionalDataForFlow);
        }

        /// <summary>
        /// Given a flow id, and message process the flow's message through the corresponding HL7 interface id
        /// </summary>
        public void ProcessEnvelopeFromFlow(AbstractUserContext userContext, string hl7InterfaceId, WelriFen.DataTypes.Envelope hl7MessageEnvelope, string flowId, string sourceDescription, ProcessingStage stage, SimpleKeyValuePair[] additionalDataForFlow)
        {
            if (string.IsNullOrEmpty(hl7InterfaceId))
            {
                throw new ArgumentNullException("hl7InterfaceId");
            }
            if (string.IsNullOrEmpty(flowId))
            {
                throw new ArgumentNullException("flowId");
            }
            if (hl7MessageEnvelope == null)
            {
                throw new ArgumentNullException("hl7MessageEnvelope");
            }

            // An already built envelope is refused at the PreProcessing stage; any later stage is
            // accepted.
            if (stage == ProcessingStage.PreProcessing)
            {
                throw new Exception("The Envelope process can not start on Pre Processing stage");
            }


            //Register a SystemUserContext for streams to perform authorization as if they were system generated
            SystemUserContext systemContext = new SystemUserContext();
            UserContextHolder.Register(systemContext);
            try
            {
                //find the flow from given id
                var flow = ConfigurationStorageService.Instance.GetByID(userContext, flowId);
                if (flow == null)
                {
                    throw new Exception("Flow is not found with Id: " + flowId);
                }

                // Unlike the text flow path, no parser options are passed, since the envelope is
                // already built.
                HL7Engine.ProcessEnvelope(hl7InterfaceId, hl7MessageEnvelope, flowId, flow.EntityName, HL7SourceType.Flow, sourceDescription, stage, null);
            }
            finally
            {
                UserContextHolder.UnRegister(systemContext, true);
            }
        }

        /// <summary>
        /// Execute the receiver polling for new messages
        /// </summary>
        public void ExecuteReceiver(AbstractUserContext userContext, string receiverId)
        {
            // An empty id throws ArgumentNullException inside GetReceiverById. A non-empty id that
            // matches no receiver reaches the null check below.
            var receiver = GetReceiverById(receiverId);
            if (receiver == null)
            {
                throw new Exception("Receiver could not be found with Id: " + receiverId);
            }

            log.Debug($"Receiver '{receiver.EntityName}' is running in '{receiver.State}' state");
            // Receive runs even when the logged state is not an active one. Any gating on Enabled
            // or State happens inside the receiver.
            receiver.Receive();
        }

        /// <summary>
        /// Run the EmitMessage function for an emitter for a given message
        /// </summary>
        /// <param name="emitterId">Emitter Entity Id</param>
        /// <param name="hl7MessageEnvelope">HL7 Message Envelope</param>
        public void ExecuteEmitter(AbstractUserContext userContext, string emitterId, string hl7MessageEnvelope)
        {
            // Lookup rules match ExecuteReceiver: empty ids throw ArgumentNullException, and
            // unknown or non-emitter ids give null.
            var emitter = GetEmitterById(emitterId);
            if (emitter == null)
            {
                throw new Exception("Emitter could not be found with Id: " + emitterId);
            }

            log.Debug($"Emitter '{emitter.EntityName}' is running in '{emitter.State}' state");
            // The envelope text is passed unchanged to the emitter, with no parsing or interface
            // options applied here.
            emitter.Emit(hl7MessageEnvelope);
        }

        internal static AbstractHL7Receiver GetReceiverById(string receiverId)
        {
            if (string.IsNullOrEmpty(receiverId))
            {
                throw new ArgumentNullException("receiverId");
            }

            // The as cast turns an entity of any other kind into null instead of throwing.
            return AbstractEntity.GetEntityById(receiverId) as AbstractHL7Receiver;
        }

        internal static AbstractHL7Emitter GetEmitterById(string emitterId)
        {
            if (string.IsNullOrEmpty(emitterId))
            {
                throw new ArgumentNullException("emitterId");
            }

            return AbstractEntity.GetEntityById(emitterId) as AbstractHL7Emitter;
        }


        /// <summary>
        /// Get all HL7 Receivers for a HL7 Interface
        /// </summary>
        internal static AbstractHL7Receiver[] GetInterfaceReceivers(string hl7InterfaceId)
        {
            if (string.IsNullOrEmpty(hl7InterfaceId))
            {
                throw new ArgumentNullException("hl7InterfaceId");
            }

            var hl7InterfaceFolder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), hl7InterfaceId);
            var receivers = new List<AbstractHL7Receiver>();
            // Each discovered receiver type is asked for separately. Results that cannot be cast
            // to a receiver array are skipped, and hidden receivers are left out, so disabling and
            // initialization never touch them.
            foreach (var t in GetReceiverTypes())
            {
                if (t != null)
                {
                    var entities = hl7InterfaceFolder.GetEntitiesOfType(t) as AbstractHL7Receiver[];
                    if (entities != null)
                    {
                        receivers.AddRange(entities.Where(r => !r.Hidden));
                    }
                }
            }
            return receivers.ToArray();
        }


        /// <summary>
        /// Get all HL7 Emitters for a HL7 Interface
        /// </summary>
        internal static AbstractHL7Emitter[] GetInterfaceEmitters(string hl7InterfaceId)
        {
            if (string.IsNullOrEmpty(hl7InterfaceId))
            {
                throw new ArgumentNullException("hl7InterfaceId");
            }

            var hl7InterfaceFolder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), hl7InterfaceId);
            var emitters = new List<AbstractHL7Emitter>();
            foreach (var t in GetEmitterTypes())
            {
                if (t != null)
                {
                    // Follows the same pattern as the receiver loop: per-type lookup, skip results
                    // that cannot be cast, drop hidden emitters.
                    var entities = hl7InterfaceFolder.GetEntitiesOfType(t) as AbstractHL7Emitter[];
                    if (entities != null)
                    {
                        emitters.AddRange(entities.Where(e => !e.Hidden));
                    }
                }
            }

            return emitters.ToArray();
        }

        private static IEnumerable<Type> GetEmitterTypes()
        {
            // The null-coalescing assignment searches for types only on the first call and returns
            // the stored list afterwards.
            return emitterTypes ?? (emitterTypes = TypeUtilities.FindAllPublicTypes(typeof(AbstractHL7Emitter), true));
        }

        private static IEnumerable<Type> GetReceiverTypes()
        {
            return receiverTypes ?? (receiverTypes = TypeUtilities.FindAllPublicTypes(typeof(AbstractHL7Receiver), true));
        }

        public void EnableAllInterfaces(AbstractUserContext userContext)
        {
            SetEnabledStatusOnAllInterfaces(userContext, true);
        }

        public void DisableAllInterfaces(AbstractUserContext userContext)
        {
            SetEnabledStatusOnAllInterfaces(userContext, false);
        }

        public void InitializeInterface(AbstractUserContext userContext, string hl7InterfaceId)
        {
            if (string.IsNullOrEmpty(hl7InterfaceId))
            {
                throw new ArgumentNullException("hl7InterfaceId");
            }
            // Only enabled receivers and emitters are initialized, and hidden ones were already
            // filtered out by the lookups. Receivers are all handled before any emitter.
            foreach (var receiver in GetInterfaceReceivers(hl7InterfaceId))
            {
                if (receiver.Enabled)
                {
                    receiver.Initialize();
                }
            }
            foreach (var emitter in GetInterfaceEmitters(hl7InterfaceId))
            {
                if (emitter.Enabled)
                {
                    emitter.Initialize();
                }
            }
        }

        /// <summary>
        /// Get the Folder GUID for a hl7 interface by name.
        /// It does NOT create a folder if it does not exist; in that case an exception is thrown.
        /// </summary>
        public string GetInterfaceIdByName(AbstractUserContext userContext, string interfaceName)
        {
            // GetInterfaceByName throws when no folder has that name. Null comes back only when
            // the folder exists but yields no HL7InterfaceData.
            HL7InterfaceData folder = GetInterfaceByName(userContext, interfaceName);
            if (folder != null)
            {
                return folder.EntityId;
            }
            return null;
        }

        public HL7InterfaceData GetInterfaceByName(AbstractUserContext userContext, string interfaceName)
        {
            if (interfaceName == null) throw new ArgumentNullException("interfaceName");
            // Only direct children of the interfaces parent folder are matched by name.
            Folder folder = GetFolderByParentIDAndName(userContext, INTERFACES_FOLDER_ID, interfaceName);
            if (folder == null)
                throw new Exception("hl interface '" + interfaceName + "' does not exist");
            return folder.GetExtensionData<HL7InterfaceData>();

        }

        private void SetEnabledStatusOnAllInterfaces(AbstractUserContext user, bool enabledValue)
        {
            // Each interface subfolder is toggled in turn. An exception on one interface stops the
            // loop, leaving later interfaces unchanged.
            foreach (var item in GetSubFolders(user, INTERFACES_FOLDER_ID))
            {
                SetEnabledStatusOnInterface(user, item.FolderID, enabledValue);
            }
        }

        public void EnableInterface(AbstractUserContext userContext, string hl7InterfaceId)
        {
            SetEnabledStatusOnInterface(userContext, hl7InterfaceId, true);
        }

        public void DisableInterface(AbstractUserContext userContext, string hl7InterfaceId)
        {
            SetEnabledStatusOnInterface(userContext, hl7InterfaceId, false);
        }

        /// <summary>
        /// Turn on or off an hl7 interface with its receivers and emitters
        /// </summary>
        private void SetEnabledStatusOnInterface(AbstractUserContext user, string hl7InterfaceId, bool enabled)
        {
            if (hl7InterfaceId == null) throw new ArgumentNullException("hl7InterfaceId");
            Folder mainFolder = GetByID(user, hl7InterfaceId);
            if (mainFolder == null)
                throw new Exception("hl interface '" + hl7InterfaceId + "' does not exist");

            HL7InterfaceData data = mainFolder.GetExtensionData<HL7InterfaceData>();
            if (data == null)
                throw new Exception("hl interface folder has no data");

            // The folder is saved only when the flag actually changes, so repeating the same call
            // writes nothing for the interface itself.
            if(data.Enabled != enabled)
            {
                // Save the folder if we need to 
                data.Enabled = enabled;
                SaveFolderWithData(user, mainFolder.FolderID, data);
            }

            //Do not perform an initialize for this operation.  It will be done in the firing of a SaveFolder Operation from the UI

            // Save only if the receivers if they need saving
            foreach (AbstractHL7Receiver receiver in GetInterfaceReceivers(hl7InterfaceId) ?? new AbstractHL7Receiver[0])
            {
                if(receiver.Enabled != enabled)
                {
                    receiver.Enabled = enabled;
                    receiver.Store();
                }
            }
            // Do the same for the emitters
            foreach (AbstractHL7Emitter emitter in GetInterfaceEmitters(hl7InterfaceId) ?? new AbstractHL7Emitter[0])
            {
                if (emitter.Enabled != enabled)
                {
                    emitter.Enabled = enabled;
                    emitter.Store();
                }
            }
        } 
        #endregion

        #region HL7 Statistics

        public void RecordStatsForInterface(AbstractUserContext userContext, string hl7InterfaceId)
        {
            if (string.IsNullOrEmpty(hl7InterfaceId))
            {
                throw new ArgumentNullException("hl7InterfaceId");
            }

            //Get the interface
            var hl7InterfaceFolder = FolderService.Instance.GetByID(userContext, hl7InterfaceId);
            if (hl7InterfaceFolder == null)
            {
                throw new Exception("HL7 Interface not found with Id: " + hl7InterfaceId);
            }

            DynamicORM ormanager = new DynamicORM();
            // One Date value is used for every count, so all three counts and the stored entry
            // share the same day.
            Date day = new Date(DateUtilities.Now());

            InterfaceStatistics stat = new InterfaceStatistics()
            {
                EndpointName = hl7InterfaceFolder.EntityName,
                EntryDate = day,
                InterfaceId = hl7InterfaceId,

                Tasks = CountTasksInInterface(hl7InterfaceId, day),
                MessagesReceived = CountMessagesInForInterface(hl7InterfaceId, day),
                MessagesSent = CountMessagesSentForInterface(hl7InterfaceId, day)
            };

            ormanager.Store(stat);
        }

        private int CountMessagesSentForInterface(string hl7InterfaceId, Date day)
        {
            ORM<HL7SentMessageHeader> orm = new ORM<HL7SentMessageHeader>();

            // Filters on interface id and a half-open window from the day's value up to exactly
            // one day later. A header sent precisely at the upper bound is counted in the next
            // window, never in both.
            return (int)orm.GetCount(new WhereCondition[] { 
                new FieldWhereCondition("interface_id", QueryMatchType.Equals, hl7InterfaceId), 
                new FieldWhereCondition("sent_date", QueryMatchType.GreaterThanOrEquals, day.Value.Value), 
                new FieldWhereCondition("sent_date", QueryMatchType.LessThan, day.Value.Value.AddDays(1)) 
            }, false);

        }

        private int CountMessagesInForInterface(string hl7InterfaceId, Date day)
        {
            ORM<HL7ReceivedMessageHeader> orm = new ORM<HL7ReceivedMessageHeader>();

            // Uses the same half-open one-day window as the sent count, applied to received_date.
            return (int)orm.GetCount(new WhereCondition[] {
                    new FieldWhereCondition("interface_id", QueryMatchType.Equals, hl7InterfaceId),
                    new FieldWhereCondition("received_date",QueryMatchType.GreaterThanOrEquals, day.Value.Value),
                    new FieldWhereCondition("received_date", QueryMatchType.LessThan, day.Value.Value.AddDays(1))
                }, false);
        }

        private int CountTasksInInterface(string hl7InterfaceId, Date day)
        {
            ORM<Assignment> orm = new ORM<Assignment>();

            // Assignments are tied to the interface through entity_folder_id, the interface folder
            // id, and windowed on created_on_date like the message counts.
            return (int)orm.GetCount(new WhereCondition[] {
                    new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, hl7InterfaceId),
                    new FieldWhereCondition("created_on_date",QueryMatchType.GreaterThanOrEquals, day.Value.Value),
                    new FieldWhereCondition("created_on_date", QueryMatchType.LessThan, day.Value.Value.AddDays(1))
                }, false);
        }

        public void RecordStatsForAllInterfaces(AbstractUserContext userContext)
        {
            // Statistics are recorded per interface subfolder. An exception for one interface
            // stops the rest from being recorded.
            foreach (var hl7InterfaceFolder in GetSubFolders(userContext, INTERFACES_FOLDER_ID))
            {
                RecordStatsForInterface(userContext, hl7InterfaceFolder.FolderID);
            }

        }

        #endregion

        #region File Receiver Archive Cleanup

        public void PurgeFileReceiversArchive(AbstractUserContext userContext)
        {
            //get all the files receivers
            ORM<FileReceiver> orm = new ORM<FileReceiver>();

            // All file receivers are loaded, whichever interface they belong to and whether or not
            // they are enabled. Only those with PurgeArchive set have their archive purged.
            foreach (FileReceiver receiver in orm.Fetch(false, false))
            {
                if (receiver.PurgeArchive)
                {
                    receiver.DoPurgeArchive();
                }
            }
        }
        #endregion
        #region Utility Functions
        public string[] GetPropertyNamesForSegmentType(AbstractUserContext userContext, string segmentTypeName)
        {
            if (string.IsNullOrEmpty(segmentTypeName))
            {
                throw new ArgumentNullException(nameof(segmentTypeName));
            }

            // After the argument check, this delegates to the static overload, which returns an
            // empty array for an unknown type name.
            return GetPropertyNamesForSegmentType(segmentTypeName);
        }

        #region CachedSegmentTypes
        private static Type[] segmentTypes;
        public static Type[] SegmentTypes
        {
            get
            {
                // The segment type list is fetched once from the parser's type creator registry
                // and reused on later calls.
                return segmentTypes ?? (segmentTypes =
                    Parser.TypeCreatorRegistry.Creator.GetAllSegmentTypes());
            }
        }
        #endregion



        internal static string[] GetPropertyNamesForSegmentType(string segmentTypeName)
        {
            // Matching is by the simple type name and takes the first match. Two segment types
            // with the same name in different namespaces resolve to whichever the registry lists
            // first.
            var segmentType = SegmentTypes.FirstOrDefault(s => s.Name == segmentTypeName);
            if (segmentType == null)
            {
                return new string[0];
            }

            var propertyAccesors = TorveNor.Utilities.Data.DataUtilities.GetDataMemberAccessorsForClass(segmentType);

            List<String> propertyNames = new List<string>();
            foreach (var propertyAccessor in propertyAccesors)
            {
                var name = propertyAccessor.Name;
                // The null-coalescing fallback turns a missing attribute array into an empty one,
                // so the OfType lookup below always has a sequence to read.
                var propertyClassificationAttr = (object[])propertyAccessor.GetCustomAttributes(typeof(TorveNor.Design.Properties.PropertyClassificationAttribute), true) ?? new object[0];
                var classification = propertyClassificationAttr.OfType<TorveNor.Design.Properties.PropertyClassificationAttribute>().FirstOrDefault();
                // Prefer to use the attribute's property override name
                if (classification != null && !string.IsNullOrEmpty(classification.OverridePropertyName))
                {
                    name = classification.OverridePropertyName;
                }
                // Names are added in accessor order, and duplicates produced by overrides are
                // kept.
                propertyNames.Add(name);
            }
            return propertyNames.ToArray();
        }
        #endregion



    }
}
