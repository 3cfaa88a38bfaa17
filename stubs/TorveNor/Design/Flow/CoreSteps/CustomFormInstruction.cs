// Stand-in for the platform's type TorveNor.Design.Flow.CoreSteps.CustomFormInstruction.
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.Design.Flow.CoreSteps
{
    /// <summary>A custom form to show: its page's address and the data the form is given.</summary>
    [DataContract]
    public class CustomFormInstruction : AbstractCustomFormInstruction
    {
        public CustomFormInstruction()
        {
        }

        public CustomFormInstruction(string flowTrackingId, string stepTrackingId, string handlerUrl, DataPair[] data)
            : base(flowTrackingId, stepTrackingId, handlerUrl)
        {
            Data = data ?? new DataPair[0];
        }

        [DataMember]
        public DataPair[] Data { get; set; }
    }
}
