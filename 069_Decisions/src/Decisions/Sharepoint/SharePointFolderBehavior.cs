/*
 * Adds two creation actions to the SharePoint system folder's menu, one for a list and one for a
 * document library. Each action opens an editor on a new SharePointListItem that already has this
 * folder's ID and the matching list type. When the editor is saved, the item is stored through
 * DynamicORM. The actions are added after whatever the base behavior offers.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System.Collections.Generic;

namespace Decisions.Sharepoint
{
	public class SharePointFolderBehavior : SystemFolderBehavior
	{
		public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
		{
			// A null result from the base class is treated as no actions, so the two additions
			// still show.
			List<BaseActionType> list = new List<BaseActionType>(base.GetFolderActions(folder, proposedActions, types) ?? new BaseActionType[0]);

			list.Add(new EditObjectAction(typeof(SharePointListItem),
				"Add SharePoint List", "", "", null,
				new SharePointListItem() { EntityFolderID = folder.FolderID, ListType = SharePointListType.List },
				new SetValueDelegate(this.AddSharePointListField))
			{
				// The action is marked as adding this type, and the parent folder is refreshed so
				// the new entry appears.
				ActionAddsType = typeof(SharePointListItem),
				RefreshScope = ActionRefreshScope.ParentFolder
			});

			list.Add(new EditObjectAction(typeof(SharePointListItem),
				"Add SharePoint Document Library", "", "", null,
				new SharePointListItem() { EntityFolderID = folder.FolderID, ListType = SharePointListType.DocumentLibrary},
				new SetValueDelegate(this.AddSharePointListField))
			{
				ActionAddsType = typeof(SharePointListItem),
				RefreshScope = ActionRefreshScope.ParentFolder
			});

			return list.ToArray();
		}

		/// <summary>
		/// The editor passes the edited object back here, so the cast assumes a SharePointListItem.
		/// </summary>
		private void AddSharePointListField(AbstractUserContext usercontext, object obj)
		{
			var parent = (SharePointListItem)obj;
			var orm = new DynamicORM();
			orm.Store(parent);
		}
	}
}
