/*
 * Per-folder data for one HL7 interface. It builds on the base parsing settings and adds an
 * enabled flag, a thread-queue count, IDs of the pre-, main and post-processing flows, and storage
 * modes for sent and received messages. Setting Enabled immediately pushes the folder's state to
 * the folder service. The send and receive counters are static, so they are shared by all
 * interfaces in the process, and the View Stats action shows them. Static helpers find an
 * interface's data from a folder ID or a folder and throw when either is missing. Saving clears
 * the cached interface options in HL7InterfaceService.
 */
using System;
using System.Linq;
using FenveLix;
using TorveNor.Data.ORMapper;
using WelriFen.Interface;
using TorveNor.ServiceLayer;
using System.Collections.Generic;
using System.ComponentModel;
using WelriFen;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace WelriFen
{
    [WritableAttribute]
	[ExtensionForType(typeof(Folder))]
	[CategoryClassification(0, new[] { "HL7 Inteface" })]
	[CategoryClassification(1, new[] { "Settings" })]
	[CategoryClassification(2, new[] { "Settings", "Message Parsing" })]
	[CategoryClassification(3, new[] { "Settings", "Advanced" })]

	public class HL7InterfaceData : BaseHL7InterfaceData, IValidationSource
    {
        // Static and not ORM fields, so every interface shares these counts and they start from
        // zero in each process.
        public static ulong MessageReceivedCount { get; set; } = 0;
        public static ulong MessageSentCount { get; set; } = 0;

		[DataMember]
		[PropertyClassification(new[] { "Settings" }, "Enabled", 1)]
        public bool Enabled
		{
			get { return enabled; }
			set
			{
				enabled = value;
				// Each assignment calls the folder service, which maps true to the state Enabled
				// and false to Disabled.
				SetFolderEnabledState();
			}
		}

		[DataMember]
		[PropertyClassification(new[] { "Settings" }, "Max Thread Job Queues", 2)]
		public int NumberOfThreadJobQueues
		{
			get { return maxNumThreadQueues; }
			set
			{
				maxNumThreadQueues = value;
				// Restarts the round-robin so the next QueueIndex call returns 1.
				index = 1;
			}	
		}

		// Hands out queue numbers round-robin from 1 to maxNumThreadQueues. For example, with 2
		// queues the calls return 1, 2, then index 3 exceeds 2 and is reset, so the next returns
		// 1. With 0 or fewer queues every call returns 1.
		internal int QueueIndex()
		{
			if(index > maxNumThreadQueues)
			{
				index = 1;
			}
			return index++;
		}

		private void SetFolderEnabledState()
		{
			FolderService.Instance.SetFolderState(UserContextHolder.GetCurrent(), this.EntityId, (this.Enabled == true) ? "Enabled" : "Disabled");
		}

		[ORMField]
		[WritableValue]
		private bool enabled = true;

		public override BaseActionType[] GetEntityActions(BaseActionType[] proposedActions, EntityActionType[] types)
		{
			var acts = new List<BaseActionType>();
			acts.AddRange(base.GetEntityActions(proposedActions, types));

			// The counts are static, so every interface's View Stats shows the same process-wide
			// totals.
			acts.Add(new DisplayStringAction("View Stats", "Shows current send / rec counts", $"Received: {MessageReceivedCount} and Sent: {MessageSentCount}", false, false));
			return acts.ToArray();
		}

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName) 
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [DataMember]
        [PropertyClassification(new[]{"Settings", "Advanced"}, "Sending Message Storage Mode", 1)]
        public HL7DataStorageMode MessageStorageModeOnSend
        {
            get { return storeMessageBodyOnSend; }
            set { storeMessageBodyOnSend = value; }
        }

        [DataMember]
        [PropertyClassification(new[] { "Settings", "Advanced" }, "Receiving Message Storage Mode", 1)]
		public HL7DataStorageMode MessageStorageModeOnReceive
        {
            get { return storeMessageBodyOnReceive; }
            set { storeMessageBodyOnReceive = value; }
        }

		// Interface Specific
		// The Processing Flows
		[ORMField]
		[WritableValue]
		private string processingFlowId;
		
		[ORMField]
		[WritableValue]
		private string preProcessingFlowId;
		
		[ORMField]
		[WritableValue]
		private string postProcessingFlowId;

		[PropertyHidden]
		public string ProcessingFlow
		{
			get { return processingFlowId; }
			set { this.processingFlowId = value; }
		}

		[PropertyHidden]
		public string PreProcessingFlow
		{
			get { return preProcessingFlowId; }
			set { this.preProcessingFlowId = value; }
		}

		[PropertyHidden]
		public string PostProcessingFlow
		{
			get { return postProcessingFlowId; }
			set { this.postProcessingFlowId = value; }
		}

		public ValidationIssue[] GetValidationIssues()
		{
			List<ValidationIssue> issues = new List<ValidationIssue>();

			return issues.ToArray();
		}

		// Defaults to 2 and is persisted, while index below is not, so each loaded instance starts
		// its round-robin at 1.
		[ORMField]
		[WritableValue]
		int maxNumThreadQueues = 2;

		int index = 1;

		public override bool IsUserSettable => false;

		/// <summary>
		/// The name of the interface folder this data belongs to, or null when the folder is gone.
		/// </summary>
		public string FolderName
		{
			get
			{
				// Uses a system context, unlike GetHL7InterfaceData, which uses the current user's
				// context.
				Folder folder = FolderService.Instance.GetByID(new SystemUserContext(), EntityId);
				return folder == null ? null : folder.EntityName;
			}
		}

		// Throws ArgumentNullException for a null or empty ID and FolderNotFoundException when no
		// folder matches, then reads the extension data from the folder.
		internal static HL7InterfaceData GetHL7InterfaceData(string hl7InterfaceId)
		{
			if (string.IsNullOrEmpty(hl7InterfaceId))
			{
				throw new ArgumentNullException("hl7InterfaceId");
			}

			var folderService = FolderService.Instance;
			var folder = folderService.GetByID(UserContextHolder.GetCurrent(), hl7InterfaceId);

			if (folder == null)
			{
				throw new FolderNotFoundException("HL7 Interface folder is not found with Id: " + hl7InterfaceId);
			}

			return GetHL7InterfaceDataFromFolder(folder);
		}

		internal static HL7InterfaceData GetHL7InterfaceDataFromFolder(Folder folder)
		{
			if (folder == null)
			{
				throw new ArgumentNullException("folder");
			}
			// When the folder has no HL7 extension, a plain Exception is thrown instead of
			// returning null.
			HL7InterfaceData interfaceData = folder.GetExtensionData<HL7InterfaceData>();

			if (interfaceData == null)
			{
				throw new Exception("HL7 Interface data does not exist in folder with Id: " + folder.FolderID);
			}

			return interfaceData;
		}

		public override void BeforeSave()
		{
			base.BeforeSave();
			// this is need to make sure the lookup mechanism for the interfaces is updated
			HL7InterfaceService.CleanOptionsCache();
		}

		internal void IncrementReceivedCount()
		{
			MessageReceivedCount++;
		}

		internal void IncrementSentCount()
		{
			MessageSentCount++;
		}

		// Both storage modes start at Full for a new interface.
		[ORMField]
		[WritableValue]
		private HL7DataStorageMode storeMessageBodyOnReceive = HL7DataStorageMode.Full;
		[ORMField]
		[WritableValue]
		private HL7DataStorageMode storeMessageBodyOnSend = HL7DataStorageMode.Full;
	}
}
