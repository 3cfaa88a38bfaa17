// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.GoToFolderPageAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Opens a page of a folder.</summary>
    public class GoToFolderPageAction : NavigateToFolderAction
    {
        public GoToFolderPageAction(string name, string description, string category, string folderId, string pageName, bool openInNewTab)
            : base(name, description, category, folderId, openInNewTab)
        {
            PageName = pageName;
        }

        public string PageName { get; set; }
    }
}
