/*
 * Checks that entering a task state runs the flow of that state's trigger. The test stores an
 * on-enter trigger for In Progress whose flow only records its inputs. It then clears the shared
 * record, moves a new task to that state with the Move to State step and expects exactly one
 * record. RecordStateFlow builds and registers the flow, and RecordStateStep is its one working
 * step, writing to a static list the test reads.
 */
using System.Collections.Generic;
using System.Linq;
using Decisions.TaskTracking.Service.Task;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using NUnit.Framework;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using FlowStep = TorveNor.Design.Flow.FlowStep;

namespace Decisions.ServiceManagement.Tests
{
    /// <summary>A task state's trigger: its flow runs when a task enters the state.</summary>
    [TestFixture]
    public class TaskTriggerTests
    {
        [Test]
        public void Entering_a_state_runs_the_flow_of_its_trigger()
        {
            TaskTypeData type;
            string assetId;
            Folder task = TaskStepTests.CreateTask(out type, out assetId);
            AbstractUserContext system = ServiceManagementFixture.System;
            using (UserContextHolder.Register(system))
            {
                TaskState inProgress = TaskTypeService.Instance.GetTaskStateByName(system, type.EntityId, "In Progress");
                // The trigger is synchronous, which the assertion reading Seen straight after the
                // move relies on.
                new ORM<TaskStateTrigger>().Store(new TaskStateTrigger("Note it")
                {
                    TaskStateId = inProgress.TaskStateId,
                    TriggerType = TriggerType.OnEnterState,
                    IsAsync = false,
                    FlowID = RecordStateFlow(),
                });
                // Seen is static and shared, so clearing it drops entries from earlier runs and
                // leaves only this move's entry.
                RecordStateStep.Seen.Clear();

                TaskStepTests.Step("Move to State").Run(new Dictionary<string, object>
                {
                    { "TaskId", task.FolderID },
                    { "State Name", "In Progress" },
                    { "Comment", null },
                    { "Resolution Code", null },
                    { "SVN Revision", null },
                });
            }
            // One entry: the trigger ran once and was given the task id, the previous state New
            // and the new state In Progress.
            Assert.That(RecordStateStep.Seen, Is.EqualTo(new[] { task.FolderID + ": New -> In Progress" }));
        }

        /// <summary>A flow that records the task and states it is given.</summary>
        private static string RecordStateFlow()
        {
            // The flow name is unique, so its registration clashes with no earlier one.
            Flow flow = new Flow(ServiceManagementFixture.Unique("On In Progress "));
            FlowStep start = new FlowStep(new StartStep());
            FlowStep record = new FlowStep(new RecordStateStep());
            FlowStep end = new FlowStep(new EndStep { OutcomeName = "Done" });
            flow.AddStep(start);
            flow.AddStep(record);
            flow.AddStep(end);
            // The start step's done outcome leads to the recording step, and that step's Done
            // outcome leads to the end.
            flow.AddStepConnection(start, StartStep.DONE_OUTCOME, 1, record, 3);
            flow.AddStepConnection(record, "Done", 1, end, 3);
            // Registered as a flow element in the test flows folder, and the serialised flow is
            // stored with the registration.
            ElementRegistration registration = new ElementRegistration { Name = flow.Name, ElementAttribute = new[] { ElementType.Flow }, EntityFolderID = "SERVICE MANAGEMENT TEST FLOWS" };
            ConfigurationStorageService.Instance.SaveWithConfigurationData(new SystemUserContext(), registration, WritableHelper.Write(flow));
            // The trigger's FlowID is this registration id.
            return registration.ComponentRegistrationId;
        }
    }

    [Writable]
    public class RecordStateStep : ISyncStep
    {
        /// <summary>
        /// Static, so the test can read what the flow's own step instance recorded.
        /// </summary>
        public static readonly List<string> Seen = new List<string>();

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get { return new[] { new OutcomeScenarioData("Done") }; }
        }

        public ResultData Run(StepStartData data)
        {
            // Reads the TaskID, previousState and nextState inputs, giving for example "<task id>:
            // New -> In Progress".
            Seen.Add(data["TaskID"] + ": " + data["previousState"] + " -> " + data["nextState"]);
            return new ResultData("Done");
        }
    }
}
