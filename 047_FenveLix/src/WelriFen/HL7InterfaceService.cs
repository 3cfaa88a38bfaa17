/*
 * Runs the HL7 interface service, where each interface is a folder under a fixed parent folder
 * whose extension data holds its settings and whose entities include its receivers and emitters.
 * Calls that process text or envelopes first check their ids. They then register a system user
 * context for the call, resolve the source receiver or flow, and hand the work to HL7Engine with
 * parser options cached per interface. Enable and disable calls set the flag on the interface data
 * and on each non-hidden receiver and emitter found in the folder, and store only the ones that
 * change. Statistics calls count a day's received, sent and task rows with SQL and store one
 * record per interface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using FenveLix;
using TorveNor.Utilities;
using WelriFen.DataStorage;
using TorveNor.Data.ORMapper;
using TorveNor.Data.DataTypes;
using System.Data;
using WelriFen.Receivers;
using WelriFen.Emitters;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using WelriFen.DataTypes;
using WelriFen.Parser;

namespace WelriFen
{
    [RegisterUser]
    [AutoRegisterService("HL7InterfaceService", typeof(IHL7InterfaceService))]
    [LogCallStart]
    [LogCallEnd]
    [ServiceKnownType(typeof(HL7Message))]
    [ServiceKnownType(typeof(HL7Version))]
    public partial class HL7InterfaceService : BaseExtensibleFolderService<HL7InterfaceData, HL7InterfaceFolderBehavior>, IHL7InterfaceService
    {
        /// <summary>
        /// Parent folder under which each HL7 interface is a subfolder. The all-interface enable,
        /// disable and statistics calls walk its direct subfolders, and the name lookup searches
        /// its children.
        /// </summary>
        private const string INTERFACES_FOLDER_ID = "78FB984A-78F5-4C00-971B-F8FF28BA619B";

        /// <summary>
        /// Receiver and emitter subclasses found by a public type scan. They are filled lazily on
        /// first use by GetEmitterTypes and GetReceiverTypes and shared by all instances for the
        /// life of the process.
        /// </summary>
        static IEnumerable<Type> emitterTypes;
        static IEnumerable<Type> receiverTypes;
        Log log = new Log(typeof(HL7InterfaceService));

        /// <summary>
        /// Returns the service through ServicesHolder, passing a factory that builds a new
        /// HL7InterfaceService when one is needed.
        /// </summary>
        public static IHL7InterfaceService Instance
        {
            get
            {
                return ServicesHolder.GetService<IHL7InterfaceService>(() => new HL7InterfaceService());
            }
        }
        /// <summary>
        /// Does nothing; the option cache and the type lists below fill themselves on first use.
        /// </summary>
        public void Initialize()
        {
        }

        //--Processing-------------------------------------------------------------

        public void ReProcessReceivedHeader(AbstractUserContext userContext, string hl7InterfaceId, string receivedMessageheaderId, ProcessingStage stage)
        {
            // Loads the stored message record under the same id as the header and replays its
            // saved text, so text written under that id by UpdateReceivedMessageData is the text
            // that gets reprocessed.
            if (string.IsNullOrEmpty(receivedMessageheaderId)) throw new System.ArgumentNullException("receivedMessageheaderId");
            HL7ReceivedMessageData messageData = HL7ReceivedMessageData.GetById(receivedMessageheaderId);
            ReProcessReceivedHeaderWithEnvelope(userContext, hl7InterfaceId, receivedMessageheaderId, messageData.Message, stage);
        }

        public void ReProcessReceivedHeaderWithEnvelope(AbstractUserContext userContext, string hl7InterfaceId, string receivedMessageheaderId, string hl7MessageEnvelope, ProcessingStage stage)
        {
            if (string.IsNullOrEmpty(receivedMessageheaderId)) throw new System.ArgumentNullException("receivedMessageheaderId");

            // The folder lookup uses whatever context UserContextHolder currently holds, not the
            // userContext argument. An unknown id throws here, before the try block, so that
            // failure is not logged by the catch below.
            Folder folder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), hl7InterfaceId);
            if (folder == null) throw new Exception("HL7 Interface not found with Id: " + hl7InterfaceId);
            HL7InterfaceData hl7Interface = HL7InterfaceData.GetHL7InterfaceDataFromFolder(folder);
            try
            {
                // A disabled interface refuses reprocessing. Because this throw is inside the try,
                // it is logged and rethrown like any processing error.
                if (!hl7Interface.Enabled)
                {
                    throw new Exception(string.Format("HL7 Interface '{0}' is disabled and can not process the envelope", folder.EntityName));
                }

                HL7ReceivedMessageHeader msgHeader = HL7ReceivedMessageHeader.GetById(receivedMessageheaderId);

                HL7ReceivedMessageHeader header = (HL7ReceivedMessageHeader)msgHeader.Clone();

                header.InterfaceId = hl7InterfaceId;

                // The engine gets the header loaded from storage, the supplied envelope text, the
                // cached parser options for this interface and the caller's stage unchanged.
                HL7Engine.ProcessTextEnvelopeWithHeader(hl7InterfaceId, hl7MessageEnvelope, msgHeader, GetOptionsForInterface(hl7InterfaceId), stage);
            }
            catch (Exception ex)
            {
                // Logs with this service as the source, then the bare throw rethrows the same
                // exception with its original stack trace.
                log.LogError(this, ex);
                throw;
            }

        }

        public void UpdateReceivedMessageData(AbstractUserContext user, string receivedMessageDataId, string hl7Envelope)
        {
            if (string.IsNullOrEmpty(receivedMessageDataId)) throw new System.ArgumentNullException("receivedMessageDataId");

            // Overwrites the stored text of an existing record and saves it. Nothing is processed
            // here, so a later reprocess call is needed to act on the new text.
            HL7ReceivedMessageData messageData = HL7ReceivedMessageData.GetById(receivedMessageDataId);
            messageData.Message = hl7Envelope;
            messageData.Store();

        }

        public void ProcessTextEnvelopeFromReceiver(AbstractUserContext userContext, string hl7InterfaceId, string hl7MessageEnvelope, string receiverId, string sourceDescription, ProcessingStage stage)
        {
            // All three values must be non-empty. These checks run before a context is registered,
            // so a rejected call leaves no context behind.
            if (string.IsNullOrEmpty(hl7InterfaceId)) throw new System.ArgumentNullException("hl7InterfaceId");
            if (string.IsNullOrEmpty(receiverId)) throw new System.ArgumentNullException("receiverId");
            if (string.IsNullOrEmpty(hl7MessageEnvelope)) throw new System.ArgumentNullException("hl7MessageEnvelope");

            // Processing runs under a system user context registered for this call. The finally
            // block removes it again even when the receiver lookup or the engine throws, so it
            // never outlives the call.
            SystemUserContext currentContext = new SystemUserContext();
            UserContextHolder.Register(currentContext);
            try
            {
                AbstractHL7Receiver receiver = GetReceiverById(receiverId);
                if (receiver == null) throw new Exception("Receiver is not found with Id: " + receiverId);
                HL7ParserOptions options = GetOptionsForInterface(hl7InterfaceId);
                // The receiver's entity name is passed with the text as the source label, tagged
                // as a receiver source, together with the interface's cached options.
                HL7Engine.ProcessTextEnvelope(hl7InterfaceId, hl7MessageEnvelope, receiverId, receiver.EntityName, HL7SourceType.Receiver, GetOptionsForInterface(hl7InterfaceId), sourceDescription, stage);
            }
            finally
            {
                UserContextHolder.UnRegister(currentContext);
            }
        }

        /// <summary>
        /// Options are cached per interface id for the life of the process, so a change to
        /// RaiseErrorWhenMessageIsNotPerfect takes effect only after CleanOptionsCache is called.
        /// Access to the dictionary is guarded by a lock on the dictionary itself.
        /// </summary>
        private static Dictionary<string, HL7ParserOptions> OPTIONS_CACHE = new Dictionary<string, HL7ParserOptions>();
        /// <summary>
        /// Builds options on the first request for an interface id and returns that same instance
        /// on later requests. For example, an interface with RaiseErrorWhenMessageIsNotPerfect set
        /// gets ParserMode.RaiseErrors, and any other interface gets ParserMode.Tolerant. Extra
        /// segments are allowed in both cases. If loading the interface data throws, nothing is
        /// cached, so the next call tries again.
        /// </summary>
        internal static HL7ParserOptions GetOptionsForInterface(string hl7InterfaceId)
        {
            lock (OPTIONS_CACHE)
            {
            if (!OPTIONS_CACHE.ContainsKey(hl7InterfaceId))
            {
                HL7ParserOptions options = new HL7ParserOptions();

                HL7InterfaceData interfaceData = HL7InterfaceData.GetHL7InterfaceData(hl7InterfaceId);

                options.ParserMode = interfaceData.RaiseErrorWhenMessageIsNotPerfect ? ParserMode.RaiseErrors : ParserMode.Tolerant;
                options.AllowExtraSegments = true;

                OPTIONS_CACHE[hl7InterfaceId] = options;
            }

            return OPTIONS_CACHE[hl7InterfaceId];
            }
        }

        /// <summary>
        /// Drops every cached entry, so the next GetOptionsForInterface call for each interface
        /// rereads its settings. Call this after changing an interface's error mode.
        /// </summary>
        public static void CleanOptionsCache()
        {
            lock (OPTIONS_CACHE) OPTIONS_CACHE.Clear();
        }

        public void ProcessTextEnvelopeFromFlow(AbstractUserContext userContext, string hl7InterfaceId, string hl7MessageEnvelope, string flowId, string sourceDescription, ProcessingStage stage)
        {
            if (string.IsNullOrEmpty(hl7InterfaceId)) throw new System.ArgumentNullException("hl7InterfaceId");
            if (string.IsNullOrEmpty(flowId)) throw new System.ArgumentNullException("flowId");
            if (string.IsNullOrEmpty(hl7MessageEnvelope)) throw new System.ArgumentNullException("hl7MessageEnvelope");

            // Same context handling as the receiver path. The flow itself is looked up in
            // configuration storage with the caller's userContext, not with the registered system
            // context.
            SystemUserContext currentContext = new SystemUserContext();
            UserContextHolder.Register(currentContext);
            try
            {
                ElementRegistration flowRegistration = ConfigurationStorageService.Instance.GetByID(userContext, flowId);
                if (flowRegistration == null) throw new Exception("Flow is not found with Id: " + flowId);
                // The flow's entity name becomes the source label, tagged as a flow source, and
                // the text is passed with the interface's cached options.
                HL7Engine.ProcessTextEnvelope(hl7InterfaceId, hl7MessageEnvelope, flowId, flowRegistration.EntityName, HL7SourceType.Flow, GetOptionsForInterface(hl7InterfaceId), sourceDescription, stage);
            }
            finally
            {
                UserContextHolder.UnRegister(currentContext);
            }

        }

        public void ProcessMessageFromFlow(AbstractUserContext userContext, string hl7InterfaceId, AbstractMessage hl7Message, string flowId, string sourceDescription, ProcessingStage stage)
        {
            // Only the null message is checked here. The interface id, flow id and stage rules are
            // enforced by the envelope path it calls.
            if (hl7Message == null) throw new System.ArgumentNullException("hl7Message");

            // Wraps the single message in a new one-message Envelope so that it follows exactly
            // the envelope path.
            ProcessEnvelopeFromFlow(userContext,
                hl7InterfaceId,
                new Envelope()
            {
                HL7Messages = new AbstractMessage[] { hl7Message }
            },
                flowId,
                sourceDescription,
                stage);
        }

        public void ProcessEnvelopeFromFlow(AbstractUserContext userContext, string hl7InterfaceId, Envelope hl7MessageEnvelope, string flowId, string sourceDescription, ProcessingStage stage)
        {
            if (string.IsNullOrEmpty(hl7InterfaceId)) throw new System.ArgumentNullException("hl7InterfaceId");
            if (string.IsNullOrEmpty(flowId)) throw new System.ArgumentNullException("flowId");
            if (hl7MessageEnvelope == null) throw new System.ArgumentNullException("hl7MessageEnvelope");

            // An already built Envelope cannot begin at PreProcessing; the text paths make no such
            // check here. Unlike the text paths, no parser options are passed to the engine on
            // this path.
            if (stage == ProcessingStage.PreProcessing) throw new Exception("The Envelope process can not start on Pre Processing stage");

            SystemUserContext currentContext = new SystemUserContext();
            UserContextHolder.Register(currentContext);
            try
            {
                ElementRegistration flowRegistration = ConfigurationStorageService.Instance.GetByID(userContext, flowId);
                if (flowRegistration == null) throw new Exception("Flow is not found with Id: " + flowId);
                HL7Engine.ProcessEnvelope(hl7InterfaceId, hl7MessageEnvelope, flowId, flowRegistration.EntityName, HL7SourceType.Flow, sourceDescription, stage);
            }
            finally
            {
                UserContextHolder.UnRegister(currentContext);
            }
        }

        //--Execution------------------------------------------------------------------

        public void ExecuteReceiver(AbstractUserContext userContext, string receiverId)
        {
            // No Enabled check is made here, so the receiver runs whatever its flag. The debug
            // line records its name and state before Receive is called.
            AbstractHL7Receiver receiver = GetReceiverById(receiverId);
            if (receiver == null) throw new Exception("Receiver could not be found with Id: " + receiverId);
            log.LogDebug(this, String.Format("Receiver '{0}' is running in '{1}' state", receiver.EntityName, receiver.State));
            receiver.Receive();
        }

        public void ExecuteEmitter(AbstractUserContext userContext, string emitterId, string hl7MessageEnvelope)
        {
            // The text is handed to the emitter as is. An unknown id, or an entity of another
            // type, gives null and the exception below.
            AbstractHL7Emitter emitter = GetEmitterById(emitterId);
            if (emitter == null) throw new Exception("Emitter could not be found with Id: " + emitterId);
            log.LogDebug(this, String.Format("Emitter '{0}' is running in '{1}' state", emitter.EntityName, emitter.State));
            emitter.Emit(hl7MessageEnvelope);
        }

        //--internal methods------------------------------------------------------

        internal static AbstractHL7Receiver GetReceiverById(string receiverId)
        {
            if (string.IsNullOrEmpty(receiverId)) throw new ArgumentNullException("receiverId");

            // The as cast turns an entity of another type into null, which the callers report as
            // not found.
            return AbstractEntity.GetEntityById(receiverId) as AbstractHL7Receiver;
        }

        internal static AbstractHL7Emitter GetEmitterById(string emitterId)
        {
            if (string.IsNullOrEmpty(emitterId)) throw new ArgumentNullException("emitterId");

            return AbstractEntity.GetEntityById(emitterId) as AbstractHL7Emitter;
        }

        internal static AbstractHL7Receiver[] GetInterfaceReceivers(string hl7InterfaceId)
        {
            if (string.IsNullOrEmpty(hl7InterfaceId)) throw new System.ArgumentNullException("hl7InterfaceId");

            // Uses the current context from UserContextHolder, which the processing calls above
            // set to a system context for their duration.
            Folder hl7Interface = TorveNor.ServiceLayer.Services.Folder.FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), hl7InterfaceId);

            List<AbstractHL7Receiver> result = new List<AbstractHL7Receiver>();
            // Asks the folder for entities of each receiver subclass from the type scan and keeps
            // only those not marked Hidden. For example, two receiver types that each hold one
            // visible and one hidden receiver give a result of two receivers. A lookup that does
            // not yield an AbstractHL7Receiver array adds nothing.
            foreach (Type receiverType in GetReceiverTypes())
            {
                if (receiverType != null)
                {
                    AbstractHL7Receiver[] receivers = hl7Interface.GetEntitiesOfType(receiverType) as AbstractHL7Receiver[];
                    if (receivers != null)
                        result.AddRange(receivers.Where(r => !r.Hidden));
                }
            }

            return result.ToArray();
        }

        internal static AbstractHL7Emitter[] GetInterfaceEmitters(string hl7InterfaceId)
        {
            if (string.IsNullOrEmpty(hl7InterfaceId)) throw new System.ArgumentNullException("hl7InterfaceId");

            Folder hl7Interface = TorveNor.ServiceLayer.Services.Folder.FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), hl7InterfaceId);


            List<AbstractHL7Emitter> result = new List<AbstractHL7Emitter>();
            // Mirrors the receiver collection for emitters: one folder query per emitter subclass,
            // with hidden ones dropped.
            foreach (Type emitterType in GetEmitterTypes())
            {
                if (emitterType != null)
                {
                    AbstractHL7Emitter[] emitters = hl7Interface.GetEntitiesOfType(emitterType) as AbstractHL7Emitter[];
                    if (emitters != null)
                        result.AddRange(emitters.Where(e => !e.Hidden));
                }
            }

            return result.ToArray();
        }

        //--private methods------------------------------------------------------

        private static IEnumerable<Type> GetEmitterTypes()
        {
            // The scan runs only while the stored value is null. After the first result is stored,
            // it is returned from then on without scanning again.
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
            if (string.IsNullOrEmpty(hl7InterfaceId)) throw new System.ArgumentNullException("hl7InterfaceId");

            // Only enabled, non-hidden entities are initialized, receivers before emitters.
            // Disabled ones are left untouched.
            AbstractHL7Receiver[] receivers = GetInterfaceReceivers(hl7InterfaceId);
            foreach (AbstractHL7Receiver receiver in receivers)
            {
                if (receiver.Enabled)
                    receiver.Initialize();
            }
            AbstractHL7Emitter[] emitters = GetInterfaceEmitters(hl7InterfaceId);
            foreach (AbstractHL7Emitter emitter in emitters)
            {
                if (emitter.Enabled)
                    emitter.Initialize();
            }
        }

        public string GetInterfaceIdByName(AbstractUserContext userContext, string interfaceName)
        {
            // GetInterfaceByName throws when no folder has that name, so null comes back here only
            // when the folder exists but carries no HL7InterfaceData.
            HL7InterfaceData result = GetInterfaceByName(userContext, interfaceName);
            if (result != null)
                return result.EntityId;
            return null;
        }

        public HL7InterfaceData GetInterfaceByName(AbstractUserContext userContext, string interfaceName)
        {
            if (interfaceName == null)
                throw new ArgumentNullException("interfaceName");
            // Matches the name only among the direct children of the interfaces folder.
            Folder folder = GetFolderByParentIDAndName(userContext, INTERFACES_FOLDER_ID, interfaceName);
            if (folder == null)
                throw new Exception("hl interface '" + interfaceName + "' does not exist");

            var result = folder.GetExtensionData<HL7InterfaceData>();
            return result;
        }

        private void SetEnabledStatusOnAllInterfaces(AbstractUserContext user, bool enabledValue)
        {
            // Applies the flag to each direct subfolder, one SetEnabledStatusOnInterface call
            // each. An exception stops the loop and leaves the interfaces already handled changed.
            Folder[] folders = GetSubFolders(user, INTERFACES_FOLDER_ID);
            foreach (Folder f in folders)
            {
                SetEnabledStatusOnInterface(user, f.FolderID, enabledValue);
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

        private void SetEnabledStatusOnInterface(AbstractUserContext user, string hl7InterfaceId, bool enabled)
        {
            if (hl7InterfaceId == null)
                throw new ArgumentNullException("hl7InterfaceId");
            // Unlike the processing calls, this lookup uses the caller's userContext.
            Folder folder = GetByID(user, hl7InterfaceId);
            if (folder == null)
                throw new Exception("hl interface '" + hl7InterfaceId + "' does not exist");

            var data = folder.GetExtensionData<HL7InterfaceData>();
            if (data == null)
                throw new Exception("hl interface folder has no data");

            // The interface data is saved only when its flag actually changes. The receivers and
            // emitters below are handled either way, so repeating the call still brings any
            // mismatched ones into line.
            if (data.Enabled != enabled)
            {
                data.Enabled = enabled;
                SaveFolderWithData(user, folder.FolderID, data);
            }

            AbstractHL7Receiver[] receivers = GetInterfaceReceivers(hl7InterfaceId);
            foreach (AbstractHL7Receiver receiver in receivers ?? new AbstractHL7Receiver[0])
            {
                // Only entities whose flag differs are stored. For example, enabling an interface
                // with three receivers, one already enabled, stores two. Hidden entities are not
                // in the list and keep their flag.
                if (receiver.Enabled == enabled)
                    continue;

                receiver.Enabled = enabled;
                receiver.Store();
            }
            
            AbstractHL7Emitter[] emitters = GetInterfaceEmitters(hl7InterfaceId);
            foreach (AbstractHL7Emitter emitter in emitters ?? new AbstractHL7Emitter[0])
            {
                // Same rule as for receivers: emitters already at the target value are skipped,
                // and the rest are set and stored one by one.
                if (emitter.Enabled == enabled)
                    continue;
                
                emitter.Enabled = enabled;
                emitter.Store();
            }
        }

        public void RecordStatsForInterface(AbstractUserContext userContext, string hl7InterfaceId)
        {
            if (string.IsNullOrEmpty(hl7InterfaceId)) throw new System.ArgumentNullException("hl7InterfaceId");

            // Uses the caller's context. An unknown id throws before any counting or storing
            // happens.
            Folder folder = FolderService.Instance.GetByID(userContext, hl7InterfaceId);
            if (folder == null) throw new Exception("HL7 Interface not found with Id: " + hl7InterfaceId);

            DynamicORM orm = new DynamicORM();
            // One date is taken and passed to all three counts so that they share the same window.
            Date date = new Date(DateUtilities.Now());
            InterfaceStatistics stats = new InterfaceStatistics();
            stats.EndpointName = folder.EntityName;
            stats.EntryDate = date;
            stats.InterfaceId = hl7InterfaceId;
            stats.Tasks = CountTasksInInterface(hl7InterfaceId, date);
            stats.MessagesReceived = CountMessagesInForInterface(hl7InterfaceId, date);
            stats.MessagesSent = CountMessagesSentForInterface(hl7InterfaceId, date);
            // Stores a new statistics record built from the folder name, the date and the three
            // counts.
            orm.Store(stats);
        }

        private int CountMessagesSentForInterface(string hl7InterfaceId, Date day)
        {
            SqlQueryWithParams sqlQuery = new SqlQueryWithParams();
            // Counts rows whose sent date lies from day to day plus one day, both ends included
            // because SQL BETWEEN is inclusive. The id and both dates are bound as parameters
            // rather than written into the text.
            sqlQuery.QueryStatement = "select COUNT(1) from hl7_sent_msg_header where interface_id = @hl7InterfaceId and sent_date BETWEEN @todayDate AND @tomorrowDate";
            sqlQuery.CommandParams.Add(new CommandParam("hl7InterfaceId", hl7InterfaceId));
            sqlQuery.CommandParams.Add(new CommandParam("todayDate", day));
            sqlQuery.CommandParams.Add(new CommandParam("tomorrowDate", day.Value.Value.AddDays(1)));

            // The single COUNT cell is read back as an int. A null DataSet yields 0.
            DataSet result = orm.RunQuery(sqlQuery);
            if (result != null && result.Tables[0] != null && result.Tables[0].Rows[0] != null)
            {
                return (int)result.Tables[0].Rows[0].ItemArray[0];
            }
            return 0;
        }

        private int CountMessagesInForInterface(string hl7InterfaceId, Date day)
        {
            SqlQueryWithParams sqlQuery = new SqlQueryWithParams();
            // Same window and parameters as the sent count, applied to received headers and their
            // received date.
            sqlQuery.QueryStatement = "select COUNT(1) from hl7_received_msg_header where interface_id = @hl7InterfaceId and received_date BETWEEN @todayDate AND @tomorrowDate";
            sqlQuery.CommandParams.Add(new CommandParam("hl7InterfaceId", hl7InterfaceId));
            sqlQuery.CommandParams.Add(new CommandParam("todayDate", day));
            sqlQuery.CommandParams.Add(new CommandParam("tomorrowDate", day.Value.Value.AddDays(1)));

            DataSet result = orm.RunQuery(sqlQuery);
            if (result != null && result.Tables[0] != null && result.Tables[0].Rows[0] != null)
            {
                return (int)result.Tables[0].Rows[0].ItemArray[0];
            }
            return 0;
        }

        private int CountTasksInInterface(string hl7InterfaceId, Date day)
        {
            SqlQueryWithParams sqlQuery = new SqlQueryWithParams();
            // Counts assignments created in the same window for entities whose folder is this
            // interface.
            sqlQuery.QueryStatement = "select COUNT(1) from entity_assignment where entity_folder_id = @hl7InterfaceId and created_on_date BETWEEN @todayDate AND @tomorrowDate";
            sqlQuery.CommandParams.Add(new CommandParam("hl7InterfaceId", hl7InterfaceId));
            sqlQuery.CommandParams.Add(new CommandParam("todayDate", day));
            sqlQuery.CommandParams.Add(new CommandParam("tomorrowDate", day.Value.Value.AddDays(1)));

            DataSet result = orm.RunQuery(sqlQuery);
            if (result != null && result.Tables[0] != null && result.Tables[0].Rows[0] != null)
            {
                return (int)result.Tables[0].Rows[0].ItemArray[0];
            }
            return 0;
        }

        public void RecordStatsForAllInterfaces(AbstractUserContext userContext)
        {
            // Records one statistics entry per direct subfolder of the interfaces folder. An
            // exception for one interface stops the ones after it.
            Folder[] folders = GetSubFolders(userContext, INTERFACES_FOLDER_ID);
            foreach (Folder f in folders)
            {
                RecordStatsForInterface(userContext, f.FolderID);
            }
        }

        public void PurgeFileReceiversArchive(AbstractUserContext userContext)
        {
            ORM<FileReceiver> fileReceiver = new ORM<FileReceiver>();
            // Fetches every FileReceiver. Only those with PurgeArchive set clear their archive;
            // the others are left alone.
            foreach (FileReceiver receiver in fileReceiver.Fetch(false, false))
            {
                if (receiver.PurgeArchive)
                    receiver.DoPurgeArchive();
            }
        }

        public string[] GetPropertyNamesForSegmentType(AbstractUserContext userContext, string segmentTypeName)
        {
            // Rejects a null or empty name, then hands the lookup to HL7Parser.
            if (string.IsNullOrEmpty(segmentTypeName)) throw new ArgumentNullException("segmentTypeName");
            return HL7Parser.GetPropertyNamesForSegmentType(segmentTypeName);
        }
    }
}
