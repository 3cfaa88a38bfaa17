/*
 * Folder behaviour that swaps the folder's offered actions for a single edit action on
 * UpdateProperty. The action is seeded with the folder's id, shown as buttons, and saves its
 * edited object by calling Store.
 */
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid
{
    public class PropertyGridFlowBehavior : DefaultFolderBehavior
    {
        /// <summary>
        /// proposedActions and types are never read, so any actions the platform proposes are
        /// dropped and only the update action is returned.
        /// </summary>
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            var actions = new System.Collections.Generic.List<BaseActionType>();
            
            actions.Add(new EditObjectAction(
                typeof(UpdateProperty),
                "Update Properties",
                "Testing property updates on value change",
                "",
                "Update Properties",
                new UpdateProperty { FolderId = folder.FolderID },
                (context, o) =>
                {
                    // The submitted object is cast back to UpdateProperty with as, and Store then
                    // persists the edited values.
                    UpdateProperty property = o as UpdateProperty;
                    property.Store();
                })
            { DisplayType = ActionDisplayType.Buttons });

            return actions.ToArray();
        }
    }
}
