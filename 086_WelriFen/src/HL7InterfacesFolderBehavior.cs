/*
 * Adds HL7 behavior to studio folders. The interfaces folder offers an "Add HL7 Interface" form,
 * and submitting it creates an interface folder, its three processing flows and its saved
 * settings. An HL7 Rules folder offers prompts for creating rules and flows. ReceiversActionHelper
 * takes a composite context provider that holds receiver job data and, optionally, a calendar.
 * From it, it builds a stored file or flow receiver together with a scheduled job. Each
 * Get...Provider method builds the provider that the edit form fills in, and the matching
 * Edit...JobObject reads it back, so both must use the same provider key.
 */
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using FenveLix;
using static WelriFen.Receivers.FileReceiver;
using WelriFen;
using TorveNor.Design;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ClientEvents;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.Interface;
using TorveNor;
using static WelriFen.Receivers.FlowReceiver;
using WelriFen.Receivers;
using TorveNor.Design.Report;
using WelriFen.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ScheduledJob;
using System.IO;
using TorveNor.Design.ConfigurationStorage;
using WelriFen.Emitters;
using TorveNor.Utilities;

namespace WelriFen {
    #region HL7InterfacesFolderBehavior

    /// <summary>
    /// Governs the HL7 interfaces folder: who sees it, the "Add HL7 Interface" action, and the
    /// "Interfaces" view page.
    /// </summary>
    public class HL7InterfacesFolderBehavior : DefaultFolderBehavior, ISystemFolderBehavior, IFolderBehavior {

        [ValidationRules]
        [TorveNor.Design.Properties.CategoryClassification(0, new string[] { "HL7 Inteface" })]
        [TorveNor.Design.Properties.CategoryClassification(1, new string[] { "Settings" })]
        [TorveNor.Design.Properties.CategoryClassification(2, new string[] { "Settings", "Message Parsing" })]
        [TorveNor.Design.Properties.CategoryClassification(3, new string[] { "Settings", "Advanced" })]
        public class CreateHL7InterfaceObject: IValidationSource {
            
            private string name;
            private string description;
            // A new form starts enabled and at version v26. Both storage modes start at their
            // enum's default value.
            private bool enabled = true;
            private HL7DataStorageMode storeMessageBodyOnReceive;
            private HL7DataStorageMode storeMessageBodyOnSend;
            private FenveLix.HL7Version version = HL7Version.v26;
            // This stays null until MessageTypes is first read, and then it caches the sorted
            // list.
            private string[] allMessageTypes = null;

            [TorveNor.Utilities.validation.Rules.EmptyStringRule("HL7 Interface Name must be supplied")]
            [TorveNor.Design.Properties.PropertyClassification(0, "Name", new string[] { "HL7 Interface" })]
            public string Name {
                get { return this.name; }
                set { this.name = value; }
            }

            [TorveNor.Design.Properties.PropertyClassification(1, "Description", new string[] { "HL7 Interface" })]
            [TorveNor.Design.Properties.LongTextPropertyEditor()]
            public string Description {
                get { return this.description; }
                set { this.description = value; }
            }

            [TorveNor.Design.Properties.PropertyClassification(0, "Output Version", new string[] { "Settings" })]
            public HL7Version MessageVersion {
                get { return this.version; }
                set { this.version = value; }
            }

            [TorveNor.Design.Properties.PropertyClassification(new string[] { "Settings" }, "Enabled", 1)]
            public bool Enabled {
                get { return this.enabled; }
                set { this.enabled = value; }
            }

            [TorveNor.Design.Properties.PropertyClassification(0, "Strict Parsing Mode", new string[] { "Settings", "Message Parsing" })]
            public bool RaiseErrorWhenMessageIsNotPerfect { get; set; }

            [TorveNor.Design.Properties.PropertyClassification(1, "Generic (No Rules) Parsing Mode", new string[] { "Settings", "Message Parsing" })]
            public bool GenericParsingMode { get; set; }

            [TorveNor.Design.Properties.PropertyClassification(1, "Only Allow Specific Message Types", new string[] { "Settings", "Message Parsing" })]
            public bool OnlyAllowSpecificMessageTypes { get; set; }

            // The StringList attribute names MessageTypes as the source of choices. Whether this
            // list is shown depends on the value of OnlyAllowSpecificMessageTypes.
            [StringList("MessageTypes")]
            [TorveNor.Design.Properties.PropertyClassification(2, "Accepted Message Types", new string[] { "Settings", "Message Parsing" })]
            [TorveNor.Design.Properties.PropertyHiddenByValue("OnlyAllowSpecificMessageTypes", true, false)]
            public string[] AllowedMessageTypes { get; set; }

            [TorveNor.Design.Properties.PropertyHidden()]
            public string[] MessageTypes {
                get {
                    // The list is built once per form object: it takes every name in the
                    // HL7Message enum and sorts it alphabetically, so the choices do not follow
                    // declaration order.
                    if (allMessageTypes == null)
                    {
                        allMessageTypes = Enum.GetNames(typeof(HL7Message));
                        Array.Sort(allMessageTypes);
                    }
                    return allMessageTypes;
                }
                // Assignments are discarded, so the list always reflects the enum and can't be
                // overwritten.
                set
                {
                }
            }

            [DataMember()]
            [TorveNor.Design.Properties.PropertyClassification(new string[] { "Settings", "Advanced" }, "Sending Message Storage Mode", 1)]
            public HL7DataStorageMode MessageStorageModeOnSend
            {
                get
                {
                    return storeMessageBodyOnSend;
                }
                set
                {
                    storeMessageBodyOnSend = value;
                }
            }

            [DataMember()]
            [TorveNor.Design.Properties.PropertyClassification(new string[] { "Settings", "Advanced" }, "Receiving Message Storage Mode", 1)]
            public HL7DataStorageMode MessageStorageModeOnReceive
            {
                get
                {
                    return storeMessageBodyOnReceive;
                }
                set
                {
                    storeMessageBodyOnReceive = value;
                }
            }

            // This returns an empty array, so it reports no issues beyond those from the attribute
            // rules such as the empty-name rule on Name.
            public ValidationIssue[] GetValidationIssues()
            {
                List<ValidationIssue> issues = new List<ValidationIssue>();
                return issues.ToArray();
            }
        }

        public override bool IsVisible(Folder f) {
            // Visibility depends on the root user context's StudioPortal flag, not on the current
            // user.
            return UserContextHolder.GetRootUserContext().StudioPortal;
        }

        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> actions = new List<BaseActionType>();
            actions.AddRange(base.GetFolderActions(folder, proposedActions, types));
            Account account = UserContextHolder.GetCurrent().GetAccount();

            // The current account's effective permission on this folder is read with a system user
            // context.
            FolderPermission permission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, account.AccountID);
            // The permission is a bit mask. For example, Add|View ANDed with Add gives Add, so the
            // action is offered, while View alone gives zero and hides it.
            if ((FolderPermission.Add & permission) == FolderPermission.Add)
            {
                // Each call builds a new, empty form object, and CreateHL7Interface runs as the
                // callback when the form is submitted. The folder refreshes after the action.
                actions.AddRange(new BaseActionType[] { new EditObjectAction(typeof(HL7InterfaceFolderBehavior),
                                                               "Add HL7 Interface",
                                                               "Adds a HL7 interface",
                                                                null,
                                                                "Add HL7 Interface",
                                                                new HL7InterfacesFolderBehavior.CreateHL7InterfaceObject(),
                                                                null, CreateHL7Interface) {
                                                                    DisplayType = ActionDisplayType.Normal,
                                                                    RefreshScope = ActionRefreshScope.Folder
                                                                } });
            }

            return actions.ToArray();
        }

        private void CreateHL7Interface(AbstractUserContext userContext, object o)
        {
            // Any object other than CreateHL7InterfaceObject, including null, is rejected before
            // anything is created.
            CreateHL7InterfaceObject state = o as CreateHL7InterfaceObject;
            if (state == null)
            {
                throw new ArgumentException("Object must be of type CreateHL7InterfaceObject", "o");
            }

            HL7InterfaceData hl7Data = new HL7InterfaceData();
            // The folder is created first, under HL7_INTERFACES_FOLDER and with still-empty data,
            // because the flows below need its new folder ID.
            string hl7FolderID = ((IExtensibleFolderService<HL7InterfaceData>)HL7InterfaceService.Instance).Create(userContext, state.Name, state.Description, HL7Constants.HL7_INTERFACES_FOLDER, hl7Data);

            // Each flow is set up inside the new interface folder, with a name built from the
            // interface name, and the result is stored on the data object.
            hl7Data.PreProcessingFlow = HL7FlowsHelper.SetupPreProcessingFlow(hl7FolderID, HL7FlowsHelper.BuildPreProcessingFlowName(state.Name));
            hl7Data.ProcessingFlow = HL7FlowsHelper.SetupProcessingFlow(hl7FolderID, HL7FlowsHelper.BuildProcessingFlowName(state.Name));
            hl7Data.PostProcessingFlow = HL7FlowsHelper.SetupPostProcessingFlow(hl7FolderID, HL7FlowsHelper.BuildPostProcessingFlowName(state.Name));
            // The settings chosen on the form are copied to the saved interface.
            hl7Data.Enabled = state.Enabled;
            hl7Data.Version = state.MessageVersion;
            hl7Data.RaiseErrorWhenMessageIsNotPerfect = state.RaiseErrorWhenMessageIsNotPerfect;
            hl7Data.ParseIntoGenericStructure = state.GenericParsingMode;
            hl7Data.OnlyAllowSpecificMessageTypes = state.OnlyAllowSpecificMessageTypes;
            hl7Data.AllowedMessageTypes = state.AllowedMessageTypes;
            hl7Data.MessageStorageModeOnReceive = state.MessageStorageModeOnReceive;
            hl7Data.MessageStorageModeOnSend = state.MessageStorageModeOnSend;
            
            ((IExtensibleFolderService<HL7InterfaceData>)HL7InterfaceService.Instance).SaveFolderWithData(userContext, hl7FolderID, hl7Data);

            // The refresh runs only after the filled data has been saved, so the studio shows the
            // finished interface.
            RefreshFolder();
        }

        /// <summary>
        /// Sends a client event that makes the studio reload the view of the HL7 interfaces folder.
        /// Other classes in the assembly can call it because it is internal and static.
        /// </summary>
        internal static void RefreshFolder()
        {
            // Send event to studio to refresh current folder view
            RefreshReportByFolderMessage refresh = new RefreshReportByFolderMessage()
            {
                FolderId = HL7Constants.HL7_INTERFACES_FOLDER,
            };
            ClientEventsService.SendEvent(RefreshReportMessage.ReportRefreshEventId, refresh);
        }

        private void CreateInterfaceRuleSet(AbstractUserContext userContext, string entityID, string ruleSetName)
        {
            // The subfolder gets a new sequential GUID as its ID, uses the HL7RulesFolderBehavior
            // type and sits under the given entity folder.
            FolderService.Instance.CreateSubFolder(userContext, SequentialGuid.NewGuid().ToString(), ruleSetName, typeof(HL7RulesFolderBehavior).FullName, entityID);
        }

        public override ViewPageData[] GetViewPages(Folder folder)
        {
            List<ViewPageData> pages = new List<ViewPageData>();
            pages.AddRange(base.GetViewPages(folder));
            // This adds the "Interfaces" portal page after the base pages, with -100 as its order
            // value.
            pages.Add(new SilverlightPortalPage("Interfaces", -100, null, HL7Constants.ALL_INTERFACES_PAGE_ID));
            return pages.ToArray();
        }
    }
    #endregion

    #region HL7RulesFolderBehavior

    /// <summary>
    /// This is a designer project folder for HL7 rules and flows. It adds prompts that ask for a
    /// name and then create a rule or a flow in this folder.
    /// </summary>
    public class HL7RulesFolderBehavior : DesignerProjectFolder, ISystemFolderBehavior, IFolderBehavior {
        public override string FolderBehaviorName
        {
            get
            {
                return "HL7 Rules";
            }
        }

        public override string GetFolderShortTypeName(Folder f)
        {
            return "HL7 Rules";
        }

        public override bool IsVisible(Folder f)
        {
            // Unlike the interfaces folder, this one checks the current user context, not the root
            // one.
            return UserContextHolder.GetCurrent().StudioPortal;
        }

        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> actions = new List<BaseActionType>();
            actions.AddRange(base.GetFolderActions(folder, proposedActions, types));

            // Each GetStringAction opens a popup asking for a name, and the answer is passed to
            // the callback together with the folder's entity ID.
            actions.Add(new GetStringAction("Create HL7 Rule", "Creates a new HL7 Rule", this.CreateHL7Rule, "Create new HL7 Rule", "Rule Name", "", GetTextType.PopupWindow));
            actions.Add(new GetStringAction("Create HL7 Flow", "Creates a new HL7 Flow", this.CreateHL7Flow, "Create new HL7 Flow", "Flow Name", "", GetTextType.PopupWindow));

            return actions.ToArray();
        }

        private void CreateHL7Rule(AbstractUserContext userContext, string entityID, string answer)
        {
            // The rule is registered first to get its ID, and the configuration built below is
            // then stored under that ID.
            string ruleId = ConfigurationStorageService.Instance.CreateRule(userContext, entityID, answer);
            Rule rule;
            // The rule is a full, non-simple rule with one input named "Message" of type
            // AbstractMessage.
            rule = new Rule()
            {
                IsSimpleRule = false,
                Input = new FlowInputDataDescription[] { 
                new FlowInputDataDescription("Message", false, false, new DecisionsNativeType(typeof(AbstractMessage)))
            }
            };
            // Any exception from storing the serialized rule is caught here, so the action returns
            // normally either way.
            try
            {
                //save rule here...
                ConfigurationStorageService.Instance.SetConfigurationData(userContext, ruleId, ObjectGraphSerializer.Serialize(rule));
            }
            catch (Exception e)
            {
            }
        }
        private void CreateHL7Flow(AbstractUserContext userContext, string entityID, string answer)
        {
            // This creates a flow in this folder with the name the user typed.
            string flowID = ConfigurationStorageService.Instance.CreateFlow(userContext, entityID, answer);
        }
    }
    #endregion

    /// <summary>
    /// Turns receiver configuration forms into stored receivers. Each form's data lives in a
    /// CompositeContextProvider under the RECEIVER_CONFIGURATION key, and a calendar, if present,
    /// lives under "Calendar Information".
    /// </summary>
    public static class ReceiversActionHelper
    {
        public const string RECEIVER_CONFIGURATION = "Receiver Configuration";

        #region FileReceiver

        internal static IContextProvider GetFileReceiverProvider(string folderId)
        {
            // The job data receives the provider that contains it, as well as the folder ID.
            CompositeContextProvider provider = new CompositeContextProvider();

            provider.AddProvider(RECEIVER_CONFIGURATION, new ReflectionContextProvider(new FileReceiverJobData(provider,folderId)));
            return provider;
        }

        internal static void EditFileReceiverJobObject(IContextProvider provider)
        {
            // This reads back the data the form filled in, plus the calendar or null, and copies
            // them into a new FileReceiver.
            FileReceiverJobData data = GetReceiverData<FileReceiverJobData>(provider);
            JobScheduleCalendar calendar = GetCalendar(provider);
            FileReceiver receiver = new FileReceiver();

            receiver.EntityName = data.Name;
            receiver.EntityDescription = data.Description;
            receiver.Directory = data.Directory;
            receiver.ArchiveFailed = data.ArchiveFailed;
            receiver.FailedArchiveDirectory = data.FailedArchiveDirectory;
            receiver.ArchiveProcessedFiles = data.ArchiveProcessedFiles;
            receiver.SuccessArchiveDirectory = data.SuccessArchiveDirectory;
            receiver.PurgeArchive = data.PurgeArchive;
            receiver.PurgeArchiveOlderThan = data.PurgeArchiveOlderThan;
            receiver.SendAck = data.SendAck;
            receiver.AckDirectory = data.AckDirectory;

            receiver.EntityFolderID = data.FolderId;
            // The schedule is created and registered before the receiver is stored. It is keyed by
            // the new receiver's ReceiverId, which must be non-empty or AddReceiverScheduleJob
            // throws.
            receiver.Schedule = AddReceiverScheduleJob(receiver.ReceiverId, data, calendar, "File Receiver");

            receiver.Enabled = data.Enabled;
            
            receiver.Store();
        }
        #endregion

        #region FlowReceiver

        internal static IContextProvider GetFlowReceiverProvider(string folderId)
        {
            CompositeContextProvider provider = new CompositeContextProvider();

            // This is the same structure as the file receiver provider, but it wraps
            // FlowReceiverJobData.
            provider.AddProvider(RECEIVER_CONFIGURATION, new ReflectionContextProvider(new FlowReceiverJobData(provider,folderId)));
            return provider;
        }

        internal static void EditFlowReceiverJobObject(IContextProvider provider)
        {
            // Only the name, description, folder and flow are copied, and then a "Flow Receiver"
            // schedule is attached.
            FlowReceiverJobData data = GetReceiverData<FlowReceiverJobData>(provider);
            JobScheduleCalendar calendar = GetCalendar(provider);
            FlowReceiver receiver = new FlowReceiver();

            receiver.EntityName = data.Name;
            receiver.EntityDescription = data.Description;
            receiver.EntityFolderID = data.FolderId;
            receiver.Flow = data.Flow;

            receiver.Schedule = AddReceiverScheduleJob(receiver.ReceiverId, data, calendar, "Flow Receiver");
            receiver.Enabled = data.Enabled;

            receiver.Store();
        }

        #endregion

        /// <summary>
        /// Simple Retrieval of Schedule from provider
        /// </summary>
        private static JobScheduleCalendar GetCalendar(IContextProvider provider)
        {
            // If there is no "Calendar Information" provider, this returns null and the schedule
            // keeps its own default calendar.
            ReflectionContextProvider scheduleProvider = (ReflectionContextProvider)((CompositeContextProvider)provider).GetProvider("Calendar Information");
            return scheduleProvider != null ? (JobScheduleCalendar)scheduleProvider.Target : null;
        }

        private static T GetReceiverData<T>(IContextProvider provider)
        {
            // This assumes the composite layout from the Get...Provider methods. A different
            // provider, or data of another type, fails with an invalid cast.
            return (T)(((ReflectionContextProvider)((CompositeContextProvider)provider).GetProvider(RECEIVER_CONFIGURATION)).Target);
        }

        /// <summary>
        /// Common schduling method for receivers
        /// </summary>
        private static JobSchedule AddReceiverScheduleJob(string receiverId, AbstractReceiverJobData jobData, JobScheduleCalendar jobScheduleCalendar, string shortTypeName)
        {
            // The receiver ID and job data are checked first, so no schedule is registered without
            // them.
            if (string.IsNullOrEmpty(receiverId))
            {
                throw new ArgumentNullException("receiverId");
            }
            if (jobData == null)
            {
                throw new ArgumentNullException("jobData");
            }

            // The scheduled item refers to the receiver by ID and by a short type name. The name,
            // description and retry, failure-task and startup settings are taken from the job
            // data.
            JobSchedule schedule = new JobSchedule()
            {
                ScheduledItem = new CommonReceiverScheduledItem(receiverId, shortTypeName),
                EntityName = jobData.Name,
                RequeueFailedActions = jobData.RequeueFailedAction,
                CreateTaskOnJobFailure = jobData.CreateTaskOnJobFailure,
                EntityDescription = jobData.Description,
                RunJobOnStartup = jobData.RunJobOnStartup,
            };
            // The calendar is only set when one was supplied, so a null calendar leaves the
            // JobSchedule default unchanged.
            if (jobScheduleCalendar != null)
            {
                schedule.Calendar = jobScheduleCalendar;
            }
            // The schedule is registered under the current user context before it is returned for
            // the receiver to hold.
            ScheduledJobService.Instance.AddJobSchedule(UserContextHolder.GetCurrent(), schedule);

            return schedule;
        }

    }
}
