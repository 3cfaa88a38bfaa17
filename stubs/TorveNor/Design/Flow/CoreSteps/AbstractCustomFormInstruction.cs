// Stand-in for the platform's type TorveNor.Design.Flow.CoreSteps.AbstractCustomFormInstruction.
using System.Runtime.Serialization;
using TorveNor.Design.Flow.Service.Execution;

namespace TorveNor.Design.Flow.CoreSteps
{
    /// <summary>
    /// What a flow run that waits at a custom form tells its caller: the step it waits at and the
    /// address of the form's page (HandlerUrl).
    /// </summary>
    [DataContract]
    public abstract class AbstractCustomFormInstruction : FlowExecutionStateInstruction
    {
        protected AbstractCustomFormInstruction()
        {
        }

        protected AbstractCustomFormInstruction(string flowTrackingId, string stepTrackingId, string handlerUrl)
        {
            FlowTrackingId = flowTrackingId;
            StepTrackingId = stepTrackingId;
            HandlerUrl = handlerUrl;
        }

        [DataMember]
        public string StepTrackingId { get; set; }

        [DataMember]
        public string HandlerUrl { get; set; }
    }
}
