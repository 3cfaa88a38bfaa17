// Stand-in for the platform's type TorveNor.Design.Flow.CoreSteps.CustomFormBaseService.
using System;
using System.Linq;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Flow.CoreSteps
{
    /// <summary>
    /// The service of custom forms, over the runs of the flow engine: a module's form service
    /// derives from it (and adds its own operations); the platform hosts it as "CustomFormService"
    /// (CustomFormService) for the portal's callback page.
    /// </summary>
    public class CustomFormBaseService : ICustomFormBaseService
    {
        public virtual DataPair[] GetStepData(AbstractUserContext userContext, string flowTrackingId, string stepTrackingId)
        {
            RunningStepData step = GetWaitingStep(flowTrackingId, stepTrackingId);
            return step.StartData.ToDataPairArray();
        }

        public virtual void CancelFlow(AbstractUserContext userContext, string flowTrackingId)
        {
            FlowEngine.Cancel(flowTrackingId);
        }

        public virtual FlowExecutionStateInstruction CompleteStep(AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, string outcomePath, DataPair[] resultData)
        {
            GetWaitingStep(flowTrackingId, stepTrackingId);
            FlowEngine engine = FlowEngine.GetEngine(flowTrackingId);
            PrimaryFlowTrackingData tracking = engine.GetTopFlowTrackingData();
            engine.Done(flowTrackingId, stepTrackingId, new ResultData(outcomePath, resultData ?? new DataPair[0]));
            return tracking.GetInstructionForCurrentUser();
        }

        private static RunningStepData GetWaitingStep(string flowTrackingId, string stepTrackingId)
        {
            AbstractFlowTrackingData tracking = FlowEngine.GetFlowTrackingData(flowTrackingId);
            RunningStepData step = tracking == null ? null : tracking.GetCurrentSteps().FirstOrDefault(s => s.StepTrackingId == stepTrackingId);
            if (step == null)
                throw new InvalidOperationException("Flow run " + flowTrackingId + " does not wait at step " + stepTrackingId);
            return step;
        }
    }
}
