// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.ExportEntitiesAction.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>Exports the entities of a folder.</summary>
    public class ExportEntitiesAction : BaseActionType
    {
        public ExportEntitiesAction(string name, string description, string folderId)
            : base(name)
        {
            Description = description;
            FolderId = folderId;
        }

        public string FolderId { get; set; }
    }
}
