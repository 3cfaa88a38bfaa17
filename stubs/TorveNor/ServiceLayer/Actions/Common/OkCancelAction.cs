// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.OkCancelAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Shows a message (Title, Message) and runs Method on the server on Ok.</summary>
    public class OkCancelAction : ConfirmAction
    {
        public OkCancelAction(string name, string description, InvokeServiceMethod method, string title, string message)
            : base(name, description, method, title, message)
        {
        }

        public OkCancelAction(string name, string description, string category, InvokeServiceMethod method, string title, string message)
            : this(name, description, method, title, message)
        {
            Category = category;
        }
    }
}
