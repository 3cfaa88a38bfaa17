// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.ConfirmAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Asks the user to confirm (Title, Message, OkActionName, CancelActionName) and runs Method on the server if they do.</summary>
    public class ConfirmAction : BaseActionType
    {
        public ConfirmAction(string name, string description, InvokeServiceMethod method, string title, string message)
            : base(name)
        {
            Description = description;
            Method = method;
            Title = title;
            Message = message;
            OkActionName = UIButton.Ok;
            CancelActionName = UIButton.Cancel;
        }

        public ConfirmAction(string name, string description, InvokeServiceMethod method, string title, string message, string okActionName, string cancelActionName)
            : this(name, description, method, title, message)
        {
            OkActionName = okActionName;
            CancelActionName = cancelActionName;
        }

        public ConfirmAction(string name, string description, string message, string title, SimpleDelegate method)
            : this(name, description, method == null ? null : new InvokeServiceMethod((context, id) => method()), title, message)
        {
        }

        public InvokeServiceMethod Method { get; private set; }

        public string Title { get; set; }

        public string Message { get; set; }

        public string OkActionName { get; set; }

        public string CancelActionName { get; set; }
    }
}
