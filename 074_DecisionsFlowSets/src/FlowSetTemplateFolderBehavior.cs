/*
 * Folder behavior for rule set base folders whose extension data is FlowSetTemplateFolderData.
 * GetFolderActions builds the folder's menu. The menu depends on the user's rights, the template
 * type and which proposed actions are present. It also depends on the interceptor flag and whether
 * a run-flow-set element exists. The private CreateSub and Store methods are passed to actions as
 * callbacks. GetFolderEntityDescription writes an HTML header and then finishes it through the
 * shared GetTemplateDescription.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Image;
using TorveNor.Utilities;
using System.Linq;
using System.Text;
using TorveNor.ServiceLayer.Utilities;
using Decisions.FlowSets.Actions;
using System;

namespace Decisions.FlowSets
{
    public class FlowSetTemplateFolderBehavior : DesignerProjectFolder
    {
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {

            // Actions are appended in a fixed sequence, so the list's order follows the order of
            // the steps below.
            System.Collections.Generic.List<BaseActionType> actions = new System.Collections.Generic.List<BaseActionType>();

            AbstractUserContext userContext = UserContextHolder.GetCurrent();
            // Portal administrators, or accounts with Settings permission on this folder, get the
            // setup editor and the Manage actions; everyone else skips both.
            if (userContext.GetAccount().GetUserRights<TorveNor.ServiceLayer.Services.Administration.PortalAdministratorModuleRight>() != null ||
                FolderPermissionHelper.VerifyAccountPermission(folder.FolderID, userContext.GetAccount(), FolderPermission.Settings))
            {
                // The editor opens the folder's own extension data and passes the edited object to
                // Store on SAVE. A null cancel name is passed as the cancel label.
                actions.Add(new EditObjectAction(
                    typeof(FlowSetTemplateFolderData),
                    "Setup Rule Set",
                    "",
                    "Setup Rule Set",
                    (folder as AbstractEntity).ExtensionData as FlowSetTemplateFolderData,
                    null,
                    Store)
                { DisplayType = ActionDisplayType.Page, Order = -101, OkActionName = "SAVE", CancelActionName = null });
                actions.AddRange(proposedActions.Where(a => a.Category == "Manage"));
            }
            

            // The same cast as in the setup action; here a missing value throws instead of being
            // passed on.
            FlowSetTemplateFolderData templateData = (folder as AbstractEntity).ExtensionData as FlowSetTemplateFolderData;
            if (templateData == null)
            {
                throw new Exception("FlowSetTemplateFolderData is not set on folder with Id: " + folder.FolderID);
            }

            // Parameterized and hierarchy templates get an inline prompt for a name, which
            // CreateSub turns into a subfolder. The label is built from FlowSetTypeName.
            if (templateData.FlowSetType != FlowSetTemplateType.Simple)
            {
                actions.Add(new GetStringAction("Create " + ((folder as AbstractEntity).ExtensionData as FlowSetTemplateFolderData).FlowSetTypeName, "", CreateSub, ((folder as AbstractEntity).ExtensionData as FlowSetTemplateFolderData).FlowSetTypeName + " Name", "Name", "", GetTextType.Short)
                {
                    DisplayType = ActionDisplayType.Inline,
                    OkActionName = "CREATE",
                    CancelActionName = null
                });
            }
            // Proposed actions are filtered separately by each category and then by type, so an
            // action matching more than one filter appears more than once.
            actions.AddRange(proposedActions.Where(a => a.Category == "Designer Repository"));
            actions.AddRange(proposedActions.Where(a => a.Category == "Import/Export"));
            actions.AddRange(proposedActions.Where(a => a is NavigateToFolderAction));

            // Create actions for set elements, keyed to the template's entity id.
            actions.AddRange(SetElementActions.GetCreateActions(templateData, templateData.EntityId, false, null));

            if (templateData.InterceptorRules)
            {
                // After confirmation, the interceptor rules for this folder rerun with the current
                // local time.
                actions.Add(new ConfirmAction("Run Interceptor Rules", null, "Process Interceptor Data?", "Confirm", delegate()
                    {
                        RuleSetEngine.RerunInterceptRules(folder.FolderID, DateTime.Now);
                    }
                )
                { DisplayType = ActionDisplayType.Inline }
                );
            }

            ElementRegistration[] elements = Folder.GetEntitiesInFolder<ElementRegistration>(folder.FolderID);
            if (elements != null && elements.Length != 0)
            {
                // Only the first element whose behavior type is RunFlowSetFlowBehavior is used for
                // the integration details view.
                ElementRegistration runFlowSetElement = elements.FirstOrDefault(e => e.BehaviorType == typeof(RunFlowSetFlowBehavior).FullName);
                if (runFlowSetElement != null)
                {
                    actions.Add(new ViewServiceCallAPIAction("View Integration Details", "View Integration Details", null, runFlowSetElement.ComponentRegistrationId, ElementType.Flow)
                    {
                        Height = 700,
                        Width = 1200,
                        OpenInNewWindow = true,
                        DisplayType = ActionDisplayType.Page,
                        Order = -100
                    });
                }
            }

            return actions.ToArray();
        }

        public override bool? CanBeRootFolder()
        {
            return true;
        }

        public override string GetFolderShortTypeName(Folder f)
        {
            return "Rule Set Base";
        }

        public override string GetDefaultPageName(Folder folder)
		{
			return "Rule/Flow Set View";
		}

        /// <summary>
        /// The folder system uses this type, which matches the ExtensionData casts in
        /// GetFolderActions.
        /// </summary>
        public override Type GetFolderExtensionDataType()
        {
            return typeof(FlowSetTemplateFolderData);
        }


        private void CreateSub(AbstractUserContext usercontext, string entityid, string answer)
        {
            // The new subfolder gets a fresh GUID as its id and the user's answer as its name. It
            // uses FlowSetFolderBehavior and sits under entityid.
            string newId = Guid.NewGuid().ToString();

            FolderService.Instance.CreateSubFolder(usercontext,
               newId,
               answer,
               typeof(FlowSetFolderBehavior).FullName,
               entityid);
        }

        private void Store(AbstractUserContext uc, object obj)
        {
            // The edited object is saved through a new DynamicORM instance; it is expected to
            // implement IORMEntity.
            IORMEntity o = obj as IORMEntity;
            DynamicORM orm = new DynamicORM();
            orm.Store(o);
        }

        public override string GetFolderEntityDescription(Folder f, string currentDescription, bool forHeader)
        {
            // The heading depends on FlowSetType: Parameterized and Simple get their own labels,
            // and any other value is shown as a hierarchy set. Only the entity name is
            // HTML-encoded.
            FlowSetTemplateFolderData d = f.GetExtensionData<FlowSetTemplateFolderData>();
            StringBuilder sb = new StringBuilder();
            if (d.FlowSetType == FlowSetTemplateType.Parameterized)
                sb.AppendLine("<b>Parameterized Rule/Flow Set</b><br/>");
            else if (d.FlowSetType == FlowSetTemplateType.Simple)
                sb.AppendLine("<b>Rule/Flow Set</b><br/>");
            else
                sb.AppendLine("<b>Hierarchy Rule/Flow Set</b><br/>");
            sb.AppendLine("<br/>");
            sb.AppendLine("<b>Name : </b> " + System.Net.WebUtility.HtmlEncode(f.EntityName) + "<br/>");
            sb.AppendLine("<br/>");
            return GetTemplateDescription(sb, d);
        }

        /// <summary>
        /// Appends to the caller's builder and returns all of its text, including anything written
        /// before. Scoring strategy appears only for Scoring usage, and rule output only for
        /// DataReturn. Each input becomes a list item, e.g. "&lt;li&gt;Amount [Decimal,
        /// List:False]&lt;/li&gt;", with IsList printed as True or False.
        /// </summary>
        internal static string GetTemplateDescription(StringBuilder sb, FlowSetTemplateFolderData d)
        {
            sb.AppendLine("<b>Type: </b> " + d.UsageType.ToString() + "<br/>");
            if (d.UsageType == FlowSetTemplateUsage.Scoring)
                sb.AppendLine("<b>Scoring Type: </b> " + d.ScoringStrategy.ToString() + "<br/>");
            sb.AppendLine("<br/>");
            if (d.FlowInputs != null)
            {
                sb.AppendLine("<b>Inputs: </b> <br/>");
                sb.AppendLine("<ul>");
                Array.ForEach(d.FlowInputs, fi => sb.AppendLine(string.Format("<li>{0} [{1}, List:{2}]</li>", fi.Name, fi.Type.Name, fi.IsList)));
                sb.AppendLine("</ul>");
            }
            if (d.UsageType == FlowSetTemplateUsage.DataReturn)
            {
                sb.AppendLine("<br/>");
                sb.AppendLine(string.Format("<b>Rule Output: </b>{0}<br/>", d.RuleOutputType.Name));
            }
            sb.AppendLine("<br/>");
            sb.AppendLine("<b>REST API: </b> " + d.AllowREST.ToString() + "<br/>");

            sb.AppendLine("<b>Web/WCF Service: </b> " + d.GenerateService.ToString() + "<br/>");
            // Service and method names are listed only when service generation is on.
            if (d.GenerateService)
            {
                sb.AppendLine("  <b>Service Name: </b> " + d.GeneratedServiceName + "<br/>");
                sb.AppendLine("  <b>Service Method Name: </b> " + d.GeneratedServiceMethodName + "<br/>");
            }
            return sb.ToString();
        }


		public override ImageInfo GetIcon()
		{
			// The icon path is the shared entity image location plus "ruleset-folder.png".
			return new ImageInfo() { ImageType = ImageInfoType.URL, ImageUrl = String.Format("{0}/{1}.png", TorveNor.ServiceLayer.Constants.ENTITIES_IMAGES_LOCATION, "ruleset-folder") };
		}
	}
}
