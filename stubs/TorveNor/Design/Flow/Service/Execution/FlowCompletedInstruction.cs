// Stand-in for the platform's type TorveNor.Design.Flow.Service.Execution.FlowCompletedInstruction.
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.Design.Flow.Service.Execution
{
    /// <summary>The flow reached an end step: the end's outcome name and the flow's outputs.</summary>
    [System.Runtime.Serialization.DataContract]
    public class FlowCompletedInstruction : FlowExecutionStateInstruction
    {
        public FlowCompletedInstruction(string outcomeName, DataPair[] resultData)
        {
            OutcomeName = outcomeName;
            ResultData = resultData ?? new DataPair[0];
        }

        [System.Runtime.Serialization.DataMember]
        public string OutcomeName { get; private set; }

        [System.Runtime.Serialization.DataMember]
        public DataPair[] ResultData { get; private set; }

        /// <summary>The end step's outcome name (OutcomeName).</summary>
        public string ResultName
        {
            get { return OutcomeName; }
        }
    }
}
