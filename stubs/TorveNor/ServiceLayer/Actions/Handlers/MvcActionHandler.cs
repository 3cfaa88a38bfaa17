// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Handlers.MvcActionHandler.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Actions.Handlers
{
    /// <summary>Where a client runs an action.</summary>
    [DataContract]
    public class MvcActionHandler : ActionHandler
    {
        public MvcActionHandler()
        {
        }

        /// <summary>The view (action handler) the web client shows for the action, and whether it opens in a dialog.</summary>
        public MvcActionHandler(string viewName, bool showInDialog)
        {
            ViewName = viewName;
            ShowInDialog = showInDialog;
        }

        [DataMember]
        public string ViewName { get; set; }

        [DataMember]
        public bool ShowInDialog { get; set; }
    }
}
