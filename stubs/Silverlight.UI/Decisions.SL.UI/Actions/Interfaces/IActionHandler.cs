// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Actions.Interfaces.IActionHandler.
using System;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.Messaging;

namespace Decisions.Silverlight.UI.Actions.Interfaces
{
    /// <summary>
    /// Runs an action on the client: the class that an action's SilverLightActionHandler names
    /// (ActionRunner makes it by that name and calls Execute).
    /// </summary>
    public interface IActionHandler
    {
        void Execute(AbstractUserContext userContext, BaseActionType action, string entityID, string entityTypeName, string folderID);

        event Action<IActionHandler> ExecutionCompleted;

        event ActionLayoutResizeEvent LayoutResized;

        ActionMessage NotificationMessage { get; set; }
    }
}
