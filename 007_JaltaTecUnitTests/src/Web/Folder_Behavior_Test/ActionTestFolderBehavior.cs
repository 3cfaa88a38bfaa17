using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using TorveNor.ServiceLayer.Services.Portal;

namespace JaltaTec.UnitTests.Web.Folder_Behavior_Test
{
    public class ActionTestFolderBehavior : DefaultFolderBehavior
	{
		

		/// <summary>
		/// We can show Action, run flow from action
		/// </summary>
		/// <param name="folder"></param>
		/// <param name="proposedActions"></param>
		/// <param name="types"></param>
		/// <returns></returns>
		public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
		{
			// The four actions below are matched by their display names in
			// FolderBehaviorActionWebTest, so renaming one here breaks the test that clicks it.
			var actions = new List<BaseActionType>();

			// this will open the given url in a new tab and it does not require that it open to the portal
			var openAbsoluteUrl = new OpenUrlAction("Open Absolute Url", string.Empty, @"http://www.portal-vendor.example");
			// Primary display puts the action in the primary category the tests search; the one
			// with parameters is left unset and is clicked from the secondary "All" menu instead.
			openAbsoluteUrl.DisplayType = ActionDisplayType.Primary;
			actions.Add(openAbsoluteUrl);
			// this will open the given url in a new tab and it does require that it open to the portal
			var baseUrl  =  PortalHelper.GetBaseUrl();
			var openRelativeUrlOnly = new OpenUrlAction("Open Relative Url Only", string.Empty, baseUrl);
			openRelativeUrlOnly.DisplayType = ActionDisplayType.Primary;
			actions.Add(openRelativeUrlOnly);

			// URL will auto change base on where we run the test
			var getUrlPath1 =  PortalHelper.MakePortalUrl("?folderId=" + HttpUtility.HtmlEncode("SYSTEM FOLDER") + "&pageName=System",false);
			
			actions.Add(new OpenUrlAction("Open Relative Url With Parameter", string.Empty, getUrlPath1));

			// With PassEntityIdAsInput the flow receives this folder's id, which
			// RunFlowWithPassEntityIdAsInput expects to see as "ACTION-TEST-FOLDER" on the
			// resulting form.
			actions.Add(new RunFlowAction("Run Flow With Entity ID", string.Empty, "80aa7606-4feb-11e5-8f7b-902b34cef3f9" /*"PassEntityIDFromAction"*/, null)
			{
				PassEntityIdAsInput = true
			});

			// proposedActions is ignored, so the folder shows only these custom actions.
			return actions.ToArray();
		}

	}

}
