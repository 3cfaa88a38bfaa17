/*
 * Describes how an HL7 interface folder behaves in the designer. It renders an HTML summary of the
 * folder's interface data and today's statistics, builds the action list for accounts with write
 * permission, and handles the callbacks those actions invoke. Each flow and settings callback
 * reloads or receives the HL7InterfaceData for an entity, changes one part, and saves it with the
 * folder through HL7InterfaceService. The folder adds an "Interface" view page that is also its
 * default page. Cache configuration for HL7 emitter and receiver types is routed to a memory
 * cache.
 */
using WelriFen.Emitters;
using WelriFen.Receivers;
using TorveNor.Design;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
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
    public class HL7InterfaceFolderBehavior : DesignerProjectFolder
    {
        /// <summary>
        /// Returns false unconditionally, as do CanBeUnset and CanBeRootFolder below.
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

        /// <summary>
        /// Accepts every entity, so no entity type is filtered out of this folder.
        /// </summary>
        public override bool CanAddEntity(AbstractFolderEntity folderEntity)
        {
            return true;
        }

        /// <summary>
        /// Both currentDescription and forHeader are ignored, so the header and the non-header
        /// description get the same markup. The name and description go through HtmlEncode, so
        /// markup characters in them show as text. A null name shows as "n/a".
        /// </summary>
        public override string GetFolderEntityDescription(Folder f, string currentDescription, bool forHeader)
        {
            HL7InterfaceData interfaceData = HL7InterfaceData.GetHL7InterfaceDataFromFolder(f);
            
            // Build Header
            StringBuilder sb = new StringBuilder();
            sb.Append("<html><body>");
            sb.Append("<p><span style=\"font-weight:bold\">Name: </span><span>");
            sb.Append(WebUtility.HtmlEncode(f.EntityName??"n/a"));
            sb.Append("</span></p>");

            sb.Append("<p><span style=\"font-weight:bold\">Enabled: </span><span>");
            sb.Append(interfaceData.Enabled);
            sb.Append("</span></p>");

            sb.Append("<p><span style=\"font-weight:bold\">Output Version: </span><span>");
            sb.Append(interfaceData.Version);
            sb.Append("</span></p>");

            // The description paragraph is left out entirely when the description is null or
            // empty. When present, the encoded text follows the label paragraph directly rather
            // than sitting inside a span.
            if (!String.IsNullOrEmpty(f.EntityDescription))
            {
                sb.AppendFormat("<p><span style=\"font-weight:bold\">Description: </span></p>{0}", WebUtility.HtmlEncode(f.EntityDescription));
            }

            // When no statistics record exists for today, the value is null and all three count
            // paragraphs are omitted rather than shown as zero.
            DataStorage.InterfaceStatistics stats = DataStorage.InterfaceStatistics.GetInterfaceStatisticsForToday(f.FolderID);

            if (stats != null)
            {
                sb.Append("<p><span style=\"font-weight:bold\">Number of tasks: </span><span>");
                sb.Append(stats.Tasks);
                sb.Append("</span></p>");

                sb.Append("<p><span style=\"font-weight:bold\">Number of received messages: </span><span>");
                sb.Append(stats.MessagesReceived);
                sb.Append("</span></p>");

                sb.Append("<p><span style=\"font-weight:bold\">Number of sent messages: </span><span>");
                sb.Append(stats.MessagesSent);
                sb.Append("</span></p>");
            }

            sb.Append("</body></html>");

            return sb.ToString();
        }

        /// <summary>
        /// Starts from the proposed actions, treating null as an empty array, and appends HL7
        /// actions only when the current account's effective permission includes Write. Without
        /// Write, the proposed actions are returned unchanged.
        /// </summary>
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> actions = new List<BaseActionType>(proposedActions ?? new BaseActionType[0]);
            
            var account = UserContextHolder.GetCurrent().GetAccount();

            // The permission lookup runs under a SystemUserContext but asks about the current
            // account's ID. This means the check reflects that account's rights, not the caller
            // context's rights.
            var permission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, account.AccountID);

            HL7InterfaceData interfaceData = folder.GetExtensionData<HL7InterfaceData>();

            // This is a bitmask test. It passes only when every bit of Write is set in the
            // permission. For example, if the permission combines Read and Write, the AND yields
            // Write and the test is true; Read alone yields a value without Write and it fails.
            if ((int)FolderPermission.Write == ((int)FolderPermission.Write & (int)permission))
            {
                // Pre Processing Flow
                if (!HL7FlowsHelper.PreProcessingFlowExistsInFolder(folder))
                {
                    // Each flow-creation action is offered only while that flow is missing from
                    // the folder. The prompt is prefilled with a name built from the folder name,
                    // and the entered text is passed to the matching callback as flowName.
                    actions.Add(new GetStringAction("Add Pre Process Flow", "Adds PreProcessing Flow", SetupPreProcessingFlowCallBack, "Create Pre Processing Flow", "Enter Flow Name", HL7FlowsHelper.BuildPreProcessingFlowName(folder.EntityName))
                    {
                        Order = 1,
                        DisplayType = ActionDisplayType.Page
                    });
                }

                // Processing Flow
                if (!HL7FlowsHelper.ProcessingFlowExistsInFolder(folder))
                {
                    actions.Add(new GetStringAction("Add Process Flow", "Adds Processing Flow", SetupProcessingFlowCallBack, "Create Processing Flow", "Enter Flow Name", HL7FlowsHelper.BuildProcessingFlowName(folder.EntityName))
                    {
                        Order = 2,
                        DisplayType = ActionDisplayType.Page
                    });
                }


                // Post Processing Flow
                if (!HL7FlowsHelper.PostProcessingFlowExistsInFolder(folder))
                {
                    actions.Add(new GetStringAction("Add Post Process Flow", "Adds Post Processing Flow", SetupPostProcessingFlowCallBack, "Create Post Processing Flow", "Enter Flow Name", HL7FlowsHelper.BuildPostProcessingFlowName(folder.EntityName))
                    {
                        Order = 3,
                        DisplayType = ActionDisplayType.Page
                    });
                }

                // Receivers
                actions.Add(new AddEntityAction(typeof(TCPIPReceiver), "TCP/IP Receiver", "Adds a new TCP/IP receiver", "Add Receivers", "Add TCP/IP Receiver")
                {
                    Order = 5,
                    DisplayType = ActionDisplayType.Page
                });

                // The Order values do not follow the sequence in which actions are added. This
                // file receiver gets 4, while the TCP/IP receiver added before it gets 5.
                actions.Add(new EditProviderAction("File Receiver", "Adds file receiver", "Add Receivers", ReceiversActionHelper.GetFileReceiverProvider(folder.FolderID), ReceiversActionHelper.EditFileReceiverJobObject, null)
                {
                    Order = 4,
                    DisplayType = ActionDisplayType.Page
                });

                actions.Add(new EditProviderAction("Flow Receiver", "Adds flow receiver", "Add Receivers", ReceiversActionHelper.GetFlowReceiverProvider(folder.FolderID), ReceiversActionHelper.EditFlowReceiverJobObject, null)
                {
                    Order = 6,
                    DisplayType = ActionDisplayType.Page
                });

                // Emitters
                actions.Add(new AddEntityAction(typeof(FileEmitter), "File Emitter", "Adds a new file emitter", "Add Emitters", "Add File Emitter")
                {
                    Order = 7,
                    DisplayType = ActionDisplayType.Page
                });

                actions.Add(new AddEntityAction(typeof(TCPIPEmitter), "TCP/IP Emitter", "Adds a new TCP/IP emitter", "Add Emitters", "Add TCP/IP Emitter")
                {
                    Order = 8,
                    DisplayType = ActionDisplayType.Page
                });

                actions.Add(new AddEntityAction(typeof(Emitters.InterfaceEmitter), "Redirect to HL7 Interface", "Adds a new interface emitter", "Add Emitters", "Add Emitter to Redirect To HL7 Interface")
                {
                    Order = 9,
                    DisplayType = ActionDisplayType.Page
                });

                // Edit HL7Interface
                actions.Add(new EditObjectAction(typeof(HL7InterfaceData), "Settings", "Edits interface settings", null, "Edit HL7 Interface Settings", interfaceData, EditInterfaceData)
                {
                    Order = 99,
                    DisplayType = ActionDisplayType.Page
                });
                
                // Edit Flows
                actions.Add(new CreateFlowAction()
                {
                    Order = 100,
                    DisplayType = ActionDisplayType.Page
                });

                // Exactly one toggle is offered, chosen by the current Enabled flag. Turn On gets
                // Order 0, the lowest value in this list, while Turn Off gets 101.
                if (interfaceData.Enabled)
                {
                    actions.Add(new YesNoAction("Turn Off", "Disables the HL7 Interface", DisableHL7Interface, "Disable HL7 Interface", "Are you sure you want to turn off this HL7 Interface?")
                    {
                        Order = 101,
                        DisplayType = ActionDisplayType.Page
                    });
                }
                else
                {
                    actions.Add(new YesNoAction("Turn On", "Enables the HL7 Interface", EnableHL7Interface, "Enable HL7 Interface", "Are you sure you want to turn on this HL7 Interface?")
                    {
                        Order = 0,
                        DisplayType = ActionDisplayType.Page
                    });
                }
            }

            return actions.ToArray();
        }

        /// <summary>
        /// The edited object is cast back to HL7InterfaceData and saved under the EntityId it
        /// carries, not an ID supplied separately.
        /// </summary>
        private void EditInterfaceData(AbstractUserContext usercontext, object obj)
        {
            var interfaceData = (HL7InterfaceData)obj;
            HL7InterfaceService.Instance.SaveFolderWithData(usercontext, interfaceData.EntityId, interfaceData);
        }

        private void DisableHL7Interface(AbstractUserContext userContext, string entityID)
        {
            HL7InterfaceService.Instance.DisableInterface(userContext, entityID);
        }

        private void EnableHL7Interface(AbstractUserContext userContext, string entityID)
        {
            HL7InterfaceService.Instance.EnableInterface(userContext, entityID);
        }

        /// <summary>
        /// All three flow callbacks share the same pattern: validate the arguments, reload the
        /// interface data, set one flow, then save. A null entityId or flowName throws
        /// ArgumentNullException. A whitespace-only name such as "  " trims to empty and throws
        /// ArgumentException.
        /// </summary>
        public void SetupProcessingFlowCallBack(AbstractUserContext user, string entityId, string flowName)
        {
            if (entityId == null)
                throw new ArgumentNullException("entityId");

            if (flowName == null)
                throw new ArgumentNullException("flowName");

            if (flowName.Trim() == String.Empty)
                throw new ArgumentException("Flow Name cannot be empty", "flowName");

            // The data is loaded fresh from the entity ID, so the save writes back the stored
            // settings with only ProcessingFlow replaced.
            var interfaceData = HL7InterfaceData.GetHL7InterfaceData(entityId);
            interfaceData.ProcessingFlow = HL7FlowsHelper.SetupProcessingFlow(entityId, flowName);

            HL7InterfaceService.Instance.SaveFolderWithData(user, entityId, interfaceData);
        }

        public void SetupPreProcessingFlowCallBack(AbstractUserContext user, string entityId, string flowName)
        {
            if (entityId == null)
                throw new ArgumentNullException("entityId");

            if (flowName == null)
                throw new ArgumentNullException("flowName");

            if (flowName.Trim() == String.Empty)
                throw new ArgumentException("Flow Name cannot be empty", "flowName");

            var interfaceData = HL7InterfaceData.GetHL7InterfaceData(entityId);
            // The flow is set up first, and its result is stored in PreProcessingFlow before the
            // data is saved with the folder.
            interfaceData.PreProcessingFlow = HL7FlowsHelper.SetupPreProcessingFlow(entityId, flowName);

            HL7InterfaceService.Instance.SaveFolderWithData(user, entityId, interfaceData);
        }

        public void SetupPostProcessingFlowCallBack(AbstractUserContext user, string entityId, string flowName)
        {
            if (entityId == null)
                throw new ArgumentNullException("entityId");

            if (flowName == null)
                throw new ArgumentNullException("flowName");

            if (flowName.Trim() == String.Empty)
                throw new ArgumentException("Flow Name cannot be empty", "flowName");
            
            var interfaceData = HL7InterfaceData.GetHL7InterfaceData(entityId);
            // Same sequence as the other callbacks, but only PostProcessingFlow is replaced.
            interfaceData.PostProcessingFlow = HL7FlowsHelper.SetupPostProcessingFlow(entityId, flowName);

            HL7InterfaceService.Instance.SaveFolderWithData(user, entityId, interfaceData);
        }

        /// <summary>
        /// Keeps every page from the base behavior and appends the "Interface" page after them.
        /// </summary>
        public override ViewPageData[] GetViewPages(Folder folder)
        {
            List<ViewPageData> viewPageData = new List<ViewPageData>();
            viewPageData.AddRange(base.GetViewPages(folder));
            viewPageData.Add(new SilverlightPortalPage("Interface", -100, null, "3e9257cf-ab1c-4958-acb4-47dbdc753113"));
            return viewPageData.ToArray();
        }
        
        /// <summary>
        /// This must equal the page name added in GetViewPages for the default to resolve to that
        /// page.
        /// </summary>
        public override string GetDefaultPageName(Folder folder)
        {
            return "Interface";
        }

        /// <summary>
        /// Returns exactly two pairs. Description can be null when the folder has none, and Enabled
        /// comes from the interface data.
        /// </summary>
        public override DataPair[] GetAdditionalFolderViewData(Folder f)
        {
            var pairs = new List<DataPair>();

            HL7InterfaceData interfaceData = HL7InterfaceData.GetHL7InterfaceDataFromFolder(f);

            pairs.Add(new DataPair("Description", f.EntityDescription));
            pairs.Add(new DataPair("Enabled", interfaceData.Enabled));

            return pairs.ToArray();
        }

        /// <summary>
        /// Only defers to the base implementation, so the default cache configuration name is
        /// unchanged.
        /// </summary>
        protected override string GetDefaultCacheConfigurationName()
        {
            return base.GetDefaultCacheConfigurationName();
        }

        /// <summary>
        /// IsAssignableFrom is true for the two abstract base types themselves and for any type
        /// derived from them. All other types fall through to the base behavior.
        /// </summary>
        protected override string GetCacheConfigurationNameForType(Type t)
        {
            if (typeof(AbstractHL7Emitter).IsAssignableFrom(t) || typeof(AbstractHL7Receiver).IsAssignableFrom(t))
            {
                return "Default.MemoryCache";
            }
            else
                return base.GetCacheConfigurationNameForType(t);
        }


        public override bool? CanBeRootFolder()
        {
            return false;
        }

    }
    
}
