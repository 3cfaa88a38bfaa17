/*
 * Declares a WCF service contract that extends the custom form base service with one operation,
 * which answers a message dialog for a tracked flow step with an outcome name.
 */
using System;
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Demos.QuestionAnswer
{
    [ServiceContract]
    public interface IMyCustomFormService : ICustomFormBaseService
    {
        [OperationContract]
        FlowExecutionStateInstruction RespondToMessageDialog(AbstractUserContext context, String flowTrackingId, String stepTrackingId, String outcomeName);
    }
}
