// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.FolderPermissionBehavior.
namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>How a folder behaviour grants permissions on its folders.</summary>
    public enum FolderPermissionBehavior
    {
        InheritParent,
        InheritPermissionFromParent,
        ManualAndParent,
        ExplicitOnly,
        CurrentFolder,
        AnyChildren,
        IncludeAncestorsAndDescendants,
        Full,
        Read,
        CanGrantPermissionsToAccess,
        OwnerHasFullPermissionsOnFolderCreation,
        SpecifiedGroupsCanAccess,
        SystemCreateSubfolders,
        SystemCreateSubfoldersWithPermission
    }
}
