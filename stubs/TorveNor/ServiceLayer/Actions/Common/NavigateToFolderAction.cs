// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.NavigateToFolderAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Opens a folder.</summary>
    public class NavigateToFolderAction : BaseActionType
    {
        public NavigateToFolderAction(string name, string description, string category, string folderId)
            : base(name)
        {
            Description = description;
            Category = category;
            FolderId = folderId;
        }

        public NavigateToFolderAction(string name, string description, string category, string folderId, bool openInNewTab)
            : this(name, description, category, folderId)
        {
            NavigationType = openInNewTab ? NavigateType.NewTab : NavigateType.CurrentTab;
        }

        public string FolderId { get; set; }

        public NavigateType NavigationType { get; set; }
    }
}
