/*
 * Holds the settings of an HL7 interface as extension data attached to a Folder, with each field
 * marked ORMField persisted alongside the folder. BaseHL7InterfaceData carries the message parsing
 * options: output version, strict mode and an optional whitelist of message types picked from a
 * sorted list of the HL7Message enum names. HL7InterfaceData adds the processing flow ids, the
 * enabled switch, the storage modes and process-wide send/receive counters. Setting Enabled pushes
 * the new state to FolderService straight away, and saving clears HL7InterfaceService's options
 * cache. The static lookup helpers go from an interface id to its folder, then to this extension
 * data, and throw at each step where nothing is found.
 */
using System;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Actions;
using System.Collections.Generic;
using TorveNor.ServiceLayer;
using System.ComponentModel;
using System.Runtime.Serialization;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor;
using TorveNor.ServiceLayer.Security;
using TorveNor.ProcessModel.Validation;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ProcessModel.DataTypes;
using TorveNor.ServiceLayer.Utilities;
using FenveLix;
using WelriFen.Interface;

namespace WelriFen
{
    [ExtensionForType(typeof(Folder))]
    [Writable]
    public class BaseHL7InterfaceData : AbstractEntityExtensionData
    {
        /// <summary>
        /// New interfaces return inbound messages as v27 until another output version is chosen.
        /// </summary>
        [ORMField]
        private HL7Version version = HL7Version.v27;

        /// <summary>
        /// Strict parsing starts off, so imperfect messages don't raise errors unless this is
        /// switched on.
        /// </summary>
        [ORMField("raise_error_when_msgnotperf")]
        private Boolean raiseErrorWhenMessageIsNotPerfect = false;

        [ORMField("filter_message_types")]
        private Boolean onlyAllowSpecificMessageTypes = false;

        /// <summary>
        /// StringArrayFieldConverter stores the whole array in one persisted field; the field stays
        /// null until a selection is made.
        /// </summary>
        [ORMField(typeof(StringArrayFieldConverter))]
        private String[] allowedMessageTypes;

        
        /// <summary>
        /// The version that the interface will return inbound messages as
        /// </summary>
        [PropertyClassification(0, "Output Version", "Settings"), WritableValue]
        public HL7Version Version { get { return this.version; } set { this.version = value; } }

        [PropertyClassification(0, "Strict Parsing Mode", "Settings", "Message Parsing"), WritableValue]
        public Boolean RaiseErrorWhenMessageIsNotPerfect
        {
            get
            {
                return raiseErrorWhenMessageIsNotPerfect;
            }
            set
            {
                raiseErrorWhenMessageIsNotPerfect = value;
            }
        }

        [WritableValue, PropertyClassification(1, "Only Allow Specific Message Types", "Settings", "Message Parsing")]
        public Boolean OnlyAllowSpecificMessageTypes
        {
            get { return onlyAllowSpecificMessageTypes; }
            set { onlyAllowSpecificMessageTypes = value; }
        }

        /// <summary>
        /// Visibility depends on the value of OnlyAllowSpecificMessageTypes, and StringList names
        /// the MessageTypes property below as the source of choices, so renaming that property
        /// breaks the link.
        /// </summary>
        [WritableValue, PropertyClassification(2, "Accepted Message Types", "Settings", "Message Parsing")]
        [PropertyHiddenByValue("OnlyAllowSpecificMessageTypes", true)]
        [StringList("MessageTypes")]
        public String[] AllowedMessageTypes { get { return this.allowedMessageTypes; } set { this.allowedMessageTypes = value; } }

        /// <summary>
        /// Lazily built cache of the enum names, filled once per instance on first read.
        /// </summary>
        private String[] allMessageTypes;
        [PropertyHidden]
        public String[] MessageTypes
        {
            get
            {
                // On first read the HL7Message enum names are fetched and sorted in place, for
                // example entries starting with A come before those starting with O. The cached
                // array itself is returned, so a caller that changes its elements changes the
                // cache.
                if(allMessageTypes == null)
                {
                    allMessageTypes = System.Enum.GetNames(typeof(Message.HL7Message));
                    Array.Sort(allMessageTypes); // we want the message types in alphabetical order, so the dropdown makes more sense
                }

                return this.allMessageTypes;
            }
            // Assignments are discarded, so the list always reflects the enum.
            set
            {
                
            }
        }

        public override bool IsUserSettable
        {
            get { return false; }
        }
    }

    /// <summary>
    /// HL7 Interface data includes interface specific parsing and process routing settings
    /// </summary>
    [ExtensionForType(typeof(Folder))][Writable]
    public class HL7InterfaceData : BaseHL7InterfaceData, IValidationSource
    {
        [ORMField, WritableValue]
        private String processingFlowId;

        [ORMField, WritableValue]
        private String preProcessingFlowId;

        [ORMField, WritableValue]
        private String postProcessingFlowId;

        /// <summary>
        /// These static counters are shared by every interface instance in the process, and unlike
        /// the settings fields they carry no ORMField attribute.
        /// </summary>
        public static ulong MessageReceivedCount { get; set; }

        public static ulong MessageSentCount { get; set; }

        [ORMField]
        [WritableValue]
        private bool enabled = true;

        /// <summary>
        /// Every assignment, even one that leaves the value unchanged, also updates the folder's
        /// state through FolderService.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "Settings" }, "Enabled", 1)]
        public bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
                SetFolderEnabledState();
            }
        }

        private void SetFolderEnabledState()
        {
            // Runs under the current user context on this entity's folder, and maps true to
            // "Enabled" and false to "Disabled".
            FolderService.Instance.SetFolderState(UserContextHolder.GetCurrent(), EntityId, Enabled ? "Enabled" : "Disabled");
        }

        /// <summary>
        /// Keeps the base actions first and appends a "View Stats" action. Its text is formatted
        /// when this method runs, so it shows a snapshot of the counters, for example "Received: 5
        /// and Sent: 3".
        /// </summary>
        public override BaseActionType[] GetEntityActions(BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> defaultActionTypes = new List<BaseActionType>();
            defaultActionTypes.AddRange(base.GetEntityActions(proposedActions, types));
            defaultActionTypes.Add(new DisplayStringAction(
                "View Stats", 
                "Shows current send / rec counts",
                String.Format("Received: {0} and Sent: {1}", HL7InterfaceData.MessageReceivedCount, HL7InterfaceData.MessageSentCount)));

            return defaultActionTypes.ToArray();
        }

        [PropertyHidden]
        public String ProcessingFlow
        {
            get
            {
                return this.processingFlowId;
            }
            set
            {
                this.processingFlowId = value;
            }
        }

        [PropertyHidden]
        public String PreProcessingFlow
        {
            get
            {
                return this.preProcessingFlowId;
            }
            set
            {
                this.preProcessingFlowId = value;
            }
        }

        [PropertyHidden]
        public String PostProcessingFlow
        {
            get
            {
                return this.postProcessingFlowId;
            }
            set
            {
                this.postProcessingFlowId = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local first, so a subscriber removed between the null check
        /// and the call can't make the call fail.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;

            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }


        public ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            return issues.ToArray();
        }

        public override bool IsUserSettable
        {
            get { return false; }
        }


        /// <summary>
        /// Throws ArgumentNullException for a null or empty id, and FolderNotFoundException when no
        /// folder has that id; otherwise the extension data is read from the folder.
        /// </summary>
        internal static HL7InterfaceData GetHL7InterfaceData(string hl7InterfaceId)
        {
            if (string.IsNullOrEmpty(hl7InterfaceId))
                throw new ArgumentNullException("hl7InterfaceId");

            //Get folder by id
            Folder folderConfig = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), hl7InterfaceId);

            if (folderConfig == null)
                throw new FolderNotFoundException("HL7 Interface folder is not found with Id: " + hl7InterfaceId);

            //Get HL7 extension data from folder
            return GetHL7InterfaceDataFromFolder(folderConfig);
        }

        /// <summary>
        /// A folder that exists but has no HL7 extension data throws a plain Exception that names
        /// the folder id.
        /// </summary>
        internal static HL7InterfaceData GetHL7InterfaceDataFromFolder(Folder folder)
        {
            if (folder == null)
                throw new ArgumentNullException("folder");

            HL7InterfaceData configData = folder.GetExtensionData<HL7InterfaceData>();

            if (configData == null)
                throw new Exception("HL7 Interface data does not exist in folder with Id: " + folder.FolderID);

            return configData;
        }

        /// <summary>
        /// The base save logic runs first, then HL7InterfaceService's options cache is cleared, so
        /// nothing cached from the previous settings survives the save.
        /// </summary>
        public override void BeforeSave()
        {
            base.BeforeSave();

            HL7InterfaceService.CleanOptionsCache();
        }

        /// <summary>
        /// These instance methods update the static counters, so an increment through any interface
        /// shows in every interface's stats.
        /// </summary>
        internal void IncrementReceivedCount()
        {
            MessageReceivedCount++;
        }

        internal void IncrementSentCount()
        {
            MessageSentCount++;
        }

        /// <summary>
        /// Sent and received messages are both stored in Full mode unless configured otherwise.
        /// </summary>
        [ORMField, WritableValue]
        private HL7DataStorageMode storeMessageBodyOnSend = HL7DataStorageMode.Full;

        [DataMember]
        [PropertyClassification(new[] { "Advanced" }, "Sending Message Storage Mode", 1)]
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

        [ORMField, WritableValue]
        private HL7DataStorageMode storeMessageBodyOnReceive = HL7DataStorageMode.Full;

        [DataMember]
        [PropertyClassification(new[] { "Advanced" }, "Receiving Message Storage Mode", 1)]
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
    }
}
