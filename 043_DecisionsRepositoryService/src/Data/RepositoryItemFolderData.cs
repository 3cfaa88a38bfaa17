using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.Repository.Service.Data
{
    /// <summary>
    /// Extension of an item folder (the folder that holds the revisions of one stored entity): which
    /// entity it stores, the module and the area (the user area of who added it) it belongs to, and
    /// whether it was removed from a version.
    /// </summary>
    [ExtensionForType(typeof(Folder))]
    public class RepositoryItemFolderData : AbstractEntityExtensionData
    {
        public override bool IsUserSettable { get { return false; } }

        [ORMField(typeof(KeyFieldConverter))]
        public string StoredEntityId { get; set; }

        [ORMField]
        public string StoredEntityShortTypeName { get; set; }

        [ORMField]
        public string StoredEntityTypeName { get; set; }

        [ORMField]
        public bool UserItem { get; set; }

        [ORMField(typeof(KeyFieldConverter))]
        public string AreaId { get; set; }

        [ORMField(typeof(KeyFieldConverter))]
        public string ModuleId { get; set; }

        [ORMField]
        public bool Removed { get; set; }

        [ORMField]
        public string RemovedAtVersionLabel { get; set; }
    }
}
