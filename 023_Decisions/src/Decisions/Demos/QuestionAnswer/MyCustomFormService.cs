using System;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Demos.QuestionAnswer
{
    /// <summary>
    /// The service of the "Show Message with Outcomes" form (IMyCustomFormService, which the
    /// demos' client calls at "MyCustomFormService"): the custom form operations, and the answer
    /// of the message dialog, which ends the waiting step on the chosen outcome.
    /// </summary>
    [AutoRegisterService("MyCustomFormService", typeof(IMyCustomFormService))]
    public class MyCustomFormService : CustomFormBaseService, IMyCustomFormService
    {
        public FlowExecutionStateInstruction RespondToMessageDialog(AbstractUserContext context, String flowTrackingId, String stepTrackingId, String outcomeName)
        {
            return CompleteStep(context, flowTrackingId, stepTrackingId, outcomeName, new DataPair[0]);
        }
    }
}
