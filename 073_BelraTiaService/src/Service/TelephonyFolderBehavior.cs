using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.DataStructure;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using BelraTia.Service.ActionHandlers;

// This namespace is required it's where the bundle will look for components
namespace BelraTia.Service.Service 
{
    /// <summary>
    /// The folder behavior provides special handling for a given folder type. This can include custom actions as well as special configuration on
    /// creation, update, and/or deleting of folder entries.
    /// </summary>

    public class TelephonyFolderBehavior : SystemFolderBehavior
    {
        /// <summary>
        /// The ID for the base Telephony folder. We can use this to enforce only one base.
        /// </summary>
        public const string TELEPHONY_FOLDER_ID = "SYSTEM_TELEPHONY_FOLDER";
        const string INITIAL_IVR_FLOW = "INITIAL_IVR_FLOW";
        const string INITIAL_SMS_FLOW = "INITIAL_SMS_FLOW";
        const string INITIAL_SIP_OUT_FLOW = "INITIAL_SIP_OUT_FLOW";
        
        /// <summary>
        /// Display name of the folder
        /// </summary>
        public const string FOLDER_NAME = "Telephony";

        /// <summary>
        /// The Input data name on the IVR
        /// </summary>
        public const string IVR_INPUT_DATA_NAME = "Voice data";

        /// <summary>
        /// The Input data name on the SIP
        /// </summary>
        public const string SIP_OUT_DATA_NAME = "Call Start data";

        /// <summary>
        /// The Input data name on the SMS
        /// </summary>
        public const string SMS_INPUT_DATA_NAME = "SMS data";

        /// <summary>
        /// The page ID assigned to the conversation page used to indiciate the portal page used to view active conversations.
        /// It is assumed that this page already exists.
        /// </summary>
        public const string CURRENT_CONVERSATION_PAGE_ID = "b7a8b1d2-9607-4a07-83b2-a70b0233904e";

        /// <summary>
        /// Use this to set whether a given folder can be renamed/deleted in the Studio folder manager. Only used by top level plugin folders.
        /// 
        /// Use FolderPermissionBehavior.SystemCreateSubfolders for folders that cannot be renamed or deleted,
        /// and FolderPermissionBehavior.SystemCreateSubfoldersWithPermission for folders that can be manipulated by the user.
        /// </summary>
        public override FolderPermissionBehavior PermissionBehavior => FolderPermissionBehavior.SystemCreateSubfoldersWithPermission;

        /// <summary>
        /// By default, if you save a folder, it will not cause an 'update' to any entities (such as handlers) within that folder.
        /// If the folder has special data that the entities required, such as SchemaData, return true.
        /// </summary>
        /// <returns></returns>
        public override bool? GetSendEventsOnFolderOwnedDataSave()
        {
            // Returning true means saving this folder also sends update events to the entities
            // inside it, so handlers notice changes to folder-owned data.
            return true;
        }

        /// <summary>
        /// We can set up custom actions for the  folder. These are suggestions to the Studio UI of the given actions that may
        /// apply to the folder given some context (the logged in user permissions to the folder)
        /// </summary>
        /// <param name="folder">the folder we are configuring the actions for</param>
        /// <param name="proposedActions">the actions that are proposed based on the permissions on the folder</param>
        /// <param name="types">The selected entities (e.g. when the user has selected a flow, this will contain the specific flow(s) that are selected)</param>
        /// <returns>The actions to show for the folder</returns>
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            var actions = new List<BaseActionType>();
            // The base actions are kept, and the telephony actions are appended after them.
            actions.AddRange(base.GetFolderActions(folder, proposedActions, types));
            
            // Make sure we can edit the current selected folder
            var acc = UserContextHolder.GetCurrent().GetAccount();
            // Permission is checked under a system context, so the lookup itself is not limited by
            // the current user's rights. It still reports the effective permission for the
            // logged-in account.
            var effectivePermission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, acc.AccountID);
            // The add and import actions are shown only when the effective permission includes the
            // EditEntity bit. All other permission bits are ignored.
            if (FolderPermission.EditEntity == (FolderPermission.EditEntity & effectivePermission))
            {
                // We can add an action that makes a AbstractHandlerTypeAddAction, but that won't let us set the permissions. 
                // EditObjectAction forces us to have to provide a non-nullset EditObjectCommitDelegate, but by passing in the first delegate,
                // for the form, null, we get the UI to popup a property set editor for the given model
                actions.AddRange(new BaseActionType[] {
                    new EditObjectAction(typeof(TelephonyFolderBehavior),"Add Telephony Handler","Adds a telephony handler",null, "Add Handler", new CreateTelephony(), null, CreateTelephonyHandler) {RefreshScope = ActionRefreshScope.Self},
                    new ImportTelephonyHandlerAction()
            });

            }

            return actions.ToArray();
        }

        /// <summary>
        /// The handler for the CreatePhone command
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="o"></param>
        private void CreateTelephonyHandler(AbstractUserContext userContext,object o)
        {
            var createData = o as CreateTelephony;
            TelephonyHandlerData data = new TelephonyHandlerData();
            data.AllowIvr = createData.Ivr;
            data.AllowSms = createData.Sms;
            data.AllowSIPOut = createData.Sip;

            // The handler is a subfolder of the single base Telephony folder, named by a new
            // sequential GUID as its ID while the user's name is used for display. The folder must
            // exist before the flows are set up, because they are looked up and created inside it.
            var folderId = FolderService.Instance.CreateSubFolder(userContext, SequentialGuid.NewGuid().ToString(), createData.Name, typeof(TelephonyHandlerFolderBehavior).FullName, TELEPHONY_FOLDER_ID);
            Folder folder = FolderService.Instance.GetByID(userContext, folderId);
            folder.EntityName = createData.Name;
            if (data.AllowIvr)
                data.IvrFlowId = SetupIvrFlow(folderId, createData.Name);
            if (data.AllowSms)
                data.SmsFlowId = SetupSmsFlow(folderId, createData.Name);
            // The flow IDs are filled in above before the extension data is attached, so the
            // single Save below persists the folder together with its flow references.
            folder.ExtensionData = data;
            FolderService.Instance.Save(userContext, folder);

            // The first number in the submitted list becomes the primary number for the handler
            // and every later one is stored as non-primary, so the order the user enters numbers
            // decides which one is primary. An empty list stores no numbers at all.
            bool isFirst = true;
            foreach(var phone in createData.PhoneNumbers)
            {
                ORM<TelephonyNumberData> orm = new ORM<TelephonyNumberData>();
                TelephonyNumberData phoneData = new TelephonyNumberData();
                phoneData.IsActive = true;
                phoneData.PhoneNumber = phone;
                if (isFirst)
                {
                    phoneData.IsPrimary = true;
                    isFirst = false;
                }
                else
                    phoneData.IsPrimary = false;
                // Each number row is tied to the handler folder through its folder ID, and the
                // number itself is reused as the entity name.
                phoneData.EntityFolderID = folder.FolderID;
                phoneData.EntityName = phone;
                orm.Store(phoneData);
            }
        }

        private string SetupIvrFlow(string folderId, string name)
        {
            // If the folder already holds a flow named by the initial IVR constant, that flow is
            // reused instead of creating a second one. Otherwise a new flow is named from the
            // handler name, for example "Sales" gives "Sales IVR Flow".
            var initial = ConfigurationStorageService.Instance.FindConfigurationInFolderByNameAndClassName(UserContextHolder.GetCurrent(),folderId, INITIAL_IVR_FLOW, null, ElementType.Flow);
            return initial == null ? CreateIvrFlow(folderId, $"{name} IVR Flow") : initial.ComponentRegistrationId;
        }

        private string CreateIvrFlow(string parentFolderId, string name)
        {
            List<FlowInputDataDescription> flowInputs = new List<FlowInputDataDescription>();
            // The flow input is typed as CallInitiated and named with IVR_INPUT_DATA_NAME, so
            // flows built on this handler see the call data under that exact name.
            var input = DataStructureService.Instance.GetDecisionsTypeByFullName(UserContextHolder.GetCurrent(),typeof(CallInitiated).FullName);

            // Set up the flow here, if we need a standard one based on extended data on the folder.
            var flowId = ConfigurationStorageService.Instance.CreateFlow(UserContextHolder.GetCurrent(), parentFolderId, name);
            var element = ConfigurationStorageService.Instance.GetByID(UserContextHolder.GetCurrent(), flowId);
            // The new flow is stored as serialized data. It is deserialized here so its default
            // steps can be replaced, and then serialized back further down.
            Flow flow = (Flow)ObjectGraphSerializer.Deserialize(element.GetData(false));

            // Clear everything and add our steps
            foreach (var step in flow.Steps)
            {
                flow.RemoveStep(step);
            }
            flowInputs.Add(FlowInputDataDescription.Create(new DataDescription(input,IVR_INPUT_DATA_NAME)));                    
            flow.Input = flowInputs.ToArray();

            // The flow is given only a start step and a single "Done" end step. That end step
            // returns a non-null string named "Result", so the flow always ends with a string
            // result.
            flow.AddStep(new FlowStep(new StartStep()) { X =20, Y= 20});
            var end = new EndStep("Done");
            end.InputDataDefinitions = new EndStepDataDescription[]
            {
                    new EndStepDataDescription()
                    {
                        Name= "Result",
                        CanBeNull= false,
                        IsArray=false,
                        Type = new DecisionsNativeType(typeof(string))
                    }
            };
            flow.AddStep(new FlowStep(end) { X=200,Y=200});
            element.Name = name;
            element.ElementAttribute = new ElementType[] { ElementType.Flow };
            // The edited flow graph is written back into the configuration element before it is
            // saved. Without this step the save would keep the default flow that CreateFlow
            // produced.
            element.SetData(ObjectGraphSerializer.Serialize(flow));
            element.EntityFolderID = parentFolderId;
            ConfigurationStorageService.Instance.Save(UserContextHolder.GetCurrent(), element);
            // The component registration ID is returned here, not the configuration ID from
            // CreateFlow, and it is what gets stored in the handler's extension data.
            return element.ComponentRegistrationId;
        }

        private string SetupSmsFlow(string folderId, string name)
        {
            // This follows the same reuse-or-create rule as the IVR flow, so "Sales" gives "Sales
            // SMS Flow" when no initial SMS flow is found in the folder.
            var initial = ConfigurationStorageService.Instance.FindConfigurationInFolderByNameAndClassName(UserContextHolder.GetCurrent(), folderId, INITIAL_SMS_FLOW, null, ElementType.Flow);
            return initial == null ? CreateSmsFlow(folderId, $"{name} SMS Flow") : initial.ComponentRegistrationId;
        }

        private string CreateSmsFlow(string parentFolderId, string name)
        {
            List<FlowInputDataDescription> flowInputs = new List<FlowInputDataDescription>();
            // The SMS flow input is typed as SMSRequest and named with SMS_INPUT_DATA_NAME.
            var input = DataStructureService.Instance.GetDecisionsTypeByFullName(UserContextHolder.GetCurrent(), typeof(SMSRequest).FullName);
            flowInputs.Add(FlowInputDataDescription.Create(new DataDescription(input, SMS_INPUT_DATA_NAME)));

            // Set up the flow here, if we need a standard one based on extended data on the folder.
            var flowId = ConfigurationStorageService.Instance.CreateFlow(UserContextHolder.GetCurrent(), parentFolderId, name);
            var element = ConfigurationStorageService.Instance.GetByID(UserContextHolder.GetCurrent(), flowId);
            Flow flow = (Flow)ObjectGraphSerializer.Deserialize(element.GetData(false));

            // Clear everything and add our steps
            foreach (var step in flow.Steps)
            {
                flow.RemoveStep(step);
            }
            flow.Input = flowInputs.ToArray();
            flow.AddStep(new FlowStep(new StartStep()));
            var end = new EndStep("Done");
            end.InputDataDefinitions = new EndStepDataDescription[]
            {
                    new EndStepDataDescription()
                    {
                        Name= "Result",
                        CanBeNull= false,
                        IsArray=false,
                        Type = new DecisionsNativeType(typeof(string))
                    }
            };
            flow.AddStep(new FlowStep(end) { X = 100, Y = 100 });
            element.Name = name;
            element.ElementAttribute = new ElementType[] { ElementType.Flow };
            element.SetData(ObjectGraphSerializer.Serialize(flow));
            element.EntityFolderID = parentFolderId;
            ConfigurationStorageService.Instance.Save(UserContextHolder.GetCurrent(), element);
            return element.ComponentRegistrationId;
        }

        /// <summary>
        /// Returns the short type name shown for this folder.
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public override string GetFolderShortTypeName(Folder f)
        {
            return FOLDER_NAME;
        }

        /// <summary>
        /// You can display custom portal pages within the Studio on specific folders.
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public override ViewPageData[] GetViewPages(Folder folder)
        {
            var viewPages = new List<ViewPageData>();
            viewPages.AddRange(base.GetViewPages(folder));

            // The conversations page is added only if its configuration already exists, so a
            // missing page is skipped quietly and no error is raised.
            var viewConversationsPage = ConfigurationStorageService.Instance
                .GetByID(new SystemUserContext(), CURRENT_CONVERSATION_PAGE_ID);
            if (viewConversationsPage != null)
            {
                viewPages.Add(new SilverlightPortalPage()
                {
                    ConfigurationStorageID = CURRENT_CONVERSATION_PAGE_ID,
                    ViewPageName =  "Active Conversations"
                });
            }
            return viewPages.ToArray();
        }
    }

    #region Implementations for the Add Telephony form
    /// <summary>
    /// Data for create
    /// </summary>
    [ValidationRules]
    public class CreateTelephony: IValidationSource
    {
        [TorveNor.Utilities.validation.Rules.EmptyStringRule("Handler Name must be supplied")]
        [PropertyClassification(0, "Handler Name", new string[] { "Handler Data" })]
        public string Name { get; set; }
        /// <summary>
        /// All three channels default to on for a new create form.
        /// </summary>
        private bool sms = true;
        private bool ivr = true;
        private bool sipOut = true;
        [TorveNor.Utilities.validation.Rules.ArrayEmptyRule("At least one phone number must be supplied")]
        [PropertyClassification(2, "Initial Phone Numbers", new string[] { "Handler Data" })]
        public string[] PhoneNumbers { get; set; }
        [PropertyClassification(3, "Use SMS", new string[] { "Handler Data" })]
        public bool Sms
        {
            get
            {
                return sms;
            }
            set
            {
                sms = value;
            }
        }


        [PropertyClassification(4, "Use IVR", new string[] { "Handler Data" })]
        public bool Ivr
        {
            get
            {
                return ivr;
            }
            set
            {
                ivr = value;
            }
        }

        /// <summary>
        /// This shares order 4 with "Use IVR", so the order between those two fields is not set by
        /// this value.
        /// </summary>
        [PropertyClassification(4, "Use SIP", new string[] { "Handler Data" })]
        public bool Sip
        {
            get
            {
                return sipOut;
            }
            set
            {
                sipOut = value;
            }
        }

        public ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            // A handler must use SMS, IVR or both, and leaving both unticked is a fatal issue. The
            // SIP flag is not part of this check.
            if (!this.Sms && !this.Ivr)
                issues.Add(new ValidationIssue(this, "'Use SMS' or 'Use IVR' or both should be selected", null, BreakLevel.Fatal, "Ivr"));

            // PhoneNumbers can be null before the user enters any numbers. The empty case is
            // reported by the ArrayEmptyRule attribute, not here.
            if (this.PhoneNumbers != null)
            {
                foreach (var number in this.PhoneNumbers)
                {
                    string reason;
                    // Every invalid number produces its own issue, with the reason given by
                    // TelephonyNumberData. These issues use BreakLevel.Fatal, like the
                    // SMS/IVR issue above.
                    if (TelephonyNumberData.IsInvalidPhoneNumber(number, out reason))
                    {
                        issues.Add(new ValidationIssue(this, $"Phone number '{number}': {reason}", null, BreakLevel.Fatal, "PhoneNumbers"));
                    }
                }
            }
            return issues.ToArray();
        }

    }
    #endregion

    #region Extension Data for the folder
    /// <summary>
    /// These are the additional settings on the folders that represent the IVR Handler. The flow IDs are required when we set up flows for each IVR/SMS
    /// handler. Role determines what types(if any) phone numebrs in this folder can receive. This provides security restrictions on what types of handlers
    /// the numbers in a folder can be.
    /// </summary>
    [ExtensionForType(typeof(Folder))]
    public class TelephonyHandlerData : AbstractEntityExtensionData
    {
        /// <summary>
        /// The ORM persists these private fields, and the public properties below only wrap them.
        /// </summary>
        [ORMField]
        string ivrFlowID;
        [ORMField]
        string smsFlowID;
        [ORMField]
        string sipOUTFlowID;
        [ORMField]
        bool allowSMS;
        [ORMField]
        bool allowIVR;
        [ORMField]
        bool allowSIPOut;

        [TorveNor.Design.Properties.Attributes.ElementRegistrationPickerEditor(ElementType.Flow)]
        public string IvrFlowId
        {
            get
            {
                return ivrFlowID;
            }
            set
            {
                this.ivrFlowID = value;
            }
        }
        [TorveNor.Design.Properties.Attributes.ElementRegistrationPickerEditor(ElementType.Flow)]
        public string SmsFlowId
        {
            get
            {
                return smsFlowID;
            }
            set
            {
                this.smsFlowID = value;
            }
        }

        [TorveNor.Design.Properties.Attributes.ElementRegistrationPickerEditor(ElementType.Flow)]
        public string SipOutFlowID
        {
            get
            {
                return sipOUTFlowID;
            }
            set
            {
                this.sipOUTFlowID = value;
            }
        }

        public bool AllowSms
        {
            get { return allowSMS; }
            set { allowSMS = value; }
        }

        public bool AllowIvr
        {
            get { return allowIVR; }
            set { allowIVR = value; }
        }

        public bool AllowSIPOut
        {
            get { return allowSIPOut; }
            set { allowSIPOut = value; }
        }

        /// <summary>
        /// Because this returns false, users cannot set this extension data directly. It is filled
        /// in only when the handler is created.
        /// </summary>
        public override bool IsUserSettable { get => false; }
    }

    /// <summary>
    /// Used to edit the basic data for a telephony handler.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class EditTelephonyHandlerData
    {
        public EditTelephonyHandlerData()
        {

        }
        /// <summary>
        /// Only the IVR and SMS settings are copied here. The SIP flow ID and the SIP flag are not
        /// carried into this edit model.
        /// </summary>
        public EditTelephonyHandlerData(TelephonyHandlerData telData)
        {
            IVRFlowId = telData.IvrFlowId;
            SMSFlowId = telData.SmsFlowId;
            AllowIVR = telData.AllowIvr;
            AllowSMS = telData.AllowSms;
        }

        [System.Runtime.Serialization.DataMember]
        public string IVRFlowId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string SMSFlowId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public bool AllowIVR { get; set; }
        [System.Runtime.Serialization.DataMember]
        public bool AllowSMS { get; set; }
    }
    #endregion

    #region UI Utility Classes
    public class AvailablePhoneNumber
    {
        public string PhoneNumber { get; set; }
        public string FriendlyName { get; set; }
        public string CountryCode { get; set; }

        /// <summary>
        /// The friendly name is what gets shown wherever this object is turned into text, for
        /// example in a list of numbers to pick from.
        /// </summary>
        public override string ToString()
        {
            return FriendlyName;
        }
    }
    #endregion

}
