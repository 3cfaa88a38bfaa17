using System;
using System.Threading;
using System.Linq;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;

namespace JaltaTec.UnitTests.Tests.Design.Flow {
    /// <summary>
    /// These tests start stored workflows by ID and work the engine directly, so each test depends
    /// on that stored flow's steps, names and layout.
    /// </summary>
    [FrameworkUnitTestCategory("Flows (No Leasing)", "Flows")]
    public class BranchingAndMergingTest : IUnitTest {
        /// <summary>
        /// The methods that only call AssertTestMissing hold planned scenarios in their comments
        /// and exercise no engine code; they report as missing instead of passing.
        /// </summary>
        public void MergingWithAssignedAndSessionForms()
        {
            /* not sure if we can automate the test
            Priority 3 - Part of a family of subflows encountering a merge might need a cancelling token in some situations.
            This test is for merging of cancelable assigned steps and session forms in the same path.
            The test would depend on the form processing to remain open during the claim.

            start flow
                note the current steps both Assigned and SessionForm should wait on cancelation of step
            submit flow

            start flow
                note the assigned step is CURRENTLY in the assignment table
                claim assigned step
            submit session flow
            check that the flow is still running

            do not finish the flow for the moment, just cancel the flow
            expect the assigned task to no longer be in the assignment table
            expect the assignment context to remain open for the thread
            */
            FrameworkUnitTestAssertion.AssertTestMissing(null);
        }

        
        public void MergeBranchingWithinBranching(){
            /* Priority 3
             * There can be instances of branching within a branching step.  We need to dig deeper into asserting behaviors when branching within branching happens.

            start flow
                check tokens for order
                end flow
             */
            FrameworkUnitTestAssertion.AssertTestMissing(null);
        }

        public void MergeOnePathDoesNotMergeValidation(){
            /* Priority 3
             * The patter: expect/collect is problemattic and is going to break in EA.  We should assert that the path does not continue until the merge step on one of the paths is hit.
             * Use an assigned step on one side (cancel all other assignments so it never finishes as a result of the merge), and use the same assigned step on the other, write the shell from Directory.

             start flow
                 assert that the current steps only has one assigned
                 claim the assigned step on path 1
                 submit the expected outcome of the first assigned step
                 assert that the currentsteps only has one assigned
                 assert that there are two assignments in the assignment context for both the first and the second assigned steps
                 cancel the flow
             */
            FrameworkUnitTestAssertion.AssertTestMissing(null);
        }

        public void MergeOnePathDoesNotMergeRuntime(){
            /* Priority 3
             * The runtime merge step waits for skipahead - that's wrong, it should not wait for anything
             

             start flow
                 assert that the current steps only has one assigned
                 claim the assigned step on path 1
                 submit the expected outcome of the first assigned step
                 assert that the currentsteps only has one assigned
                 assert that there are two assignments in the assignment context for both the first and the second assigned steps
                 cancel the flow
             */
            FrameworkUnitTestAssertion.AssertTestMissing(null);
        }

        public void MergeTwoMergeStepsWhenOneIsCancelable()
        {
            /* DEBT KNOWN
            A merge step between 2 assigned steps: One can be completed and the other timed out or cancelled.
            This will simulate a merge step being hit in the second path of the flow and the flow should be able to continue.
            This is a problem when an assignment belonging to a different step was being cancelable and the flow
            does not continue when that assignment is completed.

            maybe do not worry about what is timing out or being cancelled
            add tokens to find the order of merge resolution
             */
            FrameworkUnitTestAssertion.AssertTestMissing(null);
        }

        public void MergeCancelCancelsAssignments()
        {
            /* DEBT KNOWN
            It was found that when a merge is hit with a canceling token all waiting steps are canceled.
            This test will have one barnch that will finish regularly and another that will branch to multiple different steps with assignments and use the assigned
            ID's to check to see if they got cancelled.

             start flow
                    assert that there are 3 assignments in the assignment context and assert that they have 3 different assignment ID's
                    find the 1st assignment ID
                    find the 2nd assignment ID            
             */
            FrameworkUnitTestAssertion.AssertTestMissing(null);
        }

        public void MergeCancelFormWorks(){
            // there should be tests for cancelling with a form vs not.
            FrameworkUnitTestAssertion.AssertTestMissing("Priority");
        }

        public void MergeWithPause(){
            // this is here to get around EA bugs
            FrameworkUnitTestAssertion.AssertTestMissing("Priority");
        }

        public void MergeWithForEachBranch()
        {
            // The loop patter as a form of merge - this will likely be an EA configuration only issue
            FrameworkUnitTestAssertion.AssertTestMissing("Priority");
        }
        
        public void MergeWithForEachBranchAndNoSteps()
        {
            // The loop patter as a form of merge - this will likely be an EA configuration only issue
            FrameworkUnitTestAssertion.AssertTestMissing("Priority");
        }
        
        public void CancelMergeTest()
        {
            // This flow will have a merge (and fork) in it
            string flowID = "58c59a9b-4f05-11e4-bee5-902b3460db21";

            // This flow will wait forever at an assigned step, because the user will not complete it
            // Meanwhile the fork will have another step that will get to the workflow later
            // If canceling logic fails (and the Find Delete For Cancel Step doesn't work), the final workflow finish will not commit
            // and the array contents (the debt overflow part) will also NOT be saved
            
            string flowInstanceId = FlowEngine.Start(FlowEngine.GetFlow(flowID), new FlowStateData());

            PrimaryFlowTrackingData ptrack = FlowEngine.GetTopFlowTrackingData(flowInstanceId);            

            // The step is matched by a substring of its name, so renaming steps in the stored flow
            // breaks this lookup.
            FlowEngine.GetEngine(flowInstanceId).Done(flowInstanceId, ptrack.GetCurrentSteps().FirstOrDefault(s => s.GetFlowStep(false).Name.Contains("NonCancelForm")).StepTrackingId, new ResultData[] { new ResultData("Button") });
            // GetCurrentSteps is queried again after the first Done, so this lookup sees the steps
            // as they are after "NonCancelForm" finished. The "Cancel Form" step must still be
            // waiting here, or FirstOrDefault returns null and the property access throws.
            FlowEngine.GetEngine(flowInstanceId).Done(flowInstanceId, ptrack.GetCurrentSteps().FirstOrDefault(s => s.GetFlowStep(false).Name.Contains("Cancel Form")).StepTrackingId, new ResultData[] { new ResultData("Button") });

            // Zero current steps means the final finish committed. That depends on the cancel
            // logic removing the waiting assigned step on the other branch.
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().Length == 0, "Flow should be done");
            // The "Cancel Form" token is written by the flow, not by this test, so this proves the
            // cancel path actually ran.
            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("Cancel Form"), "Form cancel should have been called");
        }

        public void MergeWithSubFlowAndMainFlow(){
             // This flow will have a merge (and fork) in it
            string flowID = "a18b4ce9-4ee9-11e4-bee5-902b3460db21";

            // IMMEDIATE_MERGE and COMPLETE_SELF_ASSIGNMENTS change how the engine behaves for the
            // rest of the test, and every step count below assumes both are active.
            UnitTestController.AddBehavior(UnitTestBehavior.IMMEDIATE_MERGE, UnitTestBehavior.COMPLETE_SELF_ASSIGNMENTS);

            // Merge will happen and then original path will end
            string flowInstanceId = FlowEngine.Start(FlowEngine.GetFlow(flowID), new FlowStateData());

            PrimaryFlowTrackingData ptrack = FlowEngine.GetTopFlowTrackingData(flowInstanceId);
            
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().Length == 4, "Should only have 4 current steps");
            
            // The sub form runs inside the subflow, so the call passes that step's own
            // FlowTrackingId instead of the top instance ID. The lookup runs twice and must find
            // the same step both times.
            FlowEngine.GetEngine(flowInstanceId).Done(ptrack.GetCurrentSteps().FirstOrDefault(s => s.GetFlowStep(false).Name.Contains("SubForm")).FlowTrackingId, ptrack.GetCurrentSteps().FirstOrDefault(s => s.GetFlowStep(false).Name.Contains("SubForm")).StepTrackingId, new ResultData[] { new ResultData("Button") });

            // Finishing the sub form first lets the merge happen, so two steps remain.
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().Length == 2, "Should only have 2 current steps");

            FlowEngine.GetEngine(flowInstanceId).Done(flowInstanceId, ptrack.GetCurrentSteps().FirstOrDefault(s => s.GetFlowStep(false).Name.Contains("Main")).StepTrackingId, new ResultData[] { new ResultData("Button") });

            // After both paths finish, nothing is left waiting.
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().Length == 0, "Should only have 0 current steps");

            // Merge will not happen and then original path will end
            flowInstanceId = FlowEngine.Start(FlowEngine.GetFlow(flowID), new FlowStateData());

            ptrack = FlowEngine.GetTopFlowTrackingData(flowInstanceId);

            // This second run starts a fresh instance of the same flow and drops the first
            // tracking data.
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().Length == 4, "Should only have 4 current steps");
            
            FlowEngine.GetEngine(flowInstanceId).Done(flowInstanceId, ptrack.GetCurrentSteps().FirstOrDefault(s => s.GetFlowStep(false).Name.Contains("Main")).StepTrackingId, new ResultData[] { new ResultData("Button") });

            // Finishing "Main" first leaves the count at 4. The merge has not happened yet, so
            // completing that path does not shrink the set of waiting steps.
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().Length == 4, "Should only have 4 current steps");

            // The sub form is again addressed by its subflow tracking ID. Completing it last
            // releases the merge and ends the flow.
            FlowEngine.GetEngine(flowInstanceId).Done(ptrack.GetCurrentSteps().FirstOrDefault(s => s.GetFlowStep(false).Name.Contains("SubForm")).FlowTrackingId, ptrack.GetCurrentSteps().FirstOrDefault(s => s.GetFlowStep(false).Name.Contains("SubForm")).StepTrackingId, new ResultData[] { new ResultData("Button") });

            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().Length == 0, "Should only have 0 current steps");
        }

        /// <summary>
        /// There are two paths coming to the merge step and both should use two different data sets.
        /// 
        /// to test: configure the pause to split the data on each one. make sure the data is combined properly.
        /// </summary>
        public void MergeWithDataOnEachPathCombines(){
            // The flow is set up so that each path writes its own value ("A" and "B") before the
            // merge.
            string flowId = "e04590ec-e22d-4a67-b5fa-e9d35b96ba0c";

            UnitTestController.AddBehavior(UnitTestBehavior.IMMEDIATE_MERGE, UnitTestBehavior.COMPLETE_SELF_ASSIGNMENTS);

            // Merge will happen and then original path will end
            string flowInstanceId = FlowEngine.Start(FlowEngine.GetFlow(flowId), new FlowStateData());

            // ptrack is not asserted on. The checks rely only on tokens recorded while the flow
            // ran synchronously under the behaviors above.
            PrimaryFlowTrackingData ptrack = FlowEngine.GetTopFlowTrackingData(flowInstanceId);

            // Tokens A and B can only both be present if the data from both paths reached the
            // merge step combined.
            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("A"), "A should be present");
            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("B"), "B should be present");
            FrameworkUnitTestAssertion.Assert(UnitTestController.GetTokenValue("A") == "AValue", "A value is wrong");
            FrameworkUnitTestAssertion.Assert(UnitTestController.GetTokenValue("B") == "BValue", "B value is wrong");
        }

        /// <summary>
        /// There are two paths coming to the merge step and both should use two different data sets.
        /// One of the data sets uses the same value name ($$A$$).
        /// The final value that the merge step should see is BValue, since that one is the last data in the list.
        /// </summary>
        public void MergeWithLastDataWins(){
            string flowId = "b32aa6f6-38cb-49eb-bdf1-859280237ea6";
            UnitTestController.AddBehavior(UnitTestBehavior.IMMEDIATE_MERGE, UnitTestBehavior.COMPLETE_SELF_ASSIGNMENTS);

            // Merge will happen and then original path will end
            string flowInstanceId = FlowEngine.Start(FlowEngine.GetFlow(flowId), new FlowStateData());

            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("A"), "A should be present");
            // Both paths write "A". The merge keeps the value from the last data in the list, so
            // the expected result is "BValue", not "AValue".
            FrameworkUnitTestAssertion.Assert(UnitTestController.GetTokenValue("A") == "BValue", "Wrong data is there");
        }

        
        public void MergingWithSessionForms() {
            string flowID = "62bd2bc0-64c3-4ac5-8dd8-067e366e4a8f";

            /*This test will verify merging between two and three paths with the same type of step, in this case a session form. 
             * This test may have issue if a step is configured/setup incorrectly for the merging.
             */

            UnitTestController.AddBehavior(UnitTestBehavior.IMMEDIATE_MERGE, UnitTestBehavior.COMPLETE_SELF_ASSIGNMENTS);

            string flowInstanceId = FlowEngine.Start(FlowEngine.GetFlow(flowID), new FlowStateData());

            PrimaryFlowTrackingData ptrack = FlowEngine.GetTopFlowTrackingData(flowInstanceId);

            // Three session forms are waiting on three parallel paths.
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().Length == 3, "Should only have 3 current steps");

            // The steps are captured before any Done call, so their tracking IDs stay usable after
            // the current-step list changes. The test assumes the list order matches the order in
            // which the steps get completed.
            RunningStepData step1 = ptrack.GetCurrentSteps()[0];
            RunningStepData step2 = ptrack.GetCurrentSteps()[1];
            RunningStepData step3 = ptrack.GetCurrentSteps()[2];

            // Since we have immediate merge and complete self assignments behaviors, this completely finishes the first step. Which should be step1.
            FlowEngine.GetEngine(flowInstanceId).Done(flowInstanceId, step1.StepTrackingId, new ResultData[] { new ResultData("Button") });

            // The count stays at 3 because the finished form is replaced by a waiting merge step.
            // So one finished path adds the merge, and the list is two forms plus the merge.
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().Length == 3, "Should only have 3 current steps");
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().FirstOrDefault(s => s.GetFlowStep(false).WrappedStep is MergeStep) != null, "Should have a merge step");

            // Now with the second step
            FlowEngine.GetEngine(flowInstanceId).Done(flowInstanceId, step2.StepTrackingId, new ResultData[] { new ResultData("Button") });

            // Two steps remain: the third form and the merge, which is still waiting on it.
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().Length == 2, "Should only have 2 current steps");
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().FirstOrDefault(s => s.GetFlowStep(false).WrappedStep is MergeStep) != null, "Should have a merge step");

            // Now with the third step
            FlowEngine.GetEngine(flowInstanceId).Done(flowInstanceId, step3.StepTrackingId, new ResultData[] { new ResultData("Button") });

            // No more current steps as all are done.
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().Length == 0, "Should only have 0 current steps");
        }

        public void MergeWithOnePath()
        {
            // On this flow one branch has a merge and the other does not.
            string flowId = "3395f158-4e2d-11e4-bee5-902b3460db21";

            // There will be a branch, but on one path there will be a merge step. 
            // The merge step should only occur when the flow finishes, not waiting for the other step to be called
            UnitTestController.AddBehavior(UnitTestBehavior.IMMEDIATE_MERGE, UnitTestBehavior.COMPLETE_SELF_ASSIGNMENTS);

            // StartSyncFlow runs the flow to its end on this thread. The merge on the single path
            // must not wait for the branch that never reaches it, or the flow would not complete.
            var completedInstruction = FlowEngine.StartSyncFlow(FlowEngine.GetFlow(flowId), new FlowStateData());
            // A non-null instruction is taken to mean the flow ran to completion.
            FrameworkUnitTestAssertion.Assert(completedInstruction != null, "Flow should have completed");
        }

        public void MergingWithAssignedForms()
        {
            string flowID = "30906916-cc4e-4660-a83a-eeaf61c3ee92";

            /*This test will verify merging between two and three paths with the same type of step, in this case an asssigned form. 
             * This test may have issue if a step is configured/setup incorrectly for the merging.
             */
            UnitTestController.AddBehavior(UnitTestBehavior.IMMEDIATE_MERGE, UnitTestBehavior.COMPLETE_SELF_ASSIGNMENTS);

            string flowInstanceId = FlowEngine.Start(FlowEngine.GetFlow(flowID), new FlowStateData());

            PrimaryFlowTrackingData ptrack = FlowEngine.GetTopFlowTrackingData(flowInstanceId);

            // Three assigned forms are waiting on three parallel paths.
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().Length == 3, "Should only have 3 current steps");

            RunningStepData step1 = ptrack.GetCurrentSteps()[0];
            RunningStepData step2 = ptrack.GetCurrentSteps()[1];
            RunningStepData step3 = ptrack.GetCurrentSteps()[2];

            // The assignment IDs are read from each form step's custom data before any step
            // completes. They are needed afterwards to check that the assignments were closed.
            string step1Assignment = step1.GetStepCustomData<FormWrapperStepData>().AssignmentId;
            string step2Assignment = step2.GetStepCustomData<FormWrapperStepData>().AssignmentId;
            string step3Assignment = step3.GetStepCustomData<FormWrapperStepData>().AssignmentId;

            FrameworkUnitTestAssertion.AssertNotNull(step1Assignment, "assignment 1 should not be null");
            FrameworkUnitTestAssertion.AssertNotNull(step2Assignment, "assignment 2 should not be null");
            FrameworkUnitTestAssertion.AssertNotNull(step3Assignment, "assignment 3 should not be null");
            // Each assignment has to be both assigned to "ADMINISTRATOR ACCOUNT" and current
            // before the merge work starts. Otherwise the "not current" checks at the end would
            // prove nothing.
            bool isAssigned = AssignmentService.Instance.IsAccountEffectivelyAssignedTo(new SystemUserContext(), "ADMINISTRATOR ACCOUNT", step1Assignment);
            FrameworkUnitTestAssertion.Assert(isAssigned, "Assignment should be assigned to admin");
            // The cast selects the entity-service GetByID on AssignmentService.
            bool isCurrent = ((IBaseEntityService<Assignment>)AssignmentService.Instance).GetByID(new SystemUserContext(), step1Assignment).IsCurrent;
            FrameworkUnitTestAssertion.Assert(isCurrent, "Assignment should be current");
            isAssigned = AssignmentService.Instance.IsAccountEffectivelyAssignedTo(new SystemUserContext(), "ADMINISTRATOR ACCOUNT", step2Assignment);
            FrameworkUnitTestAssertion.Assert(isAssigned, "Assignment should be assigned to admin");
            isCurrent = ((IBaseEntityService<Assignment>)AssignmentService.Instance).GetByID(new SystemUserContext(), step2Assignment).IsCurrent;
            FrameworkUnitTestAssertion.Assert(isCurrent, "Assignment should be current");
            isAssigned = AssignmentService.Instance.IsAccountEffectivelyAssignedTo(new SystemUserContext(), "ADMINISTRATOR ACCOUNT", step3Assignment);
            FrameworkUnitTestAssertion.Assert(isAssigned, "Assignment should be assigned to admin");
            isCurrent = ((IBaseEntityService<Assignment>)AssignmentService.Instance).GetByID(new SystemUserContext(), step3Assignment).IsCurrent;
            FrameworkUnitTestAssertion.Assert(isCurrent, "Assignment should be current");

            // Since we have immediate merge and complete self assignments behaviors, this completely finishes the first step. Which should be step1.
            FlowEngine.GetEngine(flowInstanceId).Done(flowInstanceId, step1.StepTrackingId, new ResultData[] { new ResultData("Button") });

            // As with the session forms, the finished form is replaced by a waiting merge step, so
            // there are still 3 steps.
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().Length == 3, "Should only have 3 current steps");
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().FirstOrDefault(s => s.GetFlowStep(false).WrappedStep is MergeStep) != null, "Should have a merge step");

            // Now with the second step
            FlowEngine.GetEngine(flowInstanceId).Done(flowInstanceId, step2.StepTrackingId, new ResultData[] { new ResultData("Button") });

            // The third form and the merge remain.
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().Length == 2, "Should only have 2 current steps");
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().FirstOrDefault(s => s.GetFlowStep(false).WrappedStep is MergeStep) != null, "Should have a merge step");

            // Now with the third step
            FlowEngine.GetEngine(flowInstanceId).Done(flowInstanceId, step3.StepTrackingId, new ResultData[] { new ResultData("Button") });

            // No more current steps as all are done.
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().Length == 0, "Should only have 0 current steps");
            // Once the flow ends, every assignment it created must no longer be current, including
            // ones whose steps finished before the merge.
            isCurrent = ((IBaseEntityService<Assignment>)AssignmentService.Instance).GetByID(new SystemUserContext(), step1Assignment).IsCurrent;
            FrameworkUnitTestAssertion.Assert(!isCurrent, "Assignment should not be current");
            isCurrent = ((IBaseEntityService<Assignment>)AssignmentService.Instance).GetByID(new SystemUserContext(), step2Assignment).IsCurrent;
            FrameworkUnitTestAssertion.Assert(!isCurrent, "Assignment should not be current");
            isCurrent = ((IBaseEntityService<Assignment>)AssignmentService.Instance).GetByID(new SystemUserContext(), step3Assignment).IsCurrent;
            FrameworkUnitTestAssertion.Assert(!isCurrent, "Assignment should not be current");
        }

        public void MergingWithAssignedFormsWithDataClearing()
        {
            // This runs the same stored flow as MergingWithAssignedForms, but clears the engine
            // between steps.
            string flowID = "30906916-cc4e-4660-a83a-eeaf61c3ee92";

            /*This test will verify merging between two and three paths with the same type of step, in this case an asssigned form. 
             * This test may have issue if a step is configured/setup incorrectly for the merging.
             */
            UnitTestController.AddBehavior(UnitTestBehavior.IMMEDIATE_MERGE, UnitTestBehavior.COMPLETE_SELF_ASSIGNMENTS);

            // Since we CLEAR data, we want to set a key for the flow to find.
            string myKey = Guid.NewGuid().ToString();
            // This Start overload takes a caller-chosen key and returns the tracking data
            // directly. Every later call addresses the flow by myKey, so the flow can still be
            // found after the engine is cleared.
            PrimaryFlowTrackingData ptrack = FlowEngine.Start(FlowEngine.GetFlow(flowID), new FlowStateData(), false, myKey);

            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().Length == 3, "Should only have 3 current steps");

            RunningStepData step1 = ptrack.GetCurrentSteps()[0];
            RunningStepData step2 = ptrack.GetCurrentSteps()[1];
            RunningStepData step3 = ptrack.GetCurrentSteps()[2];

            string step1Assignment = step1.GetStepCustomData<FormWrapperStepData>().AssignmentId;
            string step2Assignment = step2.GetStepCustomData<FormWrapperStepData>().AssignmentId;
            string step3Assignment = step3.GetStepCustomData<FormWrapperStepData>().AssignmentId;

            FrameworkUnitTestAssertion.AssertNotNull(step1Assignment, "assignment 1 should not be null");
            FrameworkUnitTestAssertion.AssertNotNull(step2Assignment, "assignment 2 should not be null");
            FrameworkUnitTestAssertion.AssertNotNull(step3Assignment, "assignment 3 should not be null");
            bool isAssigned = AssignmentService.Instance.IsAccountEffectivelyAssignedTo(new SystemUserContext(), "ADMINISTRATOR ACCOUNT", step1Assignment);
            FrameworkUnitTestAssertion.Assert(isAssigned, "Assignment should be assigned to admin");
            bool isCurrent = ((IBaseEntityService<Assignment>)AssignmentService.Instance).GetByID(new SystemUserContext(), step1Assignment).IsCurrent;
            FrameworkUnitTestAssertion.Assert(isCurrent, "Assignment should be current");
            isAssigned = AssignmentService.Instance.IsAccountEffectivelyAssignedTo(new SystemUserContext(), "ADMINISTRATOR ACCOUNT", step2Assignment);
            FrameworkUnitTestAssertion.Assert(isAssigned, "Assignment should be assigned to admin");
            isCurrent = ((IBaseEntityService<Assignment>)AssignmentService.Instance).GetByID(new SystemUserContext(), step2Assignment).IsCurrent;
            FrameworkUnitTestAssertion.Assert(isCurrent, "Assignment should be current");
            isAssigned = AssignmentService.Instance.IsAccountEffectivelyAssignedTo(new SystemUserContext(), "ADMINISTRATOR ACCOUNT", step3Assignment);
            FrameworkUnitTestAssertion.Assert(isAssigned, "Assignment should be assigned to admin");
            isCurrent = ((IBaseEntityService<Assignment>)AssignmentService.Instance).GetByID(new SystemUserContext(), step3Assignment).IsCurrent;
            FrameworkUnitTestAssertion.Assert(isCurrent, "Assignment should be current");

            // Since we do complete step 1 properly, all is well.
            FlowEngine.GetEngine(myKey).Done(myKey, step1.StepTrackingId, new ResultData[] { new ResultData("Button") });

            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().Length == 3, "Should only have 3 current steps");
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().FirstOrDefault(s => s.GetFlowStep(false).WrappedStep is MergeStep) != null, "Should have a merge step");

            // Clear out the engine, to clear out data or a 'crash' simulation
            FlowEngine.ClearEngine(myKey, true);

            // Now with the second step
            FlowEngine.GetEngine(myKey).Done(myKey, step2.StepTrackingId, new ResultData[] { new ResultData("Button") });

            // ptrack has to be fetched again after clearing. The earlier object belongs to the
            // engine state that was cleared, so its current steps are not kept up to date.
            ptrack = FlowEngine.GetTopFlowTrackingData(myKey);
            // Having 2 steps here (the third form plus the merge) shows the merge kept its
            // progress from before the clear.
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().Length == 2, "Should only have 2 current steps");
            FrameworkUnitTestAssertion.Assert(ptrack.GetCurrentSteps().FirstOrDefault(s => s.GetFlowStep(false).WrappedStep is MergeStep) != null, "Should have a merge step");

            // Clear out the engine, to clear out data or a 'crash' simulation
            FlowEngine.ClearEngine(myKey, true);

            // Now with the third step
            FlowEngine.GetEngine(myKey).Done(myKey, step3.StepTrackingId, new ResultData[] { new ResultData("Button") });

            // No more current steps as all are done.
            ptrack = FlowEngine.GetTopFlowTrackingData(myKey);
            // Here a finished flow is checked by null tracking data, not by an empty step list.
            // After clearing, the finished flow no longer has tracking data to fetch.
            FrameworkUnitTestAssertion.AssertIsNull(ptrack, "Flow Tracking Data should be cleared out as there are no steps");
            // Closing the assignments has to work even though the steps that created them
            // completed across engine clears.
            isCurrent = ((IBaseEntityService<Assignment>)AssignmentService.Instance).GetByID(new SystemUserContext(), step1Assignment).IsCurrent;
            FrameworkUnitTestAssertion.Assert(!isCurrent, "Assignment should not be current");
            isCurrent = ((IBaseEntityService<Assignment>)AssignmentService.Instance).GetByID(new SystemUserContext(), step2Assignment).IsCurrent;
            FrameworkUnitTestAssertion.Assert(!isCurrent, "Assignment should not be current");
            isCurrent = ((IBaseEntityService<Assignment>)AssignmentService.Instance).GetByID(new SystemUserContext(), step3Assignment).IsCurrent;
            FrameworkUnitTestAssertion.Assert(!isCurrent, "Assignment should not be current");
        }

        public void TestAsyncFlowCallToBranchMergeWithAssignmentsForTransactions()
        {
            string flowId = "d82b6c66-ffe7-11e4-bb93-d4bed9883bde";
            // The context ID is passed into the flow as "Unit Test Context", so tokens written by
            // the async paths go into this test's context and not into a shared one.
            var context = new UnitTestController.TestContext();
            UnitTestController.SetTestContext(context);

            var instanceId = FlowEngine.Start(FlowEngine.GetFlow(flowId), new FlowStateData(new KeyValuePairDataStructure[]
            {
                new KeyValuePairDataStructure() { Key = "Unit Test Context", Value = context.Id }
            }));

            // ptrack is not used afterwards. The result comes only from the token written by the
            // flow.
            PrimaryFlowTrackingData ptrack = FlowEngine.GetTopFlowTrackingData(instanceId);

            // Some Async happennings
            Thread.Sleep(3000);
            string eatestValue = UnitTestController.GetTokenValue(context.Id, "TxnFailure");

            // Only this one message fails the test. An empty token, or any other text, lets the
            // test pass.
            if (!string.IsNullOrEmpty(eatestValue) && eatestValue.Contains("cannot commit transaction because we are not in one currently"))
            {
                // AssertAlways fails with the recorded message as its text.
                FrameworkUnitTestAssertion.AssertAlways(eatestValue);
            }
        }

        public void TestFlowWithEmailAssignmentAllAssignedWork()
        {
            string flowId = "14f5832d-ff47-11e4-992f-d4bed9883bde";
            var context = new UnitTestController.TestContext();
            UnitTestController.SetTestContext(context);

            // The same context handoff as in the async transaction test, so tokens from this flow
            // are kept apart.
            var instanceId = FlowEngine.Start(FlowEngine.GetFlow(flowId), new FlowStateData(new KeyValuePairDataStructure[]
            {
                new KeyValuePairDataStructure() { Key = "Unit Test Context", Value = context.Id }
            }));

            PrimaryFlowTrackingData ptrack = FlowEngine.GetTopFlowTrackingData(instanceId);

            var orm = new ORM<Assignment>();
            // This fetches every assignment stored for this flow instance by matching the
            // flow_tracking_id column to the instance ID. If nothing matches, the loop does not
            // run and the test passes.
            Assignment[] assignments = orm.Fetch(new WhereCondition[] { new FieldWhereCondition("flow_tracking_id", QueryMatchType.Equals, instanceId) }, false, false);
            foreach (Assignment assignment in assignments)
            {
                // Each assignment is fetched again before its fields are checked, so
                // AllAssignments and IsAssigned are read from the stored row.
                orm.Refetch(assignment, false, false);
                // With email handling on, every assignment must list its assignees in
                // AllAssignments and be marked assigned.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(assignment.AllAssignments), "All assignments is empty with email handling on and should not be.");
                FrameworkUnitTestAssertion.Assert(assignment.IsAssigned, "Assignment is not assigned and should be.");
            }
        }

    }
}
