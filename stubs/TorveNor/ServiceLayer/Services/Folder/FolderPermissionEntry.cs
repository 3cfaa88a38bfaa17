// Stand-in for the platform's folder permission records (TorveNor.ServiceLayer.Services.Folder).
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>A permission given on a folder to an account or a group (table folder_permission).</summary>
    [ORMEntity("folder_permission")]
    public class FolderPermissionEntry : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        private string folderPermissionId;

        [ORMField(typeof(KeyFieldConverter))]
        private string folderId;

        /// <summary>The account or group the permission is given to.</summary>
        [ORMField(typeof(KeyFieldConverter))]
        private string holderId;

        [ORMField]
        private bool isGroup;

        [ORMField]
        private FolderPermission permission;

        public string FolderPermissionId
        {
            get { return folderPermissionId; }
            set { folderPermissionId = value; }
        }

        public string FolderId
        {
            get { return folderId; }
            set { folderId = value; }
        }

        public string HolderId
        {
            get { return holderId; }
            set { holderId = value; }
        }

        public bool IsGroup
        {
            get { return isGroup; }
            set { isGroup = value; }
        }

        public FolderPermission Permission
        {
            get { return permission; }
            set { permission = value; }
        }
    }
}
