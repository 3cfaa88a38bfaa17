/*
 * Runs the three task flow steps (Create Task, Change Assignment and Move to State) the way the
 * host runs a step. Each is looked up by the name in its registration attribute and run with a
 * dictionary of named inputs. CreateTask is shared by the other fixtures. Each call makes a new
 * task type, a folder for its tasks and an asset, runs Create Task and returns the created task's
 * folder, read again from the folder service. Each test then checks the task's fields, assignment
 * or state through the services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Decisions.TaskTracking.Service;
using Decisions.TaskTracking.Service.Asset;
using Decisions.TaskTracking.Service.FlowSteps;
using Decisions.TaskTracking.Service.Task;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using NUnit.Framework;
using TorveNor.Design.Flow;
using TorveNor.Host;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ServiceManagement.Tests
{
    /// <summary>The three task steps, run as the host runs steps, on a task the first one creates.</summary>
    [TestFixture]
    public class TaskStepTests
    {
        /// <summary>
        /// Finds the one type in the module assembly whose AutoRegisterStep attribute carries this
        /// name and wraps it in a host step under Integration / Task Management. Single throws if
        /// no type, or more than one, carries the name.
        /// </summary>
        internal static TorveNor.Host.FlowStep Step(string name)
        {
            Type type = ServiceManagementFixture.Module.GetTypes().Single(t =>
                t.GetCustomAttributes(typeof(AutoRegisterStepAttribute), false).Cast<AutoRegisterStepAttribute>().Any(a => a.Name == name));
            return new TorveNor.Host.FlowStep(name, new[] { "Integration", "Task Management" }, type);
        }

        /// <summary>A task of a new task type, made by the "Create Task" step.</summary>
        public static Folder CreateTask(out TaskTypeData type, out string assetId)
        {
            // A random suffix keeps the type name, its tasks folder and the asset name unique
            // across calls.
            string name = "Case" + Guid.NewGuid().ToString("N").Substring(0, 6);
            type = TaskTypeTests.CreateTaskType(name);
            AbstractUserContext system = ServiceManagementFixture.System;
            using (UserContextHolder.Register(system))
            {
                // Tasks go into a new plain folder under the ITSM base folder, which is passed to
                // Create Task as FolderId.
                string tasks = FolderService.Instance.CreateSubFolder(system, Guid.NewGuid().ToString(), name + " tasks", typeof(DefaultFolderBehavior).FullName, AssetService.ITSM_BASE_FOLDER_ID);
                // The asset is linked to the new task through the AssetIDs input.
                assetId = new AssetService().Create(system, "Laptop " + name, "", AssetService.Asset_BASE_FOLDER_ID, new AssetData { Name = "Laptop " + name });

                // Making the type produced a data class under the generator's default namespace,
                // named after the type. Create Task takes that full name and a fresh instance of
                // the class.
                string dataType = TaskServiceGenerator.DEFAULT_NAMESPACE + "." + name;
                Type taskDataType = TorveNor.Utilities.TypeUtilities.FindTypeByFullName(dataType, true);
                Assert.That(taskDataType, Is.Not.Null, "the task type's data class " + dataType);
                ResultData created = Step("Create Task").Run(new Dictionary<string, object>
                {
                    { "TaskType", dataType },
                    { "FolderId", tasks },
                    { "Title", "Printer jams" },
                    { "TaskDescription", "It jams on page 2" },
                    { "ContactAccountIDs", new[] { AccountService.AdministratorAccountId } },
                    { "InitialPriority", "High" },
                    { "AssetIDs", new[] { assetId } },
                    { "TaskData", Activator.CreateInstance(taskDataType) },
                });
                // Done is the step's success exit, and any other exit fails here before the result
                // data is read.
                Assert.That(created.ExitPointName, Is.EqualTo("Done"));
                // The result carries the new task's id inside a TaskIdentifer.
                string taskId = ((TaskIdentifer)created.Data["TaskIdentifier"]).TaskID;
                return FolderService.Instance.GetByID(system, taskId);
            }
        }

        [Test]
        public void Create_Task_makes_a_task_with_its_title_priority_and_default_state()
        {
            TaskTypeData type;
            string assetId;
            Folder task = CreateTask(out type, out assetId);
            Assert.That(task.EntityName, Is.EqualTo("Printer jams"));
            // New is the type's default state. The type's default priority, Medium, is overridden
            // by the step's InitialPriority input.
            Assert.That(task.State, Is.EqualTo("New"));
            Assert.That(task.GetExtensionData<TaskData>().Priority, Is.EqualTo("High"));
        }

        [Test]
        public void Change_Assignment_adds_an_assignee_to_the_state_assignment()
        {
            TaskTypeData type;
            string assetId;
            Folder task = CreateTask(out type, out assetId);
            AbstractUserContext system = ServiceManagementFixture.System;
            using (UserContextHolder.Register(system))
            {
                // Assigns the administrator in state New with view and edit rights. A bad
                // assignment would only give a warning.
                Step("Change Assignment").Run(new Dictionary<string, object>
                {
                    { "TaskId", task.FolderID },
                    { "State Name", "New" },
                    { "Assign To User or Group", new[] { AccountService.AdministratorAccountId } },
                    { "Assign To Permision", new FolderPermissions { CanView = true, CanEdit = true } },
                    { "Bad Assignment", BadAssignment.IgnoreWithWarning },
                });
                // The step leaves exactly one assignment for state New on the task.
                Assignment assignment = AssignmentService.Instance.GetAssignmentsInFolderByFolderState(system, task.FolderID, "New").Single();
                Assert.That(AssignmentService.Instance.GetNonEffectiveAccountsWithAssignment(system, assignment.AssignmentId).Select(a => a.AccountID),
                    Does.Contain(AccountService.AdministratorAccountId));
                // The permissions given as CanView and CanEdit come back as the View and Edit
                // folder rights.
                Assert.That(AssignmentService.Instance.GetAssignedFolderRightsForAssignment(system, assignment.AssignmentId),
                    Does.Contain(AssignmentFolderRights.Edit).And.Contain(AssignmentFolderRights.View));
            }
        }

        [Test]
        public void Move_to_State_changes_the_state_with_a_comment_and_resolution_code()
        {
            TaskTypeData type;
            string assetId;
            Folder task = CreateTask(out type, out assetId);
            AbstractUserContext system = ServiceManagementFixture.System;
            using (UserContextHolder.Register(system))
            {
                // The comment and resolution code go along with the move, and the revision input
                // is null.
                Step("Move to State").Run(new Dictionary<string, object>
                {
                    { "TaskId", task.FolderID },
                    { "State Name", "In Progress" },
                    { "Comment", "picked up" },
                    { "Resolution Code", "R-42" },
                    { "SVN Revision", null },
                });
                Folder moved = FolderService.Instance.GetByID(system, task.FolderID);
                Assert.That(moved.State, Is.EqualTo("In Progress"));
                Assert.That(moved.GetExtensionData<TaskData>().ResolutionCode, Is.EqualTo("R-42"));
                Assert.That(TorveNor.ServiceLayer.Services.Comment.CommentService.Instance.GetFolderComments(system, task.FolderID).Select(c => c.CommentDescription),
                    Does.Contain("picked up"));
            }
        }
    }
}
