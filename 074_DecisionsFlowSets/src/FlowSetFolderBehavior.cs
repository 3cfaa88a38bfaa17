/*
 * Defines how a rule/flow set folder behaves in the designer: the actions it offers, its HTML
 * description, its icon and its extension data type. GetFolderActions syncs the folder's flow data
 * first. For a parameterized template it offers an edit action built on GetProvider, and a
 * DataSaver stores the folder's extension data once editing completes. Otherwise it offers a
 * prompt whose answer CreateSub turns into a subfolder with this same behavior. GetProvider
 * matches the element registrations in the folder returned by GetFlowSetFolder against the
 * parameter records saved in this folder's FlowSetFolderData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TorveNor.Design;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.Image;

namespace Decisions.FlowSets
{
    public class FlowSetFolderBehavior : DesignerProjectFolder
    {
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> ret = new List<BaseActionType>();

            // Syncing runs before anything reads the folder's flow data; GetProvider repeats the
            // call, so it does not depend on this one having run.
            FlowSetFolderData.SyncFlowData(folder.FolderID);
            FlowSetTemplateFolderData data = FlowSetTemplateFolderData.GetDataForFolder(folder);
            if (data.FlowSetType == FlowSetTemplateType.Parameterized)
            {
                // The edit action appears only when the template folder holds at least one element
                // registration; with none, a parameterized set gets no edit action at all.
                if (Folder.GetEntitiesInFolder<ElementRegistration>(FlowSetTemplateFolderData.GetFlowSetFolder(folder).FolderID).Length != 0)
                {
                    // A new DataSaver bound to this folder handles the edit-complete event. The
                    // action shows in the header at order -100 and has no cancel action name.
                    ret.Add(new EditProviderAction("Edit Parameters", "", GetProvider(folder), new ContextProviderEditCompleteEventHandler(new DataSaver(folder).SaveData)) { OkActionName = "SAVE", CancelActionName = null, DisplayType = ActionDisplayType.Header, Order = -100 });
                }
            }
            else
            {
                // Non-parameterized templates prompt for a name and pass it to CreateSub; the
                // prompt label concatenates data itself, so its text comes from that object's
                // string conversion.
                ret.Add(new GetStringAction("Create " + data.FlowSetTypeName, "", new InvokeServiceParamMethod<string>(CreateSub), "" + data + " Name", "Name", "")
                {
                    DisplayType = ActionDisplayType.Designer,
                    OkActionName = "CREATE",
                    CancelActionName = null
                });
            }

            // Proposed actions are kept by category in a fixed sequence (Manage, Designer
            // Repository, Import/Export, then folder navigation), so the resulting order follows
            // these calls and any other proposed action is dropped.
            ret.AddRange(proposedActions.Where(a => a.Category == "Manage"));

            ret.AddRange(proposedActions.Where(a => a.Category == "Designer Repository"));

            ret.AddRange(proposedActions.Where(a => a.Category == "Import/Export"));

            ret.AddRange(proposedActions.Where(a => a is NavigateToFolderAction));
            ret.AddRange(Actions.SetElementActions.GetCreateActions(data, folder.FolderID, false, null));

            return ret.ToArray();
        }

        private void CreateSub(AbstractUserContext usercontext, string entityid, string answer)
        {
            // A new GUID string goes in the argument before the user's answer, and this class's
            // full name is passed so the created subfolder carries this same behavior; entityid
            // from the action is passed through unchanged.
            string description = Guid.NewGuid().ToString();
            FolderService.Instance.CreateSubFolder(usercontext, description, answer, typeof(FlowSetFolderBehavior).FullName, entityid);
        }

        public override string GetDefaultPageName(Folder folder)
        {
            return "Rule/Flow Set View";
        }

        public override string GetFolderEntityDescription(Folder f, string currentDescription, bool forHeader)
        {
            FlowSetTemplateFolderData data = FlowSetTemplateFolderData.GetDataForFolder(f);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<b>Rule/Flow Set</b><br/>");
            sb.AppendLine("<br/>");
            // Names are HTML-encoded because the description is assembled as HTML; the template
            // name comes from the folder given by GetFlowSetFolder, the set name from f itself.
            sb.AppendLine("<b>Template Name : </b> " + System.Net.WebUtility.HtmlEncode(FlowSetTemplateFolderData.GetFlowSetFolder(f).EntityName) + "<br/>");
            sb.AppendLine("<b>Name : </b> " + System.Net.WebUtility.HtmlEncode(f.EntityName) + "<br/>");
            sb.AppendLine("<br/>");
            // The template behavior appends the template details to these header lines and returns
            // the final text; currentDescription and forHeader are not used here.
            return FlowSetTemplateFolderBehavior.GetTemplateDescription(sb, data);
        }

        public override void OnBehaviorAssigned(Folder f)
        {
            base.OnBehaviorAssigned(f);
            FlowSetFolderData.CheckForSetControlRules(f);
        }

        public override Type GetFolderExtensionDataType()
        {
            return typeof(FlowSetFolderData);
        }

        public override string GetFolderShortTypeName(Folder f)
        {
            return "Rule Set";
        }

        public CompositeContextProvider GetProvider(Folder f)
        {
            FlowSetFolderData.SyncFlowData(f.FolderID);

            // Extension data is read as FlowSetFolderData, the type this behavior declares in
            // GetFolderExtensionDataType.
            FlowSetFolderData data = (f.ExtensionData as FlowSetFolderData);
            var elements = Folder.GetEntitiesInFolder<ElementRegistration>(FlowSetTemplateFolderData.GetFlowSetFolder(f).FolderID);
            CompositeContextProvider comp = new CompositeContextProvider();
            foreach (var element in elements)
            {
                FlowParmData pd = data.FlowParameters.FirstOrDefault(fi => fi.FlowId == element.ComponentRegistrationId);
                // Elements without a saved parameter record for their component id are skipped
                // entirely and get no provider.
                if (pd == null) continue;
                List<AbstractDefinedData> defData = new List<AbstractDefinedData>();
                // Each kept element starts with a Boolean run flag, default false, tied to its
                // parameter record.
                defData.Add(new FlowRunDefinedData(element.EntityName, "Run " + element.EntityName, typeof(Boolean), false, pd));

                if (element.ElementAttribute.Contains(ElementType.Flow))
                {
                    // If the flow cannot be loaded, the element still gets a provider holding only
                    // its run flag, as in the rule branch below.
                    Flow flow = FlowEngine.GetFlow(element.ComponentRegistrationId);
                    if (flow != null && flow.InputData != null)
                    {
                        foreach (var input in flow.InputData)
                        {
                            // Only native-type inputs are offered, and only when the parameter
                            // record holds a value of the same name; any other input is left out
                            // of the editor.
                            if (!(input.Type is DecisionsNativeType)) continue;

                            var fp = pd.Data.FirstOrDefault(d => d.Name == input.Name);
                            if (fp != null)
                            {
                                defData.Add(new DataPairDefinedData(element.EntityName, input.Name, (input.Type as DecisionsNativeType).GetNativeType(), input.IsList, fp));
                            }
                        }
                    }
                    // Each element's provider is added under its entity name.
                    comp.AddProvider(element.EntityName, new DefinedDataContextProvider(defData.ToArray()));
                }
                else if (element.ElementAttribute.Contains(ElementType.Rule))
                {
                    // If the rule cannot be loaded, the element still gets a provider holding only
                    // its run flag; elements marked neither flow nor rule get no provider.
                    Rule rule = RuleEngine.LoadRuleByID(element.ComponentRegistrationId, false, true);
                    if (rule != null)
                    {
                        if (rule.InputData != null)
                        {
                            foreach (var input in rule.InputData)
                            {
                                if (!(input.Type is DecisionsNativeType)) continue;

                                var fp = pd.Data.FirstOrDefault(d => d.Name == input.Name);
                                if (fp != null)
                                {
                                    defData.Add(new DataPairDefinedData(element.EntityName, input.Name, (input.Type as DecisionsNativeType).GetNativeType(), input.IsList, fp));
                                }
                            }
                        }
                    }
                    comp.AddProvider(element.EntityName, new DefinedDataContextProvider(defData.ToArray()));
                }
            }
            return comp;
        }


        private class DataSaver
        {
            private Folder f;
            public DataSaver(Folder f)
            {
                this.f = f;
            }

            internal void SaveData(IContextProvider sender, ContextProviderEditCompleteEventArgs args)
            {
                // The event arguments are not read; what is stored is the folder's extension data,
                // marked dirty first so the ORM store treats it as changed.
                if (f.ExtensionData != null)
                {
                    (f.ExtensionData as BaseORMEntity).SetDirty();
                    new DynamicORM().Store(f.ExtensionData as IORMEntity);
                }
            }
        }

        public override bool? CanBeRootFolder()
        {
            // A rule set folder cannot be a root, so it only appears beneath another folder.
            return false;
        }

        public override ImageInfo GetIcon()
        {
            // The icon path joins the shared entity image location with the ruleset-folder PNG
            // name.
            return new ImageInfo
            {
                ImageType = ImageInfoType.PNG,
                ImageUrl = string.Format("{0}/{1}.png", Constants.ENTITIES_IMAGES_LOCATION, "ruleset-folder")
            };
        }
    }
}
