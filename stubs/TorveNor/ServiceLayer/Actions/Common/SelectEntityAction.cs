// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.SelectEntityAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Lets the user pick an entity of one of EntityTypes and runs Method on the server with its id.</summary>
    public class SelectEntityAction : BaseActionType
    {
        public SelectEntityAction(string name, string description, string category, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityTypes, string rootFolderId, string title, InvokeServiceParamMethod<string> method)
            : base(name)
        {
            Description = description;
            Category = category;
            EntityTypes = entityTypes;
            RootFolderId = rootFolderId;
            Title = title;
            Method = method;
        }

        public TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] EntityTypes { get; set; }

        public string RootFolderId { get; set; }

        public string Title { get; set; }

        public InvokeServiceParamMethod<string> Method { get; private set; }
    }
}
