using JaltaTec.UnitTests.Design.Flow.Utils;

using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Assignment;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Assignments;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Accounts.Search;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.ClientSecurity;
using TorveNor.ServiceLayer.Services.ClientSecurity.Audit;
using TorveNor.ServiceLayer.Services.ClientSecurity.Proxy;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

using System;
using System.Linq;

namespace JaltaTec.UnitTests.Design.Flow
{
    /// <summary>
    ///   Unit tests where the form provides an assignment to the step data, but
    ///   assignment URL itself is broken.
    /// </summary>
    [FrameworkUnitTestCategory("Flows (No Leasing)", "Flows")]
    public class FormAssignmentTest : IUnitTest
    {
        /// <summary>
        ///   Test with an auto assign.  No assignment should be made and flow data
        ///   does not save.
        /// </summary>
        public void AutoAssignTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        /// <summary>
        ///   Assignment fails to save.  Does not really test anything in the latest server code ( we are not rolling back
        ///   to the beginning of flow anymore), but may become relevant in the future.
        /// </summary>
        public void AssignmentDoesNotSaveFirstForm()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        /// <summary>
        ///   Flow state fails to save for in the first and subsequent steps. (Assignment is done using a unique ID
        ///   and so not broken by having a different flow ID.)  Has no deterministic behavior in apis or environments.
        /// </summary>
        public void FlowDataDoesNotSave()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        /// <summary>
        ///   A step that represents a "current" folder cannot be updated and so breaks during that update
        /// </summary>
        public void PersistentFolderCannotBeUpdated()
        {
            // These behaviours are added before the flow is started so the test run is not stopped
            // by breaking-change checks.
            UnitTestController.AddBehavior(UnitTestBehavior.IgnoreBreakingChangePrevention, UnitTestBehavior.IgnoreRemoveBreakingChangePrevention);
            // A fixed flow id is needed so GetFlow loads the same known flow design each run.
            string flowId = "edbfb087-148e-4836-8b84-b408442fce5c"; // Used to be based on modje flow, and find specific steps out of the unit test context

            // A fresh key per run keeps this engine and its tracking data apart from other tests.
            string testKey = Guid.NewGuid().ToString();

            FlowEngine.Start(FlowEngine.GetFlow(flowId), new FlowStateData(), false, testKey);

            PrimaryFlowTrackingData topFlowData = FlowEngine.GetTopFlowTrackingData(testKey);

            // Verify there is one running step and an assignment
            FrameworkUnitTestAssertion.Assert(topFlowData.GetCurrentSteps().Length == 1, "Should be one step");
            // LastOrDefault returns null on an empty array; the count check above ensures a step
            // exists before its custom data is read.
            FrameworkUnitTestAssertion.Assert(topFlowData.GetCurrentSteps().LastOrDefault().GetStepCustomData<FormWrapperStepData>() != null, "Step should have custom data");
            FrameworkUnitTestAssertion.Assert(topFlowData.GetCurrentSteps().LastOrDefault().GetStepCustomData<FormWrapperStepData>().AssignmentId != null, "Step should have assignment");
            string stepId = topFlowData.GetCurrentSteps().LastOrDefault().StepTrackingId;
            // The assignment id is kept so the assignment can be looked up again after the failed
            // Done, when the step data may no longer be trusted.
            string assignmentId = topFlowData.GetCurrentSteps().LastOrDefault().GetStepCustomData<FormWrapperStepData>().AssignmentId;

            // Assignment is assigned to admin (because of default)
            bool isAssigned = AssignmentService.Instance.IsAccountEffectivelyAssignedTo(new SystemUserContext(), "ADMINISTRATOR ACCOUNT", assignmentId);
            FrameworkUnitTestAssertion.Assert(isAssigned, "Assignment should be assigned to admin");

            // Verify assignment is current
            bool isCurrent = AssignmentService.Instance.GetByID(new SystemUserContext(), assignmentId).IsCurrent;
            FrameworkUnitTestAssertion.Assert(isCurrent, "Assignment should be current");

            // Failures are injected only after the first step and its assignment have been
            // checked, so the flow starts and saves normally and only the Done call meets the
            // broken storage.
            UnitTestController.AddUpdateQueryDelegate(
                new ExecuteStoredProcedureNoReturn("StoreFlow"),
                query =>
                {
                    // The pattern match guards the cast; only the StoreFlow procedure is made to
                    // fail.
                    if (query is ExecuteStoredProcedureNoReturn sp)
                    {
                        if (sp.ProcedureName == "StoreFlow")
                        {
                            // Throwing here stands in for a database failure while the flow is
                            // stored; any other update query falls through and reports zero rows.
                            throw new Exception("cannot save");
                        }
                    }
                    return 0;
                }
            ); 


            // FlowStateStorageData is blocked too, not only the StoreFlow procedure, so the flow
            // state cannot be saved by either path, stored procedure or ORM entity save.
            UnitTestController.AddORMEntityChangeBehavior(typeof(FlowStateStorageData), (ORMEntity, changeType) => {
                if (ORMEntity is FlowStateStorageData)
                    throw new Exception("cannot save");
                return UnitTestDelegateResult.RunAsNormal;
            });

            // Done must throw when the flow state cannot be stored; if it returns normally,
            // AssertAlways fails the test.
            bool doneThrew = false;
            try
            {
                // Checking in the form should fail since the flow cannot be saved.
                FlowEngine.GetEngine(testKey).Done(testKey, topFlowData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));
            }
            catch (Exception ex)
            {
                // Expected Behavior
                doneThrew = true;
            }
            if (!doneThrew)
                FrameworkUnitTestAssertion.AssertAlways("should have thrown exception");

            // The assignment is read again after the failure: it must still be current and still
            // assigned to the administrator, so the user can retry the same form.
            isCurrent = AssignmentService.Instance.GetByID(new SystemUserContext(), assignmentId).IsCurrent;
            FrameworkUnitTestAssertion.Assert(isCurrent, "Assignment should be current");

            isAssigned = AssignmentService.Instance.IsAccountEffectivelyAssignedTo(new SystemUserContext(), "ADMINISTRATOR ACCOUNT", assignmentId);
            FrameworkUnitTestAssertion.Assert(isAssigned, "Assignment should be assigned to admin");

            // stopAll clears the in-memory engine, so the next lookup must rebuild the flow from
            // storage; the failed Done must not have moved it past the first step.
            FlowEngine.ClearEngine(testKey, stopAll: true);//start afresh

            topFlowData = FlowEngine.GetTopFlowTrackingData(testKey);
            // Verify there is one running step and an assignment
            FrameworkUnitTestAssertion.Assert(topFlowData.GetCurrentSteps().Length == 1, "Should be one step");
            // The tracking id saved before the failure is compared, proving the rebuilt flow sits
            // on the same first step rather than a new one.
            FrameworkUnitTestAssertion.Assert(topFlowData.GetCurrentSteps().LastOrDefault().StepTrackingId == stepId, "Should be on first step");
        }

        /// <summary>
        ///   Any exception saving an assignment causes the running flow to jump back to "first step".  Creates a bad user
        ///   experience and non-deterministics.
        /// </summary>
        public void AssignmentDoesNotSave()
        {
            // The same setup as the flow-state test: a fixed flow, a fresh key and a first form
            // step with an assignment.
            UnitTestController.AddBehavior(UnitTestBehavior.IgnoreBreakingChangePrevention, UnitTestBehavior.IgnoreRemoveBreakingChangePrevention);
            string flowId = "edbfb087-148e-4836-8b84-b408442fce5c"; // Used to be based on modje flow, and find specific steps out of the unit test context

            string testKey = Guid.NewGuid().ToString();

            FlowEngine.Start(FlowEngine.GetFlow(flowId), new FlowStateData(), false, testKey);

            PrimaryFlowTrackingData topFlowData = FlowEngine.GetTopFlowTrackingData(testKey);

            // Verify there is one running step and an assignment
            FrameworkUnitTestAssertion.Assert(topFlowData.GetCurrentSteps().Length == 1, "Should be one step");
            FrameworkUnitTestAssertion.Assert(topFlowData.GetCurrentSteps().LastOrDefault().GetStepCustomData<FormWrapperStepData>() != null, "Step should have custom data");
            FrameworkUnitTestAssertion.Assert(topFlowData.GetCurrentSteps().LastOrDefault().GetStepCustomData<FormWrapperStepData>().AssignmentId != null, "Step should have assignment");
            string stepId = topFlowData.GetCurrentSteps().LastOrDefault().StepTrackingId;
            string assignmentId = topFlowData.GetCurrentSteps().LastOrDefault().GetStepCustomData<FormWrapperStepData>().AssignmentId;

            // Assignment is assigned to admin (because of default)
            bool isAssigned = AssignmentService.Instance.IsAccountEffectivelyAssignedTo(new SystemUserContext(), "ADMINISTRATOR ACCOUNT", assignmentId);
            FrameworkUnitTestAssertion.Assert(isAssigned, "Assignment should be assigned to admin");

            // Verify assignment is current
            bool isCurrent = AssignmentService.Instance.GetByID(new SystemUserContext(), assignmentId).IsCurrent;
            FrameworkUnitTestAssertion.Assert(isCurrent, "Assignment should be current");

            // Every save of an Assignment throws from here on, so the failure hits the assignment
            // update that Done makes when the form is submitted.
            UnitTestController.AddORMEntityChangeBehavior(typeof(Assignment), (ORMEntity, changeType) => {
                if (ORMEntity is Assignment)
                    throw new Exception("cannot save");
                return UnitTestDelegateResult.RunAsNormal;
            });

            // Done must throw when the assignment cannot be saved; reaching AssertAlways means the
            // failure was swallowed.
            bool doneThrew = false;
            try
            {
                // Check ing the form should fail since the assignment fails.
                FlowEngine.GetEngine(testKey).Done(testKey, topFlowData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));
            }
            catch
            {
                // Expected Behavior
                doneThrew = true;
            }
            if (!doneThrew)
                FrameworkUnitTestAssertion.AssertAlways("should have thrown exception");

            // Unlike the flow-state case, a failed assignment save leaves the assignment not
            // current and in the "Flow Error" state, which is the other outcome the workflow rules
            // allow.
            Assignment updatedAssignment = AssignmentService.Instance.GetByID(new SystemUserContext(), assignmentId);
            FrameworkUnitTestAssertion.Assert(!updatedAssignment.IsCurrent, "Assignment should be not be current");
            FrameworkUnitTestAssertion.Assert(updatedAssignment.State == "Flow Error", "State should be flow error");

            // After clearing, the flow must again be found on its first step, matching the step
            // tracking id taken before the failure.
            FlowEngine.ClearEngine(testKey, stopAll: true);//start afresh

            topFlowData = FlowEngine.GetTopFlowTrackingData(testKey);
            // Verify there is one running step and an assignment
            FrameworkUnitTestAssertion.Assert(topFlowData.GetCurrentSteps().Length == 1, "Should be one step");
            FrameworkUnitTestAssertion.Assert(topFlowData.GetCurrentSteps().LastOrDefault().StepTrackingId == stepId, "Should be on first step");
        }
    }
}
