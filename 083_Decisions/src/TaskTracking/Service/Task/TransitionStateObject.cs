/*
 * Carries a target state name and a task folder ID into a callback that moves the task folder to
 * that state. ChangeStateWithComment loads the folder, sets its State and stamps the TaskData
 * extension with the change time and the current user's email. It then saves the folder, records a
 * history comment and sets the assignment's role to the new state name. ChangeState does the same
 * with no user comment.
 */
using TorveNor.ServiceLayer.Services.Folder;
using Decisions.TaskTracking.Service.Task;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.Utilities;

namespace Decisions.TaskTracking.Service.Task
{
    public class TransitionStateObject
    {
        public string stateName;
        public string taskID;

        public TransitionStateObject(string nextStateName, string taskID)
        {
            this.stateName = nextStateName;
            this.taskID = taskID;
        }

        public void ChangeStateWithComment(AbstractUserContext userContext, string assignmentID, string answer)
        {
            Folder folder = FolderService.Instance.GetByID(userContext, this.taskID);
            string startingState = folder.State;
            // A move from Open to Closed gives "State changed from Open to Closed"; this message
            // becomes the comment text whenever answer is null or empty.
            string message = string.Format("State changed from {0} to {1}", startingState, stateName);
            if (stateName != null)
                folder.State = stateName;
            TaskData ticket = folder.ExtensionData as TaskData;
            if (ticket != null)
            {
                ticket.StateChangedDate = DateUtilities.Now();
                // StateChangedBy comes from the account in the context holder, not from the
                // userContext parameter.
                ticket.StateChangedBy = UserContextHolder.GetCurrent().GetAccount().EmailAddress;
                folder.ExtensionData = ticket;
            }
            FolderService.Instance.Save(userContext, folder);

            DefaultTaskFolderBehavior.AddCommentWithChangeHistory(userContext, folder, startingState, 
                message, string.IsNullOrEmpty(answer) ? message : answer);

            AssignmentService.Instance.SetAssignmentRoleForAssignment(userContext, assignmentID, stateName);
        }

        public void ChangeState(AbstractUserContext userContext, string assignmentID)
        {
            ChangeStateWithComment(userContext, assignmentID, null);
        }
    }
}
