/*
 * Makes task types the way the portal does, by submitting task-type data to the Add Task
 * Definition action of the Task Definitions folder. It then reads and extends them over WCF with
 * TaskTypeServiceClient. CreateTaskType is the helper the other fixtures use, and it returns the
 * stored data of the folder the submit created, found again by name. The tests check the states,
 * transitions, priorities and SLA definitions the submit produced. They also check that a state
 * and transition added over the client are kept.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Decisions.TaskTracking.Service.Task;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;
using NUnit.Framework;
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ServiceManagement.Tests
{
    /// <summary>
    /// Task types: made by the Task Definitions folder's "Add Task Definition" action (as the portal
    /// runs it), then read and extended through TaskTypeService over WCF with 058's TaskTypeServiceClient.
    /// </summary>
    [TestFixture]
    public class TaskTypeTests
    {
        /// <summary>Makes a task type with three states (the last final), default priority Medium (or the one given), SLA "Standard".</summary>
        public static TaskTypeData CreateTaskType(string name, string priority = "Medium")
        {
            // Three states, with the final one taken from the list. The Specify types make the
            // given default priority and the SLA named Standard the initial ones.
            TaskTypeData data = new TaskTypeData
            {
                Name = name,
                Description = "made by the tests",
                TaskPrefix = "TK",
                TaskIDLength = 5,
                TaskPaddingCharacter = "0",
                States = new[] { "New", "In Progress", "Closed" },
                UseFinalStateFromList = true,
                InitialPriorityType = TaskDefinitionDynamicType.Specify,
                InitialPriorityDefault = priority,
                InitialSlaType = TaskDefinitionDynamicType.Specify,
                InitialSlaName = "Standard",
            };
            AbstractUserContext system = ServiceManagementFixture.System;
            using (UserContextHolder.Register(system))
            {
                Folder definitions = FolderService.Instance.GetByID(system, TaskTypesFolderBehavior.TASK_TYPE_FOLDER_ID);
                // Without this folder no task type can be made, and the message lists each failed
                // initializer with its error.
                Assert.That(definitions, Is.Not.Null, "no Task Definitions folder; failed initializers: " + string.Join("; ", ServiceManagementFixture.FailedInitializers.Select(f => f.Key + ": " + f.Value)));
                // The action is taken as the folder offers it, with no base or entity actions
                // passed in, and Single requires exactly one action with that name.
                EditObjectAction add = new TaskTypesFolderBehavior().GetFolderActions(definitions, new BaseActionType[0], new EntityActionType[0])
                    .OfType<EditObjectAction>().Single(a => a.Name == "Add Task Definition");
                // Submitting as the portal would creates the type's folder under Task Definitions.
                add.OnSubmit(system, data);
            }
            // Found by name, so each name must be unique, which is why callers add a random
            // suffix.
            Folder created = FolderService.Instance.GetSubFolders(system, TaskTypesFolderBehavior.TASK_TYPE_FOLDER_ID).Single(f => f.EntityName == name);
            return created.GetExtensionData<TaskTypeData>();
        }

        [Test]
        public void Create_a_task_type_with_states_transitions_priorities_and_SLAs()
        {
            string name = "Ticket" + Guid.NewGuid().ToString("N").Substring(0, 6);
            TaskTypeData made = CreateTaskType(name);
            string typeId = made.EntityId;
            AbstractUserContext system = ServiceManagementFixture.System;

            TaskTypeServiceClient client = new TaskTypeServiceClient();
            Assert.That(client.FetchData(system, typeId).Name, Is.EqualTo(name));

            TaskStateDisplayData[] states = client.GetTaskStates(system, typeId);
            Assert.That(states.Select(s => s.Label), Is.EquivalentTo(new[] { "New", "In Progress", "Closed" }));
            TaskStateTransitionDisplayData[] transitions = client.GetTaskStateTransitions(system, typeId);
            // Three states in a line give two transitions.
            Assert.That(transitions.Length, Is.EqualTo(2));

            // A state and a transition to it added over WCF.
            TaskStateDisplayData waiting = new TaskStateDisplayData { Id = Guid.NewGuid().ToString(), Label = "Waiting", X = 10, Y = 10, Width = 100, Height = 40 };
            TaskStateTransitionDisplayData toWaiting = new TaskStateTransitionDisplayData
            {
                TransitionId = Guid.NewGuid().ToString(),
                FromStateId = states.Single(s => s.Label == "In Progress").Id,
                ToStateId = waiting.Id,
            };
            // The existing states and transitions are sent together with the new state and
            // transition.
            client.AddOrUpdateTaskDefinition(system, typeId, states.Concat(new[] { waiting }).ToArray(), transitions.Concat(new[] { toWaiting }).ToArray());
            Assert.That(client.GetTaskStates(system, typeId).Select(s => s.Label), Does.Contain("Waiting"));
            // The added transition, from In Progress to Waiting, makes three.
            Assert.That(client.GetTaskStateTransitions(system, typeId).Length, Is.EqualTo(3));

            // Priorities and SLA definitions.
            Assert.That(client.GetAllTaskPriorities(system, typeId).Select(p => p.EntityName), Is.EquivalentTo(new[] { "Medium", "High", "Low" }));
            Assert.That(client.GetTaskPriorityByName(system, typeId, "High").EntityName, Is.EqualTo("High"));
            Assert.That(client.GetDefaultTaskPriority(system, typeId), Is.Not.Null);
            Assert.That(client.GetSLADefinitionByName(system, typeId, "Standard").EntityName, Is.EqualTo("Standard"));
        }

        [Test]
        public void A_default_priority_named_Low_is_listed_once()
        {
            string typeId = CreateTaskType("Ticket" + Guid.NewGuid().ToString("N").Substring(0, 6), "Low").EntityId;

            // With Low as the default, the list holds only Low and High, so the default is not
            // listed twice and Medium is not added.
            Assert.That(new TaskTypeServiceClient().GetAllTaskPriorities(ServiceManagementFixture.System, typeId).Select(p => p.EntityName), Is.EquivalentTo(new[] { "Low", "High" }));
        }
    }
}
