// Stand-in for the Welnotec host's type Welnotec.Host.Actions.Handlers.BaseActionHandler.
using System;
using Decisions.Silverlight.UI.Actions.Interfaces;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.Messaging;

namespace Welnotec.Host.Actions.Handlers
{
    /// <summary>The base of a client-side action handler: it raises ExecutionCompleted when its action is done.</summary>
    public abstract class BaseActionHandler : IActionHandler
    {
        public abstract void Execute(AbstractUserContext userContext, BaseActionType action, string entityID, string entityTypeName, string folderID);

        public event Action<IActionHandler> ExecutionCompleted;

        public event ActionLayoutResizeEvent LayoutResized;

        public ActionMessage NotificationMessage { get; set; }

        protected void OnExecutionCompleted()
        {
            if (ExecutionCompleted != null)
                ExecutionCompleted(this);
        }

        protected void OnLayoutResized(int width, int height)
        {
            if (LayoutResized != null)
                LayoutResized(this, width, height);
        }
    }
}
