// Stand-in for the platform's type TorveNor.Design.Flow.CoreSteps.ICustomFormBaseService.
using System.ServiceModel;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Flow.CoreSteps
{
    /// <summary>The operations of a custom form's service: the data of the step the form is for, and its answer.</summary>
    [ServiceContract]
    public interface ICustomFormBaseService
    {
        /// <summary>The inputs the waiting step was started with.</summary>
        [OperationContract]
        DataPair[] GetStepData(AbstractUserContext userContext, string flowTrackingId, string stepTrackingId);

        /// <summary>Ends the run where it waits.</summary>
        [OperationContract]
        void CancelFlow(AbstractUserContext userContext, string flowTrackingId);

        /// <summary>Ends the waiting step on the outcome with these outputs; gives what the run tells its caller next.</summary>
        [OperationContract]
        FlowExecutionStateInstruction CompleteStep(AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, string outcomePath, DataPair[] resultData);
    }
}
