// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.GetStringGoToFolderAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Asks the user for a text, runs Method on the server with it, then opens the folder the action was offered on.</summary>
    public class GetStringGoToFolderAction : GetStringAction
    {
        public GetStringGoToFolderAction(string name, string description, InvokeServiceParamMethod<string> method, string title, string label, string defaultValue)
            : base(name, description, method, title, label, defaultValue)
        {
        }
    }
}
