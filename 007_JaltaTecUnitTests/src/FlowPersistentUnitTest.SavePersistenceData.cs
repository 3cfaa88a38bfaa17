/*
 * Four synchronous tests of a flow engine's persistence. Each starts a flow by a fixed ID and
 * moves it on by calling Done with a ResultData for a current step. It then checks what survives
 * once the engine is cleared. The two save tests also evict the folder, its FlowTrackingFolderData
 * and the extension entity from the ORM caches, then refetch that chain to read the stored member
 * values. The other two tests check assignments through AssignmentService, ending with a flow
 * completed after an engine clear and a rollback to the first step.
 */
using System.Collections.Generic;
using System.Linq;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Data.Caching.Interface;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ScheduledEvent;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.ConfigurationStorage.Assignments;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.ConfigurationStorage.Categories;
using TorveNor.Design.ConfigurationStorage.Serialization;
using TorveNor.Design.Team;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.ServiceLayer.Services.Security.Password;

namespace JaltaTec.UnitTests
{
    public partial class FlowPersistentUnitTest : IUnitTest
    {
        /// <summary>
        /// Completes the flow's last current step twice, clearing the engine and caches in between.
        /// It then expects the reloaded extension entity to hold the second submitted value in
        /// MyValue and "changed value" in MyOtherValue, a value none of this test's ResultData
        /// supplies.
        /// </summary>
        public void SavePersistenceDataWithNoSaveInSubFlow()
        {
            UnitTestController.AddBehavior(UnitTestBehavior.RunSynchronously);

            string flowID = "e34d2308-d66f-4f0c-9b4f-522aefab1a52";
            // Start returns the tracking ID that every later lookup of tracking data and engine is
            // keyed on.
            string flowTrackingID = FlowEngine.Start(FlowEngine.GetFlow(flowID), new FlowStateData());
            PrimaryFlowTrackingData trackingData = FlowEngine.GetTopFlowTrackingData(flowTrackingID);
            // The persisted chain is Folder, then FlowTrackingFolderData as its extension data,
            // then an ORM entity in ExtensionData. Both asserts confirm the chain exists before
            // the flow is moved on.
            Folder folder = new ORM<Folder>().Fetch(trackingData.PersistentFolderId);
            FlowTrackingFolderData folderData = folder.GetExtensionData<FlowTrackingFolderData>();
            FrameworkUnitTestAssertion.Assert(folderData != null, "should have tracking data");
            BaseORMEntity extData = folderData.ExtensionData;
            FrameworkUnitTestAssertion.Assert(extData != null, "should have ext data");

            // With no queued steps, the last current step is the one to complete. If the current
            // steps were empty, LastOrDefault would return null and the member access would throw.
            FrameworkUnitTestAssertion.Assert(trackingData.GetAllQueuedSteps().Length == 0, "should be no queued steps");
            // First submission: "thevalue" is set to "new value" through a "Button" result.
            FlowEngine.GetEngine(flowTrackingID).Done(trackingData.GetCurrentSteps().LastOrDefault().FlowTrackingId,
                                                      trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId,
                                                      new ResultData("Button", new KeyValuePair<string, object>("thevalue", "new value")));

            // Drops the engine, then removes the three cached entities by primary key. The next
            // Done therefore works from a fresh engine rather than the instances this test still
            // holds.
            FlowEngine.ClearEngine(trackingData.FlowTrackingID, true);
            ((ICacheCore)DynamicORM.GetCache(folder.GetType())).Remove(folder.GetPrimaryKeyValue());
            ((ICacheCore)DynamicORM.GetCache(folderData.GetType())).Remove(folderData.GetPrimaryKeyValue());
            ((ICacheCore)DynamicORM.GetCache(extData.GetType())).Remove(extData.GetPrimaryKeyValue());

            // Uses the trackingData object fetched before the clear to find the step IDs, and
            // submits "newer value" through the engine GetEngine returns after the clear.
            FlowEngine.GetEngine(flowTrackingID).Done(trackingData.GetCurrentSteps().LastOrDefault().FlowTrackingId,
                                                      trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId,
                                                      new ResultData("Button", new KeyValuePair<string, object>("thevalue", "newer value")));

            ((ICacheCore)DynamicORM.GetCache(folder.GetType())).Remove(folder.GetPrimaryKeyValue());
            ((ICacheCore)DynamicORM.GetCache(folderData.GetType())).Remove(folderData.GetPrimaryKeyValue());
            ((ICacheCore)DynamicORM.GetCache(extData.GetType())).Remove(extData.GetPrimaryKeyValue());

            // The entities were just evicted from cache, so this fetch and GetExtensionData yield
            // new instances rather than the cached ones the test obtained earlier.
            folder = new ORM<Folder>().Fetch(trackingData.PersistentFolderId);
            folderData = folder.GetExtensionData<FlowTrackingFolderData>();
            FrameworkUnitTestAssertion.Assert(folderData != null, "should have tracking data");
            extData = folderData.ExtensionData;
            FrameworkUnitTestAssertion.Assert(extData != null, "should have ext data");

            // extData is typed as BaseORMEntity, so MyValue is read by name through a data member
            // accessor. ToString throws if the member is null. "newer value" shows the second Done
            // was saved over the first.
            FrameworkUnitTestAssertion.Assert(
                DataUtilities.GetDataMemberAccessor(extData.GetType(), "MyValue").GetValue(extData).ToString() ==
                "newer value", "'newer value' should have been set");
            // MyOtherValue is compared against "changed value", so the flow itself must have
            // written this member during the two runs.
            FrameworkUnitTestAssertion.Assert(
                DataUtilities.GetDataMemberAccessor(extData.GetType(), "MyOtherValue").GetValue(extData).ToString() ==
                "changed value", "'final value' should have been set");
        }
		/// <summary>
		/// Same steps and assertions as the test above, run against a different flow ID.
		/// </summary>
		public void SavePersistenceData()
		{
			UnitTestController.AddBehavior(UnitTestBehavior.RunSynchronously);

			string flowID = "39737713-6acc-11e4-bef0-902b3460db21";
			// The returned tracking ID is reused after ClearEngine to get a new engine for the
			// same flow.
			string flowTrackingID = FlowEngine.Start(FlowEngine.GetFlow(flowID), new FlowStateData());
			PrimaryFlowTrackingData trackingData = FlowEngine.GetTopFlowTrackingData(flowTrackingID);
			Folder folder = new ORM<Folder>().Fetch(trackingData.PersistentFolderId);
			var folderData = folder.GetExtensionData<FlowTrackingFolderData>();
			FrameworkUnitTestAssertion.Assert(folderData != null, "should have tracking data");
			var extData = folderData.ExtensionData;
			FrameworkUnitTestAssertion.Assert(extData != null, "should have ext data");

			// No queued steps, so LastOrDefault below picks the step waiting for input. An empty
			// list would make it null.
			FrameworkUnitTestAssertion.Assert(trackingData.GetAllQueuedSteps().Length == 0, "should be no queued steps");
			FlowEngine.GetEngine(flowTrackingID).Done(trackingData.GetCurrentSteps().LastOrDefault().FlowTrackingId,
													  trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId,
													  new ResultData("Button", new KeyValuePair<string, object>("thevalue", "new value")));

			// Clearing the engine plus the cache removals below force the second Done to run on
			// newly obtained state.
			FlowEngine.ClearEngine(trackingData.FlowTrackingID, true);
			((ICacheCore)DynamicORM.GetCache(folder.GetType())).Remove(folder.GetPrimaryKeyValue());
			((ICacheCore)DynamicORM.GetCache(folderData.GetType())).Remove(folderData.GetPrimaryKeyValue());
			((ICacheCore)DynamicORM.GetCache(extData.GetType())).Remove(extData.GetPrimaryKeyValue());

			// The second submission, "newer value", is the one the final assert on MyValue
			// expects.
			FlowEngine.GetEngine(flowTrackingID).Done(trackingData.GetCurrentSteps().LastOrDefault().FlowTrackingId,
													  trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId,
													  new ResultData("Button", new KeyValuePair<string, object>("thevalue", "newer value")));
			
			((ICacheCore)DynamicORM.GetCache(folder.GetType())).Remove(folder.GetPrimaryKeyValue());
			((ICacheCore)DynamicORM.GetCache(folderData.GetType())).Remove(folderData.GetPrimaryKeyValue());
			((ICacheCore)DynamicORM.GetCache(extData.GetType())).Remove(extData.GetPrimaryKeyValue());

			// Refetched after the second round of evictions, so the values read below are not the
			// instances fetched at the start.
			folder = new ORM<Folder>().Fetch(trackingData.PersistentFolderId);
			folderData = folder.GetExtensionData<FlowTrackingFolderData>();
			FrameworkUnitTestAssertion.Assert(folderData != null, "should have tracking data");
			extData = folderData.ExtensionData;
			FrameworkUnitTestAssertion.Assert(extData != null, "should have ext data");

			// Both members are read reflectively by name; a null value throws on ToString instead
			// of failing the assert.
			FrameworkUnitTestAssertion.Assert(DataUtilities.GetDataMemberAccessor(extData.GetType(), "MyValue").GetValue(extData).ToString() == "newer value", "'newer value' should have been set");
			FrameworkUnitTestAssertion.Assert(DataUtilities.GetDataMemberAccessor(extData.GetType(), "MyOtherValue").GetValue(extData).ToString() == "changed value", "'final value' should have been set");

		}
        /// <summary>
        /// Approves assignment steps three times, the third after the engine is cleared and
        /// tracking data is fetched again. It expects LastFlowStateData["Result"] to be true once
        /// the flow completes.
        /// </summary>
        public void MergeWithResetInMiddle()
        {
            // Also loads configuration from the filesystem, which this test and the rollback test
            // add and the save tests do not.
            UnitTestController.AddBehavior(UnitTestBehavior.RunSynchronously, UnitTestBehavior.LoadConfigurationFromFilesystem);
            string flowID = "84bae53a-fa47-11e8-80ce-0800277e4a86"; 
            string flowTrackingID = FlowEngine.Start(FlowEngine.GetFlow(flowID), new FlowStateData());
            
            PrimaryFlowTrackingData trackingData = FlowEngine.GetTopFlowTrackingData(flowTrackingID);
            
            // Picks the last current step whose wrapped step is a BaseAssignmentStep. If none is
            // current, the result is null and the next line throws.
            RunningStepData assignment =  trackingData.GetCurrentSteps().Where(s => s.GetFlowStep().WrappedStep is BaseAssignmentStep).LastOrDefault();
            FormWrapperStepData stepData = assignment.GetStepCustomData<FormWrapperStepData>();
            
            // The step's FormWrapperStepData carries the assignment ID checked against the
            // administrator account.
            bool isAssigned = AssignmentService.Instance.IsAccountEffectivelyAssignedTo(new SystemUserContext(), "ADMINISTRATOR ACCOUNT", stepData.AssignmentId);
            FrameworkUnitTestAssertion.Assert(isAssigned, "Assignment should be assigned to admin");
            
            // The step is looked up again for each Done, because after an approval the current
            // assignment step can be a different one.
            FlowEngine.GetEngine(flowTrackingID).Done(flowTrackingID, trackingData.GetCurrentSteps().Where(s => s.GetFlowStep().WrappedStep is BaseAssignmentStep).LastOrDefault().StepTrackingId, new ResultData("Approve"));

            FlowEngine.GetEngine(flowTrackingID).Done(flowTrackingID, trackingData.GetCurrentSteps().Where(s => s.GetFlowStep().WrappedStep is BaseAssignmentStep).LastOrDefault().StepTrackingId, new ResultData("Approve"));

            // clear engine and attempt to fetch again
            FlowEngine.ClearEngine(flowTrackingID, true);
            // Tracking data is fetched again after the clear, so the third approval uses step IDs
            // from the reloaded state.
            trackingData = FlowEngine.GetTopFlowTrackingData(flowTrackingID);
            FlowEngine.GetEngine(flowTrackingID).Done(flowTrackingID, trackingData.GetCurrentSteps().Where(s => s.GetFlowStep().WrappedStep is BaseAssignmentStep).LastOrDefault().StepTrackingId, new ResultData("Approve"));
            
            // A true Result after the third approval shows the earlier approvals survived the
            // engine clear.
            FrameworkUnitTestAssertion.Assert((bool)trackingData.LastFlowStateData["Result"], "should be true"); // completed flow fetches approved
        }
        /// <summary>
        /// Moves a flow through three form steps, each with an assignment. It then restarts at the
        /// first step and checks that the last assignment stops being current and the history
        /// shrinks to one step.
        /// </summary>
        public void RollbackFlowWithAssignments()
        {
            UnitTestController.AddBehavior(
                UnitTestBehavior.RunSynchronously, 
                UnitTestBehavior.LoadConfigurationFromFilesystem);

            string flowID = "edbfb087-148e-4836-8b84-b408442fce5c";
            string flowTrackingID = FlowEngine.Start(FlowEngine.GetFlow(flowID), new FlowStateData());

            PrimaryFlowTrackingData trackingData = FlowEngine.GetTopFlowTrackingData(flowTrackingID);
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be one step");
            // The custom data is fetched three times here. Each assert depends on the one before,
            // since a null custom data would throw on AssignmentId.
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().LastOrDefault().GetStepCustomData<FormWrapperStepData>() != null, "Step should have custom data");
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().LastOrDefault().GetStepCustomData<FormWrapperStepData>().AssignmentId != null, "Step should have assignment");

            string assignmentID = trackingData.GetCurrentSteps().LastOrDefault().GetStepCustomData<FormWrapperStepData>().AssignmentId;
            bool isAssigned = AssignmentService.Instance.IsAccountEffectivelyAssignedTo(new SystemUserContext(), "ADMINISTRATOR ACCOUNT", assignmentID);
            FrameworkUnitTestAssertion.Assert(isAssigned, "Assignment should be assigned to admin");

            // GetByID is reached through the IBaseEntityService<Assignment> interface cast.
            // IsCurrent reports whether the assignment is still active.
            bool isCurrent = ((IBaseEntityService<Assignment>)AssignmentService.Instance).GetByID(new SystemUserContext(), assignmentID).IsCurrent;
            FrameworkUnitTestAssertion.Assert(isCurrent, "Assignment should be current");

            // Saved so RestartAtStep can roll back to this step later.
            string firstStepId = trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId;
            FlowEngine.GetEngine(flowTrackingID).Done(flowTrackingID, trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));

            // After the first Done the first step's assignment is no longer current.
            isCurrent = ((IBaseEntityService<Assignment>)AssignmentService.Instance).GetByID(new SystemUserContext(), assignmentID).IsCurrent;
            FrameworkUnitTestAssertion.Assert(!isCurrent, "Assignment should be current");

            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be one step");
            FlowEngine.GetEngine(flowTrackingID).Done(flowTrackingID, trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));

            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be one step");
            FlowEngine.GetEngine(flowTrackingID).Done(flowTrackingID, trackingData.GetCurrentSteps().LastOrDefault().StepTrackingId, new ResultData("Button"));

            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be one step");
            // After three Done calls the executed history holds 4 entries.
            FrameworkUnitTestAssertion.Assert(trackingData.GetAllExecutedSteps().Length == 4, "Historical steps should have 4");

            // The assignment of the step now current should be current before the rollback.
            string lastAssignmentID = trackingData.GetCurrentSteps().LastOrDefault().GetStepCustomData<FormWrapperStepData>().AssignmentId;
            isCurrent = ((IBaseEntityService<Assignment>)AssignmentService.Instance).GetByID(new SystemUserContext(), lastAssignmentID).IsCurrent;
            FrameworkUnitTestAssertion.Assert(isCurrent, "Last assignment should be current");

            // Restarts at the saved first step, with the optional arguments as passed: null, true,
            // false, true.
            FlowEngine.RestartAtStep(flowTrackingID, firstStepId, null, true, false, true);

            // The rollback leaves the later step's assignment no longer current.
            isCurrent = ((IBaseEntityService<Assignment>)AssignmentService.Instance).GetByID(new SystemUserContext(), lastAssignmentID).IsCurrent;
            FrameworkUnitTestAssertion.Assert(!isCurrent, "Last assignment should be cleared up");

            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps().Length == 1, "Should be one step");
            // History is cut back to one entry, and the sole current step has the saved first step
            // ID.
            FrameworkUnitTestAssertion.Assert(trackingData.GetAllExecutedSteps().Length == 1, "Historical steps should have 1");
            FrameworkUnitTestAssertion.Assert(trackingData.GetCurrentSteps()[0].StepTrackingId == firstStepId, "we should be on first step");

            FrameworkUnitTestAssertion.Assert(trackingData.GetAllQueuedSteps().Length == 0, "should be no queued steps");
        }
    }
}
