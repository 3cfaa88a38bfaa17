// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.FolderPermission.
using System;
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>What an account or group may do in a folder; names of one right share a flag.</summary>
    [Flags]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Services.Folder")]
    public enum FolderPermission
    {
        [EnumMember] None = 0,
        [EnumMember] NoAccess = 0,
        [EnumMember] List = 1,
        [EnumMember] PresentInMenu = 2,
        [EnumMember] Read = 4,
        [EnumMember] View = 4,
        [EnumMember] CanView = 4,
        [EnumMember] Open = 8,
        [EnumMember] Write = 16,
        [EnumMember] Edit = 16,
        [EnumMember] Editor = 16,
        [EnumMember] CanEdit = 16,
        [EnumMember] Modify = 16,
        [EnumMember] EditEntity = 16,
        [EnumMember] Add = 32,
        [EnumMember] AddEntity = 32,
        [EnumMember] CanAdd = 32,
        [EnumMember] CanAdd_Files = 32,
        [EnumMember] EntityCreate = 32,
        [EnumMember] Append = 32,
        [EnumMember] Delete = 64,
        [EnumMember] RemoveResource = 64,
        [EnumMember] Rename = 128,
        [EnumMember] Move = 256,
        [EnumMember] FolderModify = 512,
        [EnumMember] ManageFolder = 512,
        [EnumMember] ModifySettings = 1024,
        [EnumMember] Settings = 1024,
        [EnumMember] Configure = 1024,
        [EnumMember] TypeEdit = 2048,
        [EnumMember] Execute = 4096,
        [EnumMember] Publish = 8192,
        [EnumMember] Administer = 16384,
        [EnumMember] Admin = 16384,
        [EnumMember] Admin_View = 16384,
        [EnumMember] CreateAdministrator = 16384,
        [EnumMember] UseSpan = 32768,
        [EnumMember] All = 65535,
        [EnumMember] AllPermissions = 65535,
        [EnumMember] FullControl = 65535,
        [EnumMember] FullPermission = 65535,
        [EnumMember] FullPermissions = 65535,
        [EnumMember] Everything = 65535
    }
}
