/*
 * Declares a folder entity mapped to the "task_time" table, keyed by a new GUID string and
 * exposing no actions.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System;

namespace Decisions.TaskTracking.Service.Task
{
    [ORMEntity("task_time", OldName = "entity_task_time")]
    public class TaskTime : AbstractFolderEntity
    {
        /// <summary>
        /// A fresh GUID string is assigned whenever an instance is created.
        /// </summary>
        [ORMPrimaryKeyField]
        private string taskTimeID = Guid.NewGuid().ToString();

        /// <summary>
        /// Always returns an empty array, whatever the user or the requested action types.
        /// </summary>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            return new BaseActionType[0];
        }
    }
}
