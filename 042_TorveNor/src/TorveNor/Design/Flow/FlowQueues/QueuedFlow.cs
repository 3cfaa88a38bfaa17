using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.Design.Flow.FlowQueues
{
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "QueuedFlow", Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.Design.Flow.FlowQueues")]
    public class QueuedFlow : BaseORMEntity
    {
        public QueuedFlow()
        {
        }
        
        [DataMember()]
		public String BatchId {get; set; }
		[DataMember()]
		public String FlowId {get; set; }
		[DataMember()]
		public Byte[] Data {get; set; }
		[DataMember()]
		public Boolean EndedInError {get; set; }
		[DataMember()]
		public String ErrorMessage {get; set; }
		[DataMember()]
		public String QueuedByFlowId {get; set; }
		[DataMember()]
		public String QueuedByFlowName {get; set; }
		[DataMember()]
		public String QueuedByFlowTrackingId {get; set; }
		[DataMember()]
		public String QueuedByMachine {get; set; }
		[DataMember()]
		public String QueuedByUser {get; set; }
		[DataMember()]
		public String QueuedFlowId {get; set; }
		[DataMember()]
		public DateTime QueuedWhen {get; set; }
		[DataMember()]
		public String FlowTrackingId {get; set; }
		[DataMember()]
		public QueuedFlowType TypeOfQueue {get; set; }
		[DataMember()]
		public String WorkQueueId {get; set; }
		[DataMember()]
		public String LeasedByMachine {get; set; }
		[DataMember()]
		public DateTime? LastLeaseRenewal {get; set; }
		[DataMember()]
		public DateTime? LeasedUntil {get; set; }
		[DataMember()]
		public String LeasedByIP {get; set; }
    }
}
