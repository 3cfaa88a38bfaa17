/*
 * Sets the actions offered on a folder for the editor tests. The override returns a single edit
 * action that opens a new FormEditors bound to the folder, and does not use proposedActions or
 * types.
 */
#region

using System.Collections.Generic;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

#endregion

namespace JaltaTec.UnitTests.Web.Editors
{
    public class EditorsTestFolderBehavior : DefaultFolderBehavior
    {
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions,
            EntityActionType[] types)
        {
            List<BaseActionType> baseActionTypes = new List<BaseActionType>();
            // The new FormEditors gets the folder's FolderID. The callback receives the edited
            // object as o and persists it with Store.
            baseActionTypes.Add(new EditObjectAction(typeof(FormEditors), "Editor Test",
                "Testing all editors", "", "Editors Test", new FormEditors { FolderId = folder.FolderID },
                ((context, o) =>
                {
                    FormEditors editors = o as FormEditors;
                    editors.Store();
                })));

            return baseActionTypes.ToArray();
        }
    }
}
