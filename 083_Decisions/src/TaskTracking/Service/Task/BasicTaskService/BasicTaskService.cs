/*
 * Supplies the service for the basic task type. Tasks are created through TaskHelper for
 * BasicTaskData and BasicTaskFolderBehavior. Classifications form a single flat level taken from
 * the BasicClassification enum. Folders offer one create action that asks for a title and a
 * description, and every other operation comes from BaseTaskService.
 */
using System;
using System.Collections.Generic;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TaskTracking.Service.Task.BasicTaskService
{
    /// <summary>
    /// The task service of basic tasks (BasicTaskData in folders of BasicTaskFolderBehavior): the
    /// workflow-task operations of BaseTaskService, with the fixed classifications of
    /// BasicClassification and one action that adds a task by its name and description.
    /// </summary>
    [AutoRegisterService("BasicTaskService", typeof(ITaskService<BasicTaskData>))]
    public class BasicTaskService : BaseTaskService<BasicTaskData, BasicTaskFolderBehavior>
    {
        public override string CreateSimpleTask(AbstractUserContext context, string name, string description, string parentFolderID, BasicTaskData data)
        {
            // A null data argument becomes a fresh BasicTaskData, so the helper always receives an
            // object. The returned string is whatever TaskHelper.Create gives back.
            return TaskHelper<BasicTaskData, BasicTaskFolderBehavior>.Create(context, name, description, parentFolderID, data ?? new BasicTaskData());
        }

        public override string[] GetRootTaskClassifications(AbstractUserContext context)
        {
            // The enum's member names, in value order, are the only classifications. Children are
            // always empty and HasSubClassifications always returns false, so no classification
            // path goes deeper than one level.
            return Enum.GetNames(typeof(BasicClassification));
        }

        public override string[] GetChildTaskClassifications(AbstractUserContext context, string classificationPath)
        {
            return new string[0];
        }

        public override bool HasSubClassifications(AbstractUserContext context, string classificationPath)
        {
            return false;
        }

        public override BaseActionType[] GetCreateMethods(Folder folder, AbstractUserContext userContext)
        {
            // The action's callback receives the target folder id and the entered values. Title
            // becomes the task name and Description its description, and each call passes a new
            // BasicTaskData.
            return new BaseActionType[]
            {
                new GetTitleAndDescriptionAction("Add Task", "Creates a basic task with a name and a description", "Add",
                    (context, folderId, value) => CreateSimpleTask(context, value.Title, value.Description, folderId, new BasicTaskData()),
                    "Add Task", "Name")
            };
        }
    }
}
