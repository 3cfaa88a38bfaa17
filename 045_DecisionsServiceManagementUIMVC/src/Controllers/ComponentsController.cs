/*
 * Serves requests from service management task components. One action renders a view with a fixed
 * list, and another builds a model for the category picker view. Two void actions change a task
 * through service clients and then post an audit comment to the task's discussion. Each of those
 * fetches the current user context from UserContextHolder for every service call, and always makes
 * the change before adding the comment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Decisions.Tasks.UI.Designers;
using Decisions.Tasks.UI.Parts;
using Decisions.Web.Security;
using Decisions.TaskTracking.Service;

namespace Decisions.ServiceManagement.UI.MVC.Controllers
{
    public class ComponentsController : Controller
    {
        /// <summary>
        /// Uses an app-relative "~/" view path, which skips the view engine's location search, and
        /// passes a fixed three-item list as the model.
        /// </summary>
        public ActionResult GetMyData() {
            List<string> mydata = new List<string>();
            mydata.Add("MVC");
            mydata.Add("Silverlight");
            mydata.Add("Public");
            return View("~/Areas/Decisions.ServiceManagement.UI.MVC/Views/Components/_mydata.cshtml", mydata);
        }
        /// <summary>
        /// The method returns void, so MVC sends an empty response and a caller learns of failure
        /// only through an exception. An empty or null folderId ends the call before any client is
        /// created, because the audit comment is posted to that folder.
        /// </summary>
        public void RemoveAssignee(string assignmentid, string assigneename,string assigneeType, string folderId)
        {
            if (string.IsNullOrEmpty(folderId))
                return;

            var assignmentServices = new TorveNor.ServiceLayer.Services.Assignments.AssignmentServiceClient();
            var discussionService = new TorveNor.ServiceLayer.Services.Comment.CommentServiceClient();
            
            // assigneeType is compared as text with each AssignmentItemType member name. A value
            // that matches none of them does nothing and posts no comment.
            if (assigneeType == Convert.ToString(Decisions.TaskTracking.Service.Task.AssignmentItemType.Group))
            {
                assignmentServices.RemoveAssignmentForGroup(UserContextHolder.GetCurrentUserContext(), assignmentid, assigneename, TorveNor.ServiceLayer.Utilities.GroupIdentifierType.Name);
                // Joining a one-element array returns the name unchanged, so removing group
                // Support records "Assignment removed Support" with the assignment id as
                // EntityFolderID.
                discussionService.AddComment(UserContextHolder.GetCurrentUserContext(), folderId, 
                    new TorveNor.ServiceLayer.Services.Comment.Comment(){ EntityFolderID = assignmentid, CommentName = "Assignment changed", CommentDescription = string.Format("Assignment removed {0}", String.Join(".",new []{assigneename}))});

            }
            else if (assigneeType == Convert.ToString(Decisions.TaskTracking.Service.Task.AssignmentItemType.Account))
            {
                assignmentServices.RemoveAssignmentForUser(UserContextHolder.GetCurrentUserContext(), assignmentid, assigneename, TorveNor.ServiceLayer.Utilities.UserIdentifierType.UserName);
                discussionService.AddComment(UserContextHolder.GetCurrentUserContext(), folderId, 
                    new TorveNor.ServiceLayer.Services.Comment.Comment(){ EntityFolderID = assignmentid, CommentName = "Assignment changed", CommentDescription = string.Format("Assignment removed {0}", String.Join(".",new []{assigneename}))});
            }
            else if (assigneeType == Convert.ToString(Decisions.TaskTracking.Service.Task.AssignmentItemType.FolderRight))
            {
                // The first four characters of assigneename are dropped and the rest is parsed as
                // an AssignmentFolderRights member name. A name shorter than four characters
                // throws ArgumentOutOfRangeException, and an unknown name throws
                // ArgumentException; both happen before any comment is written.
                assignmentServices.RemoveAssignmentForFolderRights(UserContextHolder.GetCurrentUserContext(), assignmentid, 
                    (TorveNor.ServiceLayer.Services.Assignments.AssignmentFolderRights)
                    System.Enum.Parse(typeof(TorveNor.ServiceLayer.Services.Assignments.AssignmentFolderRights), assigneename.Substring(4)));
                discussionService.AddComment(UserContextHolder.GetCurrentUserContext(), folderId, 
                    new TorveNor.ServiceLayer.Services.Comment.Comment(){ EntityFolderID = assignmentid, CommentName = "Assignment changed", CommentDescription = string.Format("Assignment removed {0}", String.Join(".",new []{assigneename}))});
            }
            else if (assigneeType == Convert.ToString(Decisions.TaskTracking.Service.Task.AssignmentItemType.Role))
            {
                assignmentServices.RemoveAssignmentForRole(UserContextHolder.GetCurrentUserContext(), assignmentid, assigneename);
                discussionService.AddComment(UserContextHolder.GetCurrentUserContext(), folderId, 
                    new TorveNor.ServiceLayer.Services.Comment.Comment(){ EntityFolderID = assignmentid, CommentName = "Assignment changed", CommentDescription = string.Format("Assignment removed {0}", String.Join(".",new []{assigneename}))});
            }
        }

        /// <summary>
        /// The path is split on commas and rejoined with dots, so "A,B,C" sets the classification
        /// [A,B,C] and records "classification changed To A.B.C". Unlike RemoveAssignee, folderId
        /// is not checked and the comment has no EntityFolderID.
        /// </summary>
        public void SetTaskClassification(string folderId, string path)
        {
            string[] classification = path.Split(',');
            var tasksCommonService = new Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.TaskCommonActionServiceClient();
            tasksCommonService.SetTaskClassification(Decisions.Web.Security.UserContextHolder.GetCurrentUserContext(), folderId, classification);
            var comment = new TorveNor.ServiceLayer.Services.Comment.Comment();
            comment.CommentName = "Classification changed";
            comment.CommentDescription = string.Format("classification changed To {0}", String.Join(".", classification));
            var commentService = new TorveNor.ServiceLayer.Services.Comment.CommentServiceClient();
            commentService.AddComment(Decisions.Web.Security.UserContextHolder.GetCurrentUserContext(),folderId,comment);
        }
        
        /// <summary>
        /// Copies both ids into the model for the picker view without consulting any service.
        /// </summary>
        public ActionResult GetTaskCategorySelectPart(string folderId, string controlId)
        {
            DetailsForTaskCategoryModel model = new DetailsForTaskCategoryModel();
            model.FolderId = folderId;
            model.ControlId = controlId;
            return View("~/Areas/Decisions.ServiceManagement.UI.MVC/Views/Components/TaskCategorySelectPartView.cshtml", model);
        }
        
    }
}
