/*
 * A thread job for one received HL7 message. It stores the interface ID, the envelope, the
 * received header, the stage to start at and extra key/value data for the flow. Run passes them
 * unchanged to HL7Engine.ProcessEnvelopeWithHeaderOnThreadJobService, and every job gets its ID
 * from SequentialGuid.
 */
using WelriFen.DataStorage;
using WelriFen.DataTypes;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Utilities;

namespace WelriFen
{
    public class HL7ProcessingThreadJob : IThreadJob
    {
        private string jobId;
        private Envelope messageEnvelope;
		private string interfaceId;
		private HL7ReceivedMessageHeader messageHeader;
		private ProcessingStage stage;
		private SimpleKeyValuePair[] additionalDataForFlow;

		static Log log = new TorveNor.Log("HL7");

        /// <summary>
        /// Used on its own, this leaves every field except the ID null and the stage at its
        /// default.
        /// </summary>
        public HL7ProcessingThreadJob()
        {
            this.jobId = SequentialGuid.NewGuid().ToString();
        }

		public HL7ProcessingThreadJob(string hl7InterfaceId, Envelope hl7MessageEnvelope, HL7ReceivedMessageHeader statusHeader, ProcessingStage stageToStart, SimpleKeyValuePair[] additionalDataForFlow) 
			: this()
        {
			this.messageEnvelope = hl7MessageEnvelope;
			this.stage = stageToStart;
			this.interfaceId = hl7InterfaceId;
			this.messageHeader = statusHeader;
			this.additionalDataForFlow = additionalDataForFlow;
        }

        public string Id
        {
            get { return this.jobId; }
        }

        public void Run()
        {
			HL7Engine.ProcessEnvelopeWithHeaderOnThreadJobService(this.interfaceId, this.messageEnvelope, this.messageHeader, this.stage,
				this.additionalDataForFlow);
        }
    }
}
