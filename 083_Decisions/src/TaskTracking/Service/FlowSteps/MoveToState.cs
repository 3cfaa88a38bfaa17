/*
 * Flow step that moves a folder-backed task to a named state. It loads the task by id and requires
 * TaskData extension data. It sets the new state, writes the SVN revision and any resolution code
 * into that data, and saves the folder. It then adds a comment whose extension data records the
 * old state, the new state and the time since creation, and it leaves through the single Done
 * outcome.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Comment;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities;
using System.Linq;
using TorveNor.ServiceLayer.Services.ContextData;
using Decisions.TaskTracking.Service.Task;

namespace Decisions.TaskTracking.Service.FlowSteps
{
    [AutoRegisterStep(@"Move to State", "Integration", "Task Management")]
    [Writable()]
    internal class MoveToState : ISyncStep , IDataConsumer 
    {
        /// <summary>
        /// These names serve both as the InputData names and as the keys Run reads, so changing one
        /// changes the step's contract.
        /// </summary>
        private const string RESOLUTION_CODE = "Resolution Code";
        private const string COMMENT = "Comment";
        private const string STATE_NAME = "State Name";
        private const string TASK_ID = "TaskId";
        private const string EXIT_POINT_NAME = "Done";
        private const string SVN_REVISION = "SVN Revision";
        #region IFlowStep Members

        #region IDataConsumer Members
        [PropertyHidden()]
        public Flow Flow
        {
            get;
            set;
        }

        [PropertyHidden()]
        public FlowStep FlowStep
        {
            get;
            set;
        }

        public DataDescription[] InputData
        {
            get
            {
                var retval = new System.Collections.Generic.List<DataDescription>(new DataDescription[]
                {
                    new DataDescription(new DecisionsNativeType(typeof(string)), TASK_ID ), 
                    new DataDescription(new DecisionsNativeType(typeof(string)), STATE_NAME ), 
                    new DataDescription(new DecisionsNativeType(typeof(string)), COMMENT ),
                    new DataDescription(new DecisionsNativeType(typeof(string)), RESOLUTION_CODE ),
                    new DataDescription(new DecisionsNativeType(typeof(string)), SVN_REVISION, false, true)
                });
                return retval.ToArray();
            }
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[] { 
                    new OutcomeScenarioData( EXIT_POINT_NAME   ) 
                };
            }
        }

        #endregion

        public ResultData Run(StepStartData data)
        {
            // ToString is applied before the emptiness check, so the value must be present and
            // non-null.
            string taskId = data.Data[TASK_ID].ToString();
            if (string.IsNullOrEmpty(taskId))
                throw new System.InvalidOperationException("TaskId wasn't specified.");

            var userContext = UserContextHolder.GetCurrent();

            var task = FolderService.Instance.GetByID(userContext, taskId);
            string newState = (string) data.Data[STATE_NAME];

            if (string.IsNullOrEmpty(newState))
                throw new System.InvalidOperationException("TaskState wasn't specified.");

            //create comment
            Comment workflowComment = new Comment();
            // For state "Closed" the name is "State changed to Closed"; an empty comment input
            // reuses that text as the description.
            workflowComment.CommentName = string.Format("State changed to {0}", newState);
            workflowComment.CommentDescription = data.Data[COMMENT] as string;
            var resolutionCode = data.Data[RESOLUTION_CODE] as string;
            
            if (string.IsNullOrEmpty(workflowComment.CommentDescription))
                workflowComment.CommentDescription = workflowComment.CommentName;

            // The check runs before any field changes, so a task without TaskData is left
            // untouched.
            if (task.ExtensionData == null || !(task.ExtensionData is TaskData) )
                throw new Exception("Invalid task Id");



            //change state
            string oldState = task.State;
            task.State = newState;
            TaskData td =  task.GetExtensionData<TaskData>();
            // The revision is replaced on every move, and becomes null when the input is absent or
            // not a string.
            td.SVNRevision = data.Data[SVN_REVISION] as string;
            // An empty resolution code leaves any earlier code in place.
            if (!string.IsNullOrEmpty(resolutionCode))
            {
                td.ResolutionCode = resolutionCode;
                task.ExtensionData = td;                
            }
            // The task is saved before the comment is added.
            FolderService.Instance.Save(userContext, task);

            // TimeElapsed is measured from the task's creation, not from the previous state
            // change; a task created 2.5 hours earlier gives 02:30:00.
            var stateChange = new TaskStatusChangeHistory { OldState = oldState, NewState = newState, TimeElapsed = DateUtilities.Now() - task.CreatedOnDate };
            workflowComment.ExtensionData = stateChange;
            CommentService.Instance.AddComment(userContext, taskId, workflowComment);

            return new ResultData(EXIT_POINT_NAME);
        }

        #endregion
    }
}
