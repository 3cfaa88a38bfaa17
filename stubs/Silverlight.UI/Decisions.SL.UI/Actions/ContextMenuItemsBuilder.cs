// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Actions.ContextMenuItemsBuilder.
using System.Linq;
using Decisions.Silverlight.UI.Controls;
using TorveNor.ServiceLayer.Actions;
using TorveNor.SL;

namespace Decisions.Silverlight.UI.Actions
{
    /// <summary>
    /// Menu entries of actions: choosing one fetches the action from the platform's common action
    /// service and runs it with its client-side handler (ActionRunner).
    /// </summary>
    public static class ContextMenuItemsBuilder
    {
        public static ContextMenuItem[] BuildActions(ActionHeader[] actions, string entityTypeName, string entityId, string folderId)
        {
            return (actions ?? new ActionHeader[0]).Select(header => new ContextMenuItem(header.DisplayName ?? header.Name, item => Run(header, entityId, folderId)) { Tag = header }).ToArray();
        }

        private static void Run(ActionHeader header, string entityId, string folderId)
        {
            SilverDispatcher.StartSafeThread(() =>
            {
                BaseActionType action = SilverServices.CommonActionService.GetActionForAnyEntity(SilverServices.Context, null, header.EntityTypeName, header.EntityId ?? entityId, header.Name);
                if (action != null)
                    SilverDispatcher.Send(() => ActionRunner.Run(action, header.EntityId ?? entityId, header.EntityTypeName, folderId));
            });
        }
    }
}
