using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer;

namespace TorveNor.Design.Flow.FlowQueues
{
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "WorkQueueWorker", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.FlowQueues")]
    [DebuggerStepThrough]
    public class WorkQueueWorker : AbstractFolderEntity
    {
        public WorkQueueWorker()
        {
        }
        
        [DataMember()]
		public ThreadDefinitionType ThreadDefinitionType {get; set; }
		[DataMember()]
		public TimeSpan CheckTimespanWhenActive {get; set; }
		[DataMember()]
		public Int32 Threads {get; set; }
		[DataMember()]
		public String WorkQueueWorkerId {get; set; }
		[DataMember()]
		public String WorkQueueWorkerName {get; set; }
    }
}
