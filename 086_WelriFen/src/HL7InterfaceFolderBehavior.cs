/*
 * Makes a designer project folder act as an HL7 interface. The folder is shown only in the studio
 * portal, and its description is built as HTML from the interface's stored settings and today's
 * statistics. GetFolderActions builds the action menu; the interface-specific actions appear only
 * for accounts with write permission on the folder. The callbacks wired into those actions each
 * load the interface data by folder id, change one piece, and save it back through
 * HL7InterfaceService.SaveFolderWithData. Deleting an interface is queued as a background thread
 * job rather than done in the request.
 */
using WelriFen.DataStorage;
using WelriFen.Emitters;
using WelriFen.Receivers;
using TorveNor.Utilities;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ClientEvents;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace WelriFen
{
    /// <summary>
    /// Folder behavior that users cannot attach or detach themselves, cannot be a root folder, and
    /// accepts any entity type as content.
    /// </summary>
    public class HL7InterfaceFolderBehavior : DesignerProjectFolder
    {
        public override bool IsVisible(Folder f)
        {
            // Visibility depends only on the current user context's StudioPortal flag, not on the
            // folder passed in.
            return UserContextHolder.GetCurrent().StudioPortal;
        }

        /// <summary>
        /// Returning false here and in CanBeUnset keeps users from adding or removing this behavior
        /// on a folder through the designer.
        /// </summary>
        public override bool CanBeSetByUser()
        {
            return false;
        }

        public override bool CanBeUnset()
        {
            return false;
        }

        public override string GetFolderShortTypeName(Folder f)
        {
            return "HL7 Interface";
        }

        public override bool CanAddEntity(AbstractFolderEntity folderEntity)
        {
            return true;
        }

        public override string GetFolderEntityDescription(Folder f, string currentDescription, bool forHeader)
        {
            // Builds an HTML fragment for the folder: name, enabled flag, output version, an
            // optional description, and today's counters when they exist.
            HL7InterfaceData data = HL7InterfaceData.GetHL7InterfaceDataFromFolder(f);

            StringBuilder description = new StringBuilder();

            description.Append("<html><body>");

            description.Append("<p><span>Name: </span><span style=\"font-weight:bold\">");
            // The name and description are user-entered text, so they are HTML-encoded; a null
            // name is shown as "n/a".
            description.Append(WebUtility.HtmlEncode(f.EntityName ?? "n/a"));
            description.Append("</span></p>");

            description.Append("<p><span>Enabled: </span><span style=\"font-weight:bold\">");
            description.Append(data.Enabled);
            description.Append("</span></p>");

            description.Append("<p><span>Output Version: </span><span style=\"font-weight:bold\">");
            description.Append(data.Version);
            description.Append("</span></p>");

            // The description paragraph is left out entirely when the description is null or
            // empty.
            if (!string.IsNullOrEmpty(f.EntityDescription))
                description.AppendFormat("<p><span>Description: </span></p>{0}", WebUtility.HtmlEncode(f.EntityDescription));

            // Statistics
            InterfaceStatistics stat = InterfaceStatistics.GetInterfaceStatisticsForToday(f.FolderID);
            // No statistics record for today means the counters section is skipped. An interface
            // with no activity today therefore shows only name, enabled state, version and
            // description.
            if (stat != null)
            {
                description.Append("<p><span>Number of tasks: </span><span style=\"font-weight:bold\">");
                description.Append(stat.Tasks);
                description.Append("</span></p>");

                description.Append("<p><span>Number of received messages: </span><span style=\"font-weight:bold\">");
                description.Append(stat.MessagesReceived);
                description.Append("</span></p>");

                description.Append("<p><span>Number of sent messages: </span><span style=\"font-weight:bold\">");
                description.Append(stat.MessagesSent);
                description.Append("</span></p>");
            }

            description.Append("</body></html>");

            return description.ToString();
        }

        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            // Starts from the platform-proposed actions with delete-folder and move actions
            // removed, so the interface is removed only through "Delete Interface".
            List<BaseActionType> result = FilterProposedActions(proposedActions);

            Account acount = UserContextHolder.GetCurrent().GetAccount();
            // The permission lookup runs under a system user context but is evaluated for the
            // current user's account id.
            FolderPermission permission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, acount.AccountID);

            HL7InterfaceData interfaceData = folder.GetExtensionData<HL7InterfaceData>();

            // Bitwise test that the Write flag is fully present in the effective permission. If
            // the AND yields 0, the method returns only the filtered proposed actions.
            if (((int)FolderPermission.Write & (int)permission) == (int)FolderPermission.Write)
            {
                // Each of the three flow-creation actions is offered only while that flow is
                // missing from the folder. The suggested name is derived from the folder's name.
                if (!HL7FlowsHelper.PreProcessingFlowExistsInFolder(folder))
                {
                    result.Add(new GetStringAction("Add Pre Process Flow", "Adds PreProcessing Flow", SetupPreProcessingFlowCallBack, "Create Pre Processing Flow", "Enter Flow Name", HL7FlowsHelper.BuildPreProcessingFlowName(folder.EntityName)) { Order = 1, DisplayType = ActionDisplayType.Normal });
                }
                if (!HL7FlowsHelper.ProcessingFlowExistsInFolder(folder))
                {
                    result.Add(new GetStringAction("Add Process Flow", "Adds Processing Flow", SetupProcessingFlowCallBack, "Create Processing Flow", "Enter Flow Name", HL7FlowsHelper.BuildProcessingFlowName(folder.EntityName)) { Order = 2, DisplayType = ActionDisplayType.Normal });
                }
                if (!HL7FlowsHelper.PostProcessingFlowExistsInFolder(folder))
                {
                    result.Add(new GetStringAction("Add Post Process Flow", "Adds Post Processing Flow", SetupPostProcessingFlowCallBack, "Create Post Processing Flow", "Enter Flow Name", HL7FlowsHelper.BuildPostProcessingFlowName(folder.EntityName)) { Order = 3, DisplayType = ActionDisplayType.Normal });
                }

                // Order sets the menu position. The two TCP/IP receiver actions share Order 5, and
                // the file receiver (4) and flow receiver (6) sit on either side of them.
                result.Add(new AddEntityAction(typeof(TCPIPReceiver), "TCP/IP Receiver", "Adds a new TCP/IP receiver", "Add Receivers", "Add TCP/IP Receiver") { Order = 5, DisplayType = ActionDisplayType.Normal });

                result.Add(new AddEntityAction(typeof(TCPIPSSLReceiver), "TCP/IP SSL Receiver", "Adds a new TCP/IP receiver that supports TLS and SSL", "Add Receivers", "Add TCP/IP Receiver") { Order = 5, DisplayType = ActionDisplayType.Normal });

                // File and flow receivers are added through an edit provider built for this folder
                // id; the helper's edit method is the save callback.
                result.Add(new EditProviderAction("File Receiver", "Adds file receiver", "Add Receivers",
                    ReceiversActionHelper.GetFileReceiverProvider(folder.FolderID), ReceiversActionHelper.EditFileReceiverJobObject) { Order = 4, DisplayType = ActionDisplayType.Normal });

                result.Add(new EditProviderAction("Flow Receiver", "Adds flow receiver", "Add Receivers",
                    ReceiversActionHelper.GetFlowReceiverProvider(folder.FolderID), ReceiversActionHelper.EditFlowReceiverJobObject) { Order = 6, DisplayType = ActionDisplayType.Normal });

                result.Add(new AddEntityAction(typeof(FileEmitter), "File Emitter", "Adds a new file emitter", "Add Emitters", "Add File Emitter") { Order = 7, DisplayType = ActionDisplayType.Normal });
                result.Add(new AddEntityAction(typeof(TCPIPEmitter), "TCP/IP Emitter", "Adds a new TCP/IP emitter", "Add Emitters", "Add TCP/IP Emitter") { Order = 8, DisplayType = ActionDisplayType.Normal });

                // Adds an emitter that forwards messages to another HL7 interface.
                result.Add(new AddEntityAction(typeof(InterfaceEmitter), "Redirect to HL7 Interface", "Adds a new interface emitter", "Add Emitters", "Add Emitter to Redirect To HL7 Interface") { Order = 9, DisplayType = ActionDisplayType.Normal });

                // Settings
                result.Add(new EditObjectAction(typeof(HL7InterfaceData), "Settings", "Edits interface settings", null, "Edit HL7 Interface Settings", interfaceData, EditInterfaceData) { Order = 99, DisplayType = ActionDisplayType.Normal });

                // Give the user the ability to create new Processing Flows
                result.Add(new CreateFlowAction() { Name = "Create Processing Flow", Order = 100, DisplayType = ActionDisplayType.Normal, Category = "Create Flows", BehaviorType = typeof(ProcessingFlowBehavior).FullName });

                // Allow creation of a Receiver Flow
                result.Add(new GetStringAction("Create Receiver Flow", "Adds a Flow to act as a message receiver", SetupReceiverFlowCallback, "Create Receiver Flow", "Enter Flow Name", "")
                { Order = 101, DisplayType = ActionDisplayType.Normal, Category = "Create Flows" });

                // Only one toggle is shown, matching the current Enabled state. "Turn On" gets
                // Order 0 so a disabled interface shows it first, while "Turn Off" shares Order
                // 101 with "Create Receiver Flow".
                if (interfaceData.Enabled)
                    result.Add(new YesNoAction("Turn Off", "Disables the HL7 Interface", DisableHL7Interface, "Disable HL7 Interface", "Are you sure you want to turn off this HL7 Interface?") { Order = 101, DisplayType = ActionDisplayType.Normal });
                else
                    result.Add(new YesNoAction("Turn On", "Enables the HL7 Interface", EnableHL7Interface, "Enable HL7 Interface", "Are you sure you want to turn on this HL7 Interface?") { Order = 0, DisplayType = ActionDisplayType.Normal });

                // The refresh scope is Entire because the folder itself disappears from the tree
                // once deletion runs.
                result.Add(new YesNoAction("Delete Interface", "This deletes the interface, all emitters and receivers.", DeleteInterface, "Are you sure?", "Delete interface?")
                {
                    RefreshScope = ActionRefreshScope.Entire
                });
            }

            return result.ToArray();
        }


        /// <summary>
        /// Queues a job for the current time under the name "hl7_delete_interface". Inside the job
        /// the interface data is loaded first, then the folder is deleted, then the data record is
        /// deleted. Afterwards the interfaces folder is refreshed and clients are told the folder
        /// was removed.
        /// </summary>
        private void DeleteInterface(AbstractUserContext userContext, string entityID)
        {
            ThreadJobService.AddToQueue(DateTime.Now, new DefaultThreadJob(() =>
            {
                HL7InterfaceData data = HL7InterfaceData.GetHL7InterfaceData(entityID);
                FolderService.Instance.DeleteFolder(userContext, entityID, false);
                data.Delete();

                HL7InterfacesFolderBehavior.RefreshFolder();

                // refresh the project tree view
                var evId = FolderMessage.FolderChangeEventId;
                // Clients are told the folder was removed from under a fixed parent folder id, so
                // open project trees drop the node without reloading.
                var response = new FolderRemovedMessage { ParentFolderId = "78FB984A-78F5-4C00-971B-F8FF28BA619B", FolderId = entityID };
                ClientEventsService.SendEvent(evId, response);
            }), "hl7_delete_interface");

        }

        /// <summary>
        /// A null or empty proposal array yields an empty list. Matching is case-sensitive: an
        /// exact "Delete Folder" name, or any name starting with "Move", is dropped.
        /// </summary>
        private List<BaseActionType> FilterProposedActions(BaseActionType[] proposedActions)
        {
            List<BaseActionType> result = new List<BaseActionType>();
            if (proposedActions != null && proposedActions.Length > 0)
                foreach (BaseActionType baseActionType in proposedActions)
                {
                    if (baseActionType.Name.Equals("Delete Folder") || baseActionType.Name.StartsWith("Move"))
                        continue;

                    result.Add(baseActionType);
                }
            return result;
        }

        /// <summary>
        /// Receives the HL7InterfaceData object edited through the Settings action and saves it
        /// against the entity id the object itself carries.
        /// </summary>
        private void EditInterfaceData(AbstractUserContext usercontext, object obj)
        {
            HL7InterfaceData data = (HL7InterfaceData)obj;
            HL7InterfaceService.Instance.SaveFolderWithData(usercontext, data.EntityId, data);
        }

        /// <summary>
        /// Enable and disable are both delegated entirely to HL7InterfaceService, using the
        /// confirming user's context.
        /// </summary>
        private void DisableHL7Interface(AbstractUserContext userContext, string entityID)
        {
            HL7InterfaceService.Instance.DisableInterface(userContext, entityID);
        }

        private void EnableHL7Interface(AbstractUserContext userContext, string entityID)
        {
            HL7InterfaceService.Instance.EnableInterface(userContext, entityID);
        }


        // Sets up the standard Processing flow for an interface
        public void SetupProcessingFlowCallBack(AbstractUserContext user, string entityId, string flowName)
        {
            // Guards shared by all the flow callbacks: a null id or name throws
            // ArgumentNullException. A name made only of whitespace, such as "   ", trims to empty
            // and throws ArgumentException.
            if (entityId == null)
                throw new ArgumentNullException(nameof(entityId));
            if (flowName == null)
                throw new ArgumentNullException(nameof(flowName));
            if (flowName.Trim() == string.Empty)
                throw new ArgumentException("Flow Name cannot be empty", nameof(flowName));

            HL7InterfaceData data = HL7InterfaceData.GetHL7InterfaceData(entityId);
            // The helper creates the flow for this interface and returns the reference, which is
            // stored in ProcessingFlow before the whole data object is saved.
            data.ProcessingFlow = HL7FlowsHelper.SetupProcessingFlow(entityId, flowName);
            HL7InterfaceService.Instance.SaveFolderWithData(user, entityId, data);
        }

        // Sets up a Receiver flow as the Processing flow for an interface
        private void SetupReceiverFlowCallback(AbstractUserContext userContext, string entityId, string flowName)
        {

            if (entityId == null)
                throw new ArgumentNullException(nameof(entityId));
            if (flowName == null)
                throw new ArgumentNullException(nameof(flowName));
            if (flowName.Trim() == string.Empty)
                throw new ArgumentException("Flow Name cannot be empty", nameof(flowName));

            // Pull the data for the interface
            HL7InterfaceData data = HL7InterfaceData.GetHL7InterfaceData(entityId);

            // setup the processing flow for the interface
            data.ProcessingFlow = HL7FlowsHelper.SetupReceiverFlow(entityId, flowName);

            // save the interface
            HL7InterfaceService.Instance.SaveFolderWithData(userContext, entityId, data);


        }

        // Sets up the standard Pre Processing flow for an interface
        public void SetupPreProcessingFlowCallBack(AbstractUserContext user, string entityId, string flowName)
        {
            if (entityId == null)
                throw new ArgumentNullException(nameof(entityId));
            if (flowName == null)
                throw new ArgumentNullException(nameof(flowName));
            if (flowName.Trim() == string.Empty)
                throw new ArgumentException("Flow Name cannot be empty", nameof(flowName));

            HL7InterfaceData data = HL7InterfaceData.GetHL7InterfaceData(entityId);
            // Same load, assign and save sequence as the processing flow, but writes
            // PreProcessingFlow.
            data.PreProcessingFlow = HL7FlowsHelper.SetupPreProcessingFlow(entityId, flowName);
            HL7InterfaceService.Instance.SaveFolderWithData(user, entityId, data);
        }

        // Sets up the standard Post Processing flow for an interface
        public void SetupPostProcessingFlowCallBack(AbstractUserContext user, string entityId, string flowName)
        {
            if (entityId == null)
                throw new ArgumentNullException(nameof(entityId));
            if (flowName == null)
                throw new ArgumentNullException(nameof(flowName));
            if (flowName.Trim() == string.Empty)
                throw new ArgumentException("Flow Name cannot be empty", nameof(flowName));


            HL7InterfaceData data = HL7InterfaceData.GetHL7InterfaceData(entityId);

            // Writes PostProcessingFlow. Once saved, the "Add Post Process Flow" action is no
            // longer offered for this folder.
            data.PostProcessingFlow = HL7FlowsHelper.SetupPostProcessingFlow(entityId, flowName);
            HL7InterfaceService.Instance.SaveFolderWithData(user, entityId, data);
        }

        /// <summary>
        /// Name of the page opened by default for this folder.
        /// </summary>
        public override string GetDefaultPageName(Folder folder)
        {
            return "Interface";
        }


        /// <summary>
        /// Extra view data holds the folder description, which may be null, and the interface's
        /// Enabled flag read from its stored data.
        /// </summary>
        public override DataPair[] GetAdditionalFolderViewData(Folder f)
        {
            List<DataPair> pairs = new List<DataPair>();
            HL7InterfaceData data = HL7InterfaceData.GetHL7InterfaceDataFromFolder(f);
            pairs.Add(new DataPair("Description", f.EntityDescription));
            pairs.Add(new DataPair("Enabled", data.Enabled));
            return pairs.ToArray();
        }

        protected override string GetDefaultCacheConfigurationName()
        {
            // No override logic: it returns the base class's default cache configuration name.
            return base.GetDefaultCacheConfigurationName();
        }

        protected override string GetCacheConfigurationNameForType(Type t)
        {
            // Any type derived from the abstract HL7 emitter or receiver types uses the
            // "Default.MemoryCache" configuration; all other types fall back to the base choice.
            if (typeof(AbstractHL7Emitter).IsAssignableFrom(t) || typeof(AbstractHL7Receiver).IsAssignableFrom(t))
            {
                return "Default.MemoryCache";
            }
            return base.GetCacheConfigurationNameForType(t);
        }

        /// <summary>
        /// Returning false keeps an HL7 interface folder from being placed at the root.
        /// </summary>
        public override bool? CanBeRootFolder()
        {
            return false;
        }
    }
}
