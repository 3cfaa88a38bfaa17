// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.SelectMultipleEntityAction.
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Services.Folder;

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Lets the user pick several entities of the EntityTypes and runs Method on the server with their ids.</summary>
    public class SelectMultipleEntityAction : BaseActionType
    {
        public SelectMultipleEntityAction(string name, string description, string category, EntityTypeInfo[] entityTypes, string rootFolderId, string title, InvokeServiceParamMethod<string[]> method)
            : base(name)
        {
            Description = description;
            Category = category;
            EntityTypes = entityTypes;
            RootFolderId = rootFolderId;
            Title = title;
            Method = method;
        }

        public EntityTypeInfo[] EntityTypes { get; set; }

        public string RootFolderId { get; set; }

        public string Title { get; set; }

        /// <summary>Which folders the picker shows.</summary>
        public PickerFolderVisibility FolderVisibility { get; set; }

        public InvokeServiceParamMethod<string[]> Method { get; private set; }
    }
}
