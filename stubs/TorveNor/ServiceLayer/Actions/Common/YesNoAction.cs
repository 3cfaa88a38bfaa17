// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.YesNoAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Asks the user a yes-or-no question (Title, Message) and runs Method on the server on yes.</summary>
    public class YesNoAction : ConfirmAction
    {
        public YesNoAction(string name, string description, InvokeServiceMethod method, string title, string message)
            : base(name, description, method, title, message, UIButton.Yes, UIButton.No)
        {
        }

        public YesNoAction(string name, string description, string category, InvokeServiceMethod method, string title, string message)
            : this(name, description, method, title, message)
        {
            Category = category;
        }
    }
}
