/*
 * Maps a folder entity to the task_asset_reference table, with OldName
 * entity_task_asset_reference, keyed by a string that starts empty. It offers no actions for any
 * user or action type.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System.Threading.Tasks;

namespace Decisions.TaskTracking.Service.Task
{
    [ORMEntity("task_asset_reference", OldName = "entity_task_asset_reference")]
    public class TaskAssetReference : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        private string taskAssetReference = string.Empty;
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            // Returns an empty array rather than null, so callers always get an array they can
            // enumerate.
            return new BaseActionType[0];
        }
    }
}
