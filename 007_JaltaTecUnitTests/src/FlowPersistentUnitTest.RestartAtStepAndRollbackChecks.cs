/*
 * Tests restarting and rolling back flows that are loaded by GUID and started with an empty
 * FlowStateData. Each test takes the top tracking data right after Start. It then checks the
 * counts of current, queued and executed steps around calls to Done, RestartAtStep (on the engine
 * or through FlowExecutionService) and ProcessForm with "GO_TO_PRIOR_STEP". The tracking object
 * fetched once is checked again after every later call, so the asserts rely on it showing the
 * engine's later changes. Most tests first register a UnitTestBehavior with UnitTestController.
 * The failure tests catch every exception except FrameworkAssertion, so only a failed assert
 * escapes.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Form;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.IO;
using TorveNor.Utilities.Security;
using TorveNor.Utilities.Xml;

namespace JaltaTec.UnitTests
{
	public partial class FlowPersistentUnitTest : IUnitTest 
	{
		/// <summary>
		/// Restarts at the step that is current, both before and after completing a step and once
		/// with a null step tracking id; each time two current steps remain, nothing is queued and
		/// the service gives back a NextFormInSessionInstruction.
		/// </summary>
		public void RestartAtCurrentStep()
		{
			string flowGuid = "14a3cbb6-a329-11e4-bd05-902b3460db21";

			// The tracking id returned by Start is the key for the later GetTopFlowTrackingData
			// and GetEngine calls.
			string flowTrackingId = FlowEngine.Start(FlowEngine.GetFlow(flowGuid), new FlowStateData());

			PrimaryFlowTrackingData flowTracking = FlowEngine.GetTopFlowTrackingData(flowTrackingId);

			FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().Length == 2, "Should be two step -1");
			FrameworkUnitTestAssertion.Assert(flowTracking.GetAllQueuedSteps().Length == 0, "should be no queued steps");

			// The last current step is the one acted on; its FlowTrackingId is read from the step
			// itself rather than reused from flowTrackingId, and that is the id RestartAtStep and
			// Done receive.
			string stepTrackingId = flowTracking.GetCurrentSteps().LastOrDefault().StepTrackingId;
			string flowStepId     = flowTracking.GetCurrentSteps().LastOrDefault().FlowStepId;
			string stepFlowTrackingId = flowTracking.GetCurrentSteps().LastOrDefault().FlowTrackingId;
			
			// Restarting through the service takes the current user context; restarting at a step
			// that is already current should leave the step counts as they were.
			FlowExecutionStateInstruction instruction = FlowExecutionService.Instance.RestartAtStep(UserContextHolder.GetCurrent(), stepFlowTrackingId, stepTrackingId);
			
			FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().Length == 2, "Should be two step -1");
			FrameworkUnitTestAssertion.Assert(flowTracking.GetAllQueuedSteps().Length == 0, "should be no queued steps");
			FrameworkUnitTestAssertion.Assert(instruction is NextFormInSessionInstruction, "instruction should be next form ");

			// The ids are read again after the restart, so Done targets whatever step is current
			// now.
			stepTrackingId = flowTracking.GetCurrentSteps().LastOrDefault().StepTrackingId;
			flowStepId     = flowTracking.GetCurrentSteps().LastOrDefault().FlowStepId;
			stepFlowTrackingId = flowTracking.GetCurrentSteps().LastOrDefault().FlowTrackingId;
				
			// Done with a "Button" result completes that step; afterwards the flow still shows two
			// current steps and an empty queue.
			FlowEngine.GetEngine(flowTrackingId).Done(stepFlowTrackingId, stepTrackingId, new ResultData("Button"));
			
			FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().Length == 2, "Should be two step -1");
			FrameworkUnitTestAssertion.Assert(flowTracking.GetAllQueuedSteps().Length == 0, "should be no queued steps");
			// Done's result is not assigned, so instruction here still holds the value from the
			// restart above.
			FrameworkUnitTestAssertion.Assert(instruction is NextFormInSessionInstruction, "instruction should be next form ");

			stepTrackingId = flowTracking.GetCurrentSteps().LastOrDefault().StepTrackingId;
			flowStepId = flowTracking.GetCurrentSteps().LastOrDefault().FlowStepId;
			stepFlowTrackingId = flowTracking.GetCurrentSteps().LastOrDefault().FlowTrackingId;
			
			instruction = FlowExecutionService.Instance.RestartAtStep(UserContextHolder.GetCurrent(), stepFlowTrackingId, stepTrackingId);

			FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().Length == 2, "Should be two step -1");
			FrameworkUnitTestAssertion.Assert(flowTracking.GetAllQueuedSteps().Length == 0, "should be no queued steps");
			FrameworkUnitTestAssertion.Assert(instruction is NextFormInSessionInstruction, "instruction should be next form ");

			// A null step tracking id is passed here; the asserts expect the same outcome as
			// restarting at a named step.
			instruction = FlowExecutionService.Instance.RestartAtStep(UserContextHolder.GetCurrent(), stepFlowTrackingId, null);
			
			FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().Length == 2, "Should be two step -1");
			FrameworkUnitTestAssertion.Assert(flowTracking.GetAllQueuedSteps().Length == 0, "should be no queued steps");
			FrameworkUnitTestAssertion.Assert(instruction is NextFormInSessionInstruction, "instruction should be next form ");
		}


		/// <summary>
		/// Rolls back across sub-flows: it completes the first step and goes back with
		/// GO_TO_PRIOR_STEP, then three times completes the current step and restarts the engine at
		/// it; after each restart it checks that the first step is current, with one child tracking
		/// entry and two executed steps.
		/// </summary>
		public void RollbackSessionFlowTestAcrossSubFlows()
		{
			// builder is passed to OutputCurrentState at each checkpoint; no assert reads it.
			StringBuilder builder = new StringBuilder();

			try
			{
				// The behavior is added before Start, so it is in place for the whole run of this
				// flow.
				UnitTestController.AddBehavior(new UnitTestBehavior());

				string flowGuid = "14a3cbb6-a329-11e4-bd05-902b3460db21";

				string flowTrackingId = FlowEngine.Start(FlowEngine.GetFlow(flowGuid), new FlowStateData());

				PrimaryFlowTrackingData flowTracking = FlowEngine.GetTopFlowTrackingData(flowTrackingId);
			
				FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().Length == 2, "Should be two step -1");
				FrameworkUnitTestAssertion.Assert(flowTracking.GetAllQueuedSteps().Length == 0, "should be no queued steps");
			
				string stepTrackingId = flowTracking.GetCurrentSteps().LastOrDefault().StepTrackingId;
				// The first step's FlowStepId is kept so later asserts can confirm that each
				// rollback lands on this same step definition.
				string flowStepId = flowTracking.GetCurrentSteps().LastOrDefault().FlowStepId;
				string stepFlowTrackingId = flowTracking.GetCurrentSteps().LastOrDefault().FlowTrackingId;
				
				FlowEngine.GetEngine(flowTrackingId).Done(stepFlowTrackingId, stepTrackingId, new ResultData("Button"));

				// ProcessForm with "GO_TO_PRIOR_STEP" under a SystemUserContext, applied to the
				// current step, is the rollback being tested.
				FormService.Instance.ProcessForm(
					new SystemUserContext(),
					flowTracking.GetCurrentSteps().LastOrDefault().FlowTrackingId, 
					flowTracking.GetCurrentSteps().LastOrDefault().StepTrackingId, 
					"GO_TO_PRIOR_STEP");
				
				OutputCurrentState(flowTracking, "Should be one tracking data", builder);
				
				// After the rollback there is still one child tracking entry, and the history
				// holds two executed steps.
				FrameworkUnitTestAssertion.Assert(flowTracking.ChildTrackingData.Length == 1, "Should be one tracking data");
				FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().Length == 2, "Should be two step -2");
				FrameworkUnitTestAssertion.Assert(flowTracking.GetAllExecutedSteps().Length == 2, "Historical steps should have 2");
				// A match with the recorded FlowStepId means the flow is back on the step it
				// started on.
				FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().LastOrDefault().FlowStepId == flowStepId, "we should be on first step");
				FrameworkUnitTestAssertion.Assert(flowTracking.GetAllQueuedSteps().Length == 0, "should be no queued steps");

				stepTrackingId = flowTracking.GetCurrentSteps().LastOrDefault().StepTrackingId;
				
				// stepFlowTrackingId is still the value read before the rollback; the test expects
				// it to stay valid for the step now current.
				FlowEngine.GetEngine(flowTrackingId).Done(stepFlowTrackingId, stepTrackingId, new ResultData("Button"));
			
				FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().Length == 2, "Should be two step-3");
				FrameworkUnitTestAssertion.Assert(flowTracking.GetAllQueuedSteps().Length == 0, "should be no queued steps");

				// The engine restart takes a null argument and three flags; the asserts below
				// expect the step just completed to be current again, with the same
				// StepTrackingId, and the history to stay at two entries instead of growing.
				FlowEngine.RestartAtStep(stepFlowTrackingId, stepTrackingId, null, true, false, true);

				OutputCurrentState(flowTracking, "Should be two step-4", builder);

				FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().LastOrDefault().FlowStepId == flowStepId, "we should be on first step");
				FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().LastOrDefault().StepTrackingId == stepTrackingId, "we should be on first step");
				
				FrameworkUnitTestAssertion.Assert(flowTracking.ChildTrackingData.Length == 1, "Should be one tracking data");
				FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().Length == 2, "Should be two step-4");
				FrameworkUnitTestAssertion.Assert(flowTracking.GetAllExecutedSteps().Length == 2, "Historical steps should have 2");


				// The Done-then-restart cycle repeats, to show that repeated restarts add neither
				// child tracking data nor executed steps.
				stepTrackingId = flowTracking.GetCurrentSteps().LastOrDefault().StepTrackingId;
				
				FlowEngine.GetEngine(flowTrackingId).Done(stepFlowTrackingId, stepTrackingId, new ResultData("Button"));
			
				FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().Length == 2, "Should be two step-3");
				FrameworkUnitTestAssertion.Assert(flowTracking.GetAllQueuedSteps().Length == 0, "should be no queued steps");
				
				FlowEngine.RestartAtStep(stepFlowTrackingId, stepTrackingId, null, true, false, true);

				OutputCurrentState(flowTracking, "Should be two step-4", builder);
				FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().LastOrDefault().FlowStepId == flowStepId, "we should be on first step");
				FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().LastOrDefault().StepTrackingId == stepTrackingId, "we should be on first step");

				FrameworkUnitTestAssertion.Assert(flowTracking.ChildTrackingData.Length == 1, "Should be one tracking data");
				FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().Length == 2, "Should be two step-4");
				FrameworkUnitTestAssertion.Assert(flowTracking.GetAllExecutedSteps().Length == 2, "Historical steps should have 2");
				
				stepTrackingId = flowTracking.GetCurrentSteps().LastOrDefault().StepTrackingId;
				
				FlowEngine.GetEngine(flowTrackingId).Done(stepFlowTrackingId, stepTrackingId, new ResultData("Button"));

				// The state is written to builder before the asserts as well as after the restart,
				// so each step of the cycle can be compared.
				OutputCurrentState(flowTracking, "Should be two step-3", builder);
				FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().Length == 2, "Should be two step-3");
				FrameworkUnitTestAssertion.Assert(flowTracking.GetAllQueuedSteps().Length == 0, "should be no queued steps");

				// Third restart at the step just completed; the same four conditions as in the
				// earlier cycles must hold.
				FlowEngine.RestartAtStep(stepFlowTrackingId, stepTrackingId, null, true, false, true);

				OutputCurrentState(flowTracking, "Should be two step-4", builder);

				FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().LastOrDefault().FlowStepId == flowStepId, "we should be on first step");
				FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().LastOrDefault().StepTrackingId == stepTrackingId, "we should be on first step");

				FrameworkUnitTestAssertion.Assert(flowTracking.ChildTrackingData.Length == 1, "Should be one tracking data");
				FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().Length == 2, "Should be two step-4");
				FrameworkUnitTestAssertion.Assert(flowTracking.GetAllExecutedSteps().Length == 2, "Historical steps should have 2");
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// With leasing on, a one-step flow finishes once its only step is done, leaving a
		/// CompletedResult and an empty queue.
		/// </summary>
		public void AssignedFlowPersistenceTest()
		{
			// UnitTestBehavior.LeasingOn is passed as the second argument, unlike the other tests,
			// which register the behavior alone.
			UnitTestController.AddBehavior(new UnitTestBehavior(), UnitTestBehavior.LeasingOn);

			string flowGuid = "43a5b707-3f49-11e4-bee1-902b3460db21";

			string flowTrackingId = FlowEngine.Start(FlowEngine.GetFlow(flowGuid), new FlowStateData());

			PrimaryFlowTrackingData flowTracking = FlowEngine.GetTopFlowTrackingData(flowTrackingId);

			FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().Length == 1, "Should only have one current step");
			FrameworkUnitTestAssertion.Assert(flowTracking.GetAllQueuedSteps().Length == 0, "should be no queued steps");

			// Here the top-level flowTrackingId serves as the step's flow tracking id, and the
			// step is taken by index 0 since exactly one is current.
			FlowEngine.GetEngine(flowTrackingId).Done(flowTrackingId, flowTracking.GetCurrentSteps()[0].StepTrackingId, new ResultData("Button"));
			
			FrameworkUnitTestAssertion.Assert(flowTracking.Result is CompletedResult, "flow should be complete");
			FrameworkUnitTestAssertion.Assert(flowTracking.GetAllQueuedSteps().Length == 0, "should be no queued steps");
		}
		

		/// <summary>
		/// Restarting at the first executed step, which is not a form step, must throw.
		/// </summary>
		public void RollbackFlowWithNoPriorFormsAtNonFormStepId()
		{
			UnitTestController.AddBehavior(new UnitTestBehavior());

			string flowGuid = "a8ab227d-3f85-11e4-bee4-902b3460db21";

			string flowTrackingId = FlowEngine.Start(FlowEngine.GetFlow(flowGuid), new FlowStateData());
			
			PrimaryFlowTrackingData flowTracking = FlowEngine.GetTopFlowTrackingData(flowTrackingId);
			
			FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().Length == 1, "Should be one step");
			FrameworkUnitTestAssertion.Assert(flowTracking.GetAllQueuedSteps().Length == 0, "should be no queued steps");

			// The step comes from the executed history, not from the current steps.
			var stepTrackingId = flowTracking.GetAllExecutedSteps().FirstOrDefault().StepTrackingId;

			try
			{
				FlowEngine.RestartAtStep(flowTrackingId, stepTrackingId, null, true, false, true);
				// This line runs only if RestartAtStep did not throw; its FrameworkAssertion is
				// rethrown by the catch and fails the test.
				FrameworkUnitTestAssertion.Assert(false, "expected exception since the step was not a form step");
			}
			catch (Exception ex)
			{
				// Any other exception is the expected outcome and is swallowed.
				if (ex is FrameworkAssertion)
					throw ex;
			}
		}

		/// <summary>
		/// GO_TO_PRIOR_STEP on the only current step of a flow with no earlier form must fail;
		/// either a thrown exception or an ExceptionResultInstruction counts as a pass.
		/// </summary>
		public void RollbackFlowWithNoPriorForms()
		{
			UnitTestController.AddBehavior(new UnitTestBehavior());

			string flowGuid = "a8ab227d-3f85-11e4-bee4-902b3460db21";

			string flowTrackingId = FlowEngine.Start(FlowEngine.GetFlow(flowGuid), new FlowStateData());
			
			PrimaryFlowTrackingData flowTracking = FlowEngine.GetTopFlowTrackingData(flowTrackingId);
			
			FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().Length == 1, "Should be one step");
			FrameworkUnitTestAssertion.Assert(flowTracking.GetAllQueuedSteps().Length == 0, "should be no queued steps");

			try
			{
				FlowExecutionStateInstruction instruction = FormService.Instance.ProcessForm(new SystemUserContext(), flowTrackingId, flowTracking.GetCurrentSteps()[0].StepTrackingId, "GO_TO_PRIOR_STEP");
				// A normal instruction means the rollback went through, so the test forces an
				// assertion failure.
				if (!(instruction is ExceptionResultInstruction))
					FrameworkUnitTestAssertion.Assert(false, "expected exception since the step was no previous form step");
			}
			catch (Exception ex)
			{
				if (ex is FrameworkAssertion)
					throw ex;
			}
		}

		/// <summary>
		/// Restarting at a step tracking id the flow does not know, "junkid", must throw; only a
		/// FrameworkAssertion escapes.
		/// </summary>
		public void RollbackToInvalidStepId()
		{
			UnitTestController.AddBehavior(new UnitTestBehavior());

			string flowGuid = "a8ab227d-3f85-11e4-bee4-902b3460db21";

			string flowTrackingId = FlowEngine.Start(FlowEngine.GetFlow(flowGuid), new FlowStateData());
			
			PrimaryFlowTrackingData flowTracking = FlowEngine.GetTopFlowTrackingData(flowTrackingId);
			
			FrameworkUnitTestAssertion.Assert(flowTracking.GetCurrentSteps().Length == 1, "Should be one step");
			FrameworkUnitTestAssertion.Assert(flowTracking.GetAllQueuedSteps().Length == 0, "should be no queued steps");

			var stepTrackingId = flowTracking.GetAllExecutedSteps().FirstOrDefault().StepTrackingId;

			try
			{
				// The same flags are passed as in the other engine restarts, so only the step id
				// differs from a valid call.
				FlowEngine.RestartAtStep(flowTrackingId, "junkid", null, true, false, true);
				FrameworkUnitTestAssertion.Assert(false, "expected exception since the step had invalid id");
			}
			catch (Exception ex)
			{
				if (ex is FrameworkAssertion)
					throw ex;
			}
		}
	}
}
