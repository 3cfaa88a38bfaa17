/*
 * Supplies the behavior of the folder that holds HL7 interfaces, adding an "Add HL7 Interface"
 * action and an "Interfaces" portal page. GetFolderActions offers the action only to accounts
 * whose effective permission on the folder includes AddEntity, and the action shows a
 * CreateHL7InterfaceObject in a modal editor. When the user submits, CreateHL7Interface creates
 * the interface under the fixed interfaces folder. It then builds the interface's pre-processing,
 * processing and post-processing flows from its ID and name, copies the chosen settings into the
 * interface data and saves it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Utilities.validation.Rules;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Utilities;
using TorveNor.Utilities.validation;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using WelriFen.Interface;

namespace WelriFen
{
    /// <summary>
    /// This behavior defines the folder under which the HL7 interfaces will be defined
    /// </summary>
    public class HL7InterfacesFolderBehavior : DefaultFolderBehavior, ISystemFolderBehavior
    {
        #region class CreateHL7InterfaceObject
        /// <summary>
        /// Form object edited in the Add HL7 Interface modal; its attributes lay out the property
        /// editor and drive attribute-based validation, such as rejecting an empty Name.
        /// </summary>
        [ValidationRules]
        public class CreateHL7InterfaceObject : IValidationSource
        {
            [EmptyStringRule("HL7 Interface Name must be supplied")]
            [PropertyClassification(0, "Name", new[] { "HL7 Interface" })]
            public string Name { get; set; }

            [LongTextPropertyEditor]
            [PropertyClassification(1, "Description", new[] { "HL7 Interface" })]
            public string Description { get; set; }

            /// <summary>
            /// MessageVersion defaults to v27 and Enabled to true, so an untouched form creates an
            /// enabled interface for that version.
            /// </summary>
            [PropertyClassification(0, "Output Version", new[] { "Settings" })]
            public Message.HL7Version MessageVersion { get; set; } = Message.HL7Version.v27;
            
            [PropertyClassification(new [] { "Settings" }, "Enabled", 1)]
            public bool Enabled { get; set; } = true;
            
            /// <summary>
            /// When RaiseErrorWhenMessageIsNotPerfect it set to false, validation when parsing messages will be minimal
            /// thus even if the message is not perfect, it will try to work with it.
            /// </summary>
            [PropertyClassification(0, "Strict Parsing Mode", new[] { "Settings", "Message Parsing" })]
            public bool RaiseErrorWhenMessageIsNotPerfect { get; set; }
            
            /// <summary>
            /// When OnlyAllowSpecificMessageTypes is set to true, only messages of the type listed in AllowedMessageTypes will be parsed.
            /// Otherwise if it set to false, all types of messages will be allowed to parse.
            /// </summary>
            [PropertyClassification(1, "Only Allow Specific Message Types", new[] { "Settings", "Message Parsing" })]
            public bool OnlyAllowSpecificMessageTypes { get; set; }
            
            /// <summary>
            /// Specifies a list of message types allowed to parse when OnlyAllowSpecificMessageTypes is set to true.
            /// </summary>
            [PropertyClassification(2, "Accepted Message Types", new[] { "Settings", "Message Parsing" })]
            [StringList("MessageTypes")]
            [PropertyHiddenByValue("OnlyAllowSpecificMessageTypes", true, false)]
            public string[] AllowedMessageTypes { get; set; }

            /// <summary>
            /// Feeds the choices for AllowedMessageTypes through the StringList attribute and is
            /// itself hidden from the editor.
            /// </summary>
            [PropertyHidden]
            public string[] MessageTypes
            {
                get
                {
                    // Built once per object from the names of the HL7Message enum and sorted
                    // alphabetically, so the choices appear in name order rather than declaration
                    // order.
                    if (allMessageTypes == null)
                    {
                        allMessageTypes = Enum.GetNames(typeof(Message.HL7Message));
                        Array.Sort(allMessageTypes);
                    }
                    return allMessageTypes;
                }
                // The setter discards any value, so the list always comes from the enum.
                set
                {

                }

            }
            private string[] allMessageTypes;
            
            /// <summary>
            /// Both storage modes are backed by explicit fields and stay at the enum's default
            /// value unless the user picks one.
            /// </summary>
            [DataMember]
            [PropertyClassification(new [] { "Advanced" }, "Sending Message Storage Mode", 1)]
            public HL7DataStorageMode MessageStorageModeOnSend
            {
                get { return storeMessageBodyOnSend; }
                set { storeMessageBodyOnSend = value; }
            }

            [PropertyClassification(new [] { "Advanced" }, "Receiving Message Storage Mode", 1)]
            [DataMember]
            public HL7DataStorageMode MessageStorageModeOnReceive
            {
                get { return storeMessageBodyOnReceive; }
                set { storeMessageBodyOnReceive = value; }
            }

            HL7DataStorageMode storeMessageBodyOnReceive;

            HL7DataStorageMode storeMessageBodyOnSend;

            #region IValidationSource Members

            /// <summary>
            /// Adds no issues of its own; Name is checked through its EmptyStringRule attribute
            /// instead.
            /// </summary>
            public ValidationIssue[] GetValidationIssues()
            {
                List<ValidationIssue> issues = new List<ValidationIssue>();
                return issues.ToArray();
            }

            #endregion


        }
        #endregion
        
        /// <summary>
        /// Starts from the base folder actions and appends the create action only when the current
        /// user may add entities to this folder.
        /// </summary>
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> returnActions = new List<BaseActionType>();
            returnActions.AddRange(base.GetFolderActions(folder, proposedActions, types));

            Account a = UserContextHolder.GetCurrent().GetAccount();
            
            // The lookup is made with a SystemUserContext, but the account whose permission is
            // checked is the current user's.
            FolderPermission folderPermission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, a.AccountID);

            // FolderPermission is treated as flags. For example, if AddEntity were 4 and the
            // effective permission 6, then 4 & 6 gives 4 and the action is added; with an
            // effective permission of 2 the result is 0 and it is not.
            if (((int)FolderPermission.AddEntity & (int)folderPermission) == (int)FolderPermission.AddEntity)
            {
                returnActions.AddRange(new BaseActionType[]
                    {
                        new EditObjectAction(typeof (HL7InterfaceFolderBehavior), "Add HL7 Interface",
                                             "Adds a HL7 interface", null, "Add HL7 Interface",
                                             new CreateHL7InterfaceObject(), null, CreateHL7Interface)
                        {
                            // Opens as a modal dialog and refreshes the folder afterwards so the
                            // new interface appears.
                            DisplayType = ActionDisplayType.Modal,
                            RefreshScope = ActionRefreshScope.Folder
                        }
                    });
            }

            return returnActions.ToArray();
        }

        /// <summary>
        /// Callback of the create action; the argument must be a CreateHL7InterfaceObject,
        /// otherwise an ArgumentException is thrown before anything is created.
        /// </summary>
        private void CreateHL7Interface(AbstractUserContext userContext, object o)
        {
            CreateHL7InterfaceObject createObject = o as CreateHL7InterfaceObject;
            if (createObject == null)
                throw new ArgumentException("Object must be of type CreateHL7InterfaceObject", "o");

            var data = new HL7InterfaceData();
            // The interface must be created first because its returned ID is needed to set up the
            // three flows below.
            string interfaceId = HL7InterfaceService.Instance.Create(userContext, createObject.Name, createObject.Description, HL7Constants.HL7_INTERFACES_FOLDER, data);


            // Each flow is set up for this interface and named from the interface name through the
            // matching Build...FlowName helper.
            data.PreProcessingFlow = HL7FlowsHelper.SetupPreProcessingFlow(interfaceId, HL7FlowsHelper.BuildPreProcessingFlowName(createObject.Name));
            data.ProcessingFlow = HL7FlowsHelper.SetupProcessingFlow(interfaceId, HL7FlowsHelper.BuildProcessingFlowName(createObject.Name));
            data.PostProcessingFlow = HL7FlowsHelper.SetupPostProcessingFlow(interfaceId, HL7FlowsHelper.BuildPostProcessingFlowName(createObject.Name));
            // The settings chosen on the create object are copied across to the interface data.
            data.Enabled = createObject.Enabled;
            data.Version = createObject.MessageVersion;
            data.RaiseErrorWhenMessageIsNotPerfect = createObject.RaiseErrorWhenMessageIsNotPerfect;
            data.OnlyAllowSpecificMessageTypes = createObject.OnlyAllowSpecificMessageTypes;
            data.AllowedMessageTypes = createObject.AllowedMessageTypes;
            data.MessageStorageModeOnReceive = createObject.MessageStorageModeOnReceive;
            data.MessageStorageModeOnSend = createObject.MessageStorageModeOnSend;

            // A second save stores the flows and settings on the interface folder that was already
            // created.
            HL7InterfaceService.Instance.SaveFolderWithData(userContext, interfaceId, data);
        }

        /// <summary>
        /// Creates a subfolder under entityID with a new sequential GUID as its ID, the given name,
        /// and HL7RulesFolderBehavior as its behavior.
        /// </summary>
        private void CreateInterfaceRuleSet(AbstractUserContext userContext, string entityID, string ruleSetName)
        {
            FolderService.Instance.CreateSubFolder(userContext, SequentialGuid.NewGuid().ToString(), ruleSetName, typeof(HL7RulesFolderBehavior).FullName, entityID);
        }

        public override ViewPageData[] GetViewPages(Folder folder)
        {
            List<ViewPageData> viewPages = new List<ViewPageData>();
            viewPages.AddRange(base.GetViewPages(folder));
            // Adds the Interfaces portal page after the base pages, identified by the same value
            // as ALL_INTERFACES_PAGE_ID.
            viewPages.Add(new SilverlightPortalPage("Interfaces", -100, null,
                "52e79556-7aa4-48c5-a482-3f4faf103b12"));

            return viewPages.ToArray();
        }
    }
}
