using System.Runtime.Serialization;

namespace TorveNor.Design.Flow.FlowQueues
{
    [DataContract(Name = "QueuedFlowType", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.FlowQueues")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum QueuedFlowType
    {
        [EnumMember()] Start,
        [EnumMember()] Resume
    }
}
