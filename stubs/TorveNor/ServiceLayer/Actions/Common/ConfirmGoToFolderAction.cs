// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.ConfirmGoToFolderAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Asks the user to confirm, runs Method on the server if they do, then opens a folder.</summary>
    public class ConfirmGoToFolderAction : ConfirmAction
    {
        public ConfirmGoToFolderAction(string name, string description, string folderId, InvokeServiceMethod method, string title, string message, string okActionName, string cancelActionName)
            : base(name, description, method, title, message, okActionName, cancelActionName)
        {
            FolderId = folderId;
        }

        public string FolderId { get; set; }
    }
}
