using System.Runtime.Serialization;

namespace TorveNor.Design.Flow.FlowQueues
{
    [DataContract(Name = "ThreadDefinitionType", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.FlowQueues")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public enum ThreadDefinitionType
    {
        [EnumMember()] APIThreads,
        [EnumMember()] WorkerThreads
    }
}
