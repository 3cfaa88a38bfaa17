// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.EntityActionType.
namespace TorveNor.ServiceLayer.Actions
{
    /// <summary>The kinds of action a caller asks an entity or folder for.</summary>
    public enum EntityActionType
    {
        ListedAction,
        Folder,
        Folder_Edit,
        Delete,
        EntityBrowser,
        FrameworkExtensionAction,
        AssignTask,
        Override,
        RunEntity
    }
}
