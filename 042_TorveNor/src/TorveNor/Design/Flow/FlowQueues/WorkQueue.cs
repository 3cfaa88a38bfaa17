using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer;

namespace TorveNor.Design.Flow.FlowQueues
{
    [DebuggerStepThrough]
    [DataContract(Name = "WorkQueue", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.FlowQueues")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class WorkQueue : AbstractFolderEntity
    {
        public WorkQueue()
        {
        }
        
        [DataMember()]
		public TimeSpan LeaseTime {get; set; }
		[DataMember()]
		public Boolean Disabled {get; set; }
		[DataMember()]
		public Int32 QueueOrder {get; set; }
		[DataMember()]
		public String WorkQueueName {get; set; }
    }
}
