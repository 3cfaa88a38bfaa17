/*
 * Two framework unit tests for assignment behaviour. The first saves a new assignment whose start
 * date is 20 minutes ahead, reads it back by ID and asserts that NextCheckTime was set. The second
 * starts a flow with the current user's email address. It then looks up an assignment by name
 * among the user's assignments, and a started folder of a given type under a fixed folder ID. For
 * each of the two, it checks that an extension action named "EXTENSION ACTION" is offered. Both
 * tests depend on records with fixed IDs already existing in the data store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JaltaTec.UnitTests.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.MetaData;
using TorveNor.Utilities.Reflection;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Data.ORMapper;

namespace JaltaTec.UnitTests.Tests.Services
{
    [FrameworkUnitTestCategory("Assignment")]
    public class AssignmentTest : IUnitTest
    {
        /// <summary>
        /// Passes only if saving a future-start assignment through the service leaves NextCheckTime
        /// filled on the record read back with a fresh system context.
        /// </summary>
        public void StartDateAssignmentEscalationHandlerTest()
        {
            Assignment assignment = new Assignment();
            assignment.AssignmentId = Guid.NewGuid().ToString();
            assignment.EntityName = "Test Assignment";
            assignment.EntityDescription = "Test Assignment";
            assignment.EntityFolderID = "ca788fa1-4e2e-11e4-bee5-902b3460db21";
            assignment.Priority = "High";
            // The start date lies in the future, which is the case under test.
            assignment.StartDate = DateTime.Now.AddMinutes(20);
            assignment.Handler = new ToDoAssignmentHandler();
            ((IBaseEntityService<Assignment>)AssignmentService.Instance).Save(new SystemUserContext(), assignment);

            var savedAssignment = ((IBaseEntityService<Assignment>)AssignmentService.Instance).GetByID(new SystemUserContext(), assignment.AssignmentId);

            FrameworkUnitTestAssertion.AssertNotNull(
                savedAssignment.NextCheckTime,
                "Next Check time on the assignment has not been set");
        }

        public void AssignmentExtensionActionTest()
        {
            AbstractUserContext userContext = UserContextHolder.GetCurrent();
            string assignmentExtensionSubFlow = "892d3dca-b37e-11e9-a3ac-902b34bb47a3";
            string assignmentName = "AssignmentExtensionActionTest";
            // Declared outside the try so the finally block can delete whatever the lookups found;
            // they stay null if nothing matched.
            Folder testFolder = null;
            Assignment assignment = null;
            try
            {
                DataPair[] input = new DataPair[] { new DataPair("UserEmailAddress", userContext.GetAccount().EmailAddress) };
                // The lookups below expect the started flow to have produced an assignment with
                // this name and a started folder of the searched type.
                FlowEngine.Start(assignmentExtensionSubFlow, input);

                IEnumerable<Assignment> assignments = AssignmentService.Instance.GetMyAssignments(userContext);
                // FirstOrDefault yields null when no assignment matches, which the assertion
                // further down reports; if several share the name, only the first is checked.
                assignment = assignments.FirstOrDefault(s => s.EntityName == assignmentName);

                IEnumerable<Folder> folders = ((IBaseEntityService<Folder>)FolderService.Instance).GetByFolderID(userContext, "bd1fce0a-2f2e-11e7-9bfb-902b34b80ee3");

                testFolder = folders.FirstOrDefault(s => s.FolderTypeName == "AssignementExtensionTestFlow" && s.State == "Started");

                // Asserted before GetEntityId is called on the assignment, so a missing assignment
                // fails with this message rather than a null dereference.
                FrameworkUnitTestAssertion.AssertNotNull(assignment, "Assignment can not be null");
                BaseActionType[] actions = FolderService.GetActionsForAnyEntity(userContext,
                    new EntityActionType[] { EntityActionType.FrameworkExtensionAction },
                    typeof(Assignment).FullName, assignment.GetEntityId(), false);

                BaseActionType action = actions.FirstOrDefault(s => s.Name == "EXTENSION ACTION");
                FrameworkUnitTestAssertion.AssertNotNull(action, "Assignment extension action not showing on current assignment");

                // Same guard for the folder before its entity ID is used.
                FrameworkUnitTestAssertion.AssertNotNull(testFolder, "Process Folder can not be null");
                actions = FolderService.GetActionsForAnyEntity(userContext,
                    new EntityActionType[] { EntityActionType.FrameworkExtensionAction },
                    typeof(Folder).FullName, testFolder.GetEntityId(), false);


                action = actions.FirstOrDefault(s => s.Name == "EXTENSION ACTION");
                FrameworkUnitTestAssertion.AssertNotNull(action, "Assignment extension action not showing on process folder that containing current assignment");
            }
            finally
            {
                // Runs even when an assertion above fails, so the records created for the test are
                // removed either way.
                var assignmentOrm = new ORM<Assignment>();
                assignmentOrm.Delete(assignment);

                var folderOrm = new ORM<Folder>();
                folderOrm.Delete(testFolder);
            }
        }

    }
}
