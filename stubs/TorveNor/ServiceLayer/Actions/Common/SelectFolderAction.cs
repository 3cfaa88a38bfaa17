// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.SelectFolderAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Lets the user pick a folder (under RootFolderId, or of FolderTypes) and runs Method on the server with its id.</summary>
    public class SelectFolderAction : BaseActionType
    {
        public SelectFolderAction(string name, string description, InvokeServiceParamMethod<string> method, string rootFolderId)
            : base(name)
        {
            Description = description;
            Method = method;
            RootFolderId = rootFolderId;
        }

        public SelectFolderAction(string name, string description, string category, string[] folderTypes, string rootFolderId, InvokeServiceParamMethod<string> method)
            : this(name, description, method, rootFolderId)
        {
            Category = category;
            FolderTypes = folderTypes;
        }

        public InvokeServiceParamMethod<string> Method { get; private set; }

        public string RootFolderId { get; set; }

        public string[] FolderTypes { get; set; }

        /// <summary>Which folders the picker shows.</summary>
        public TorveNor.Design.Properties.Attributes.PickerFolderVisibility FolderVisibility { get; set; }
    }
}
