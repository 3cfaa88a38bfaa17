// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.IFolderBehavior.
namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>
    /// The behaviour of a folder (named by the folder's FolderBehaviorType): how it is shown and
    /// how it grants permissions.
    /// </summary>
    public interface IFolderBehavior
    {
        string GetFolderShortTypeName(Folder folder);

        FolderPermissionBehavior PermissionBehavior { get; }

        /// <summary>Whether saving data the folder owns tells the clients (null: the platform's default).</summary>
        bool? GetSendEventsOnFolderOwnedDataSave();
    }
}
