/*
 * Checks three rules of the task module. First, the licence check, called directly and then
 * through a host started on the test folder. Second, the transitions between the three states of a
 * newly made task type. Third, the dates a straight-time SLA gives a task. The licence test sets
 * process environment variables before starting the host, so its agent server binds to free ports.
 * The other two build on the task-type and task helpers of the neighbouring fixtures and read
 * results back through the folder and task-type services.
 */
using System;
using System.IO;
using System.Linq;
using Decisions.ServiceManagement;
using Decisions.TaskTracking.Service;
using Decisions.TaskTracking.Service.Task;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;
using NUnit.Framework;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Host;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using SLA = Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.SLADefinition.SLADefinition;

namespace Decisions.ServiceManagement.Tests
{
    /// <summary>The licence check, the state-transition rules and the SLA dates.</summary>
    [TestFixture]
    public class RuleTests
    {
        [Test]
        public void The_licence_check_refuses_the_module_without_a_licence()
        {
            // With the first argument false, an empty or null list throws, while a list holding an
            // entry with that module name passes. With it true, even a null list passes.
            ServiceManagementInitializer check = new ServiceManagementInitializer();
            Assert.Throws<LicensePolicyExceededException>(() => check.ValidateLicenseData(false, new ModuleLicenseDetail[0]));
            Assert.Throws<LicensePolicyExceededException>(() => check.ValidateLicenseData(false, null));
            Assert.DoesNotThrow(() => check.ValidateLicenseData(false, new[] { new ModuleLicenseDetail { ModuleName = "Decisions.Enterprise" } }));
            Assert.DoesNotThrow(() => check.ValidateLicenseData(true, null));

            // The host (no licences) refuses it with that message. The host also starts the agent
            // server beside the tests: on free ports, not the default ones.
            Environment.SetEnvironmentVariable("TORVENOR_AGENT_SOCKET_PORT", ServiceManagementFixture.FreePort().ToString());
            Environment.SetEnvironmentVariable("TORVENOR_AGENT_HUB_URL", "http://127.0.0.1:" + ServiceManagementFixture.FreePort() + "/decisions/agenthub");
            // The host loads the modules from the test folder. Without a licence it records a
            // refusal on the module rather than throwing, as the lines below rely on.
            ModuleHost host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);
            // Single: exactly one loaded module comes from the fixture's module assembly.
            Module module = host.Modules.Single(m => m.Assembly == ServiceManagementFixture.Module);
            Assert.That(module.Refusal, Does.Contain("does not grant access"));
        }

        [Test]
        public void A_state_leads_on_only_through_its_transitions_and_the_final_state_nowhere()
        {
            // A random six-character suffix keeps the name unique, since CreateTaskType finds the
            // new type's folder by name.
            TaskTypeData type = TaskTypeTests.CreateTaskType("Flow" + Guid.NewGuid().ToString("N").Substring(0, 6));
            AbstractUserContext system = ServiceManagementFixture.System;
            TaskState first = TaskTypeService.Instance.GetTaskStateByName(system, type.EntityId, "New");
            TaskState middle = TaskTypeService.Instance.GetTaskStateByName(system, type.EntityId, "In Progress");
            TaskState last = TaskTypeService.Instance.GetTaskStateByName(system, type.EntityId, "Closed");

            // The first listed state is the default. Because the final state is taken from the
            // list, the last one is final.
            Assert.That(first.IsDefaultState, Is.True);
            Assert.That(last.IsFinalState, Is.True);
            // Each state leads only to the next one in the list: New to In Progress, In Progress
            // to Closed, and Closed to nowhere.
            Assert.That(first.GetTransitionsFromState().Select(t => t.NextState.EntityName), Is.EqualTo(new[] { "In Progress" }));
            Assert.That(middle.GetTransitionsFromState().Select(t => t.NextState.EntityName), Is.EqualTo(new[] { "Closed" }));
            Assert.That(last.GetTransitionsFromState(), Is.Empty);
            // The default action name is the target state after the [Change To] prefix.
            Assert.That(first.GetTransitionsFromState().Single().DefaultActionName, Is.EqualTo("[Change To] In Progress"));
        }

        [Test]
        public void An_SLA_in_straight_time_dates_the_task_from_its_creation()
        {
            TaskTypeData type;
            string assetId;
            Folder task = TaskStepTests.CreateTask(out type, out assetId);
            AbstractUserContext system = ServiceManagementFixture.System;
            // A unique name, since the task refers to its SLA by name in SLADefination.
            string slaName = ServiceManagementFixture.Unique("Gold ");
            Folder slaFolder = FolderService.Instance.GetFolderByParentIDAndName(system, type.EntityId, "SLA Definitions");
            // Stored directly in the type's SLA Definitions folder: target after 4 hours, warning
            // after 3 and late after 8.
            new ORM<SLA>().Store(new SLA
            {
                EntityName = slaName,
                EntityFolderID = slaFolder.FolderID,
                SlaType = SLAType.StraightTime,
                TargetDateSpan = TimeSpan.FromHours(4),
                WarnDateSpan = TimeSpan.FromHours(3),
                LateDateSpan = TimeSpan.FromHours(8),
            });

            // Committing the task's CurrentSLADefination field through the folder behaviour is
            // what the assertions expect to set the SLA name and the three dates.
            using (UserContextHolder.Register(system))
            {
                Folder folder = FolderService.Instance.GetByID(system, task.FolderID);
                ((DefaultFolderBehavior)folder.GetFolderBehavior()).CommitAdditionalFolderData(folder, new[] { new DataPair("CurrentSLADefination", slaName) });
            }
            TaskData data = FolderService.Instance.GetByID(system, task.FolderID).GetExtensionData<TaskData>();
            DateTime created = task.CreatedOnDate;
            Assert.That(data.SLADefination, Is.EqualTo(slaName));
            // Straight time counts plain hours from creation. A task created at 10:00:00 has a
            // target of 14:00, a warning at 13:00 and is late at 18:00, each within one second.
            Assert.That(data.TargetDate.Value, Is.EqualTo(created.AddHours(4)).Within(TimeSpan.FromSeconds(1)));
            Assert.That(data.WarnDate.Value, Is.EqualTo(created.AddHours(3)).Within(TimeSpan.FromSeconds(1)));
            Assert.That(data.LateDate.Value, Is.EqualTo(created.AddHours(8)).Within(TimeSpan.FromSeconds(1)));
        }
    }
}
