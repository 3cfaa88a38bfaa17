/*
 * Wraps one HL7 envelope, its received-message header, the interface id and the processing stage
 * to start from as a thread job. Run passes all four values to
 * HL7Engine.ProcessEnvelopeWithHeaderOnThreadJobService.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using WelriFen.DataStorage;
using WelriFen.DataTypes;
using TorveNor.Utilities;
using TorveNor.ProcessModel;

namespace WelriFen
{
    public class HL7ProcessingThreadJob : IThreadJob
    {
        private Envelope messageEnvelope;
        private string interfaceId;
        private HL7ReceivedMessageHeader messageHeader;
        private ProcessingStage stage;

        public HL7ProcessingThreadJob()
        {
        }

        /// <summary>
        /// The job captures its inputs here and only uses them when Run is called.
        /// </summary>
        public HL7ProcessingThreadJob(string hl7InterfaceId, Envelope hl7MessageEnvelope, HL7ReceivedMessageHeader statusHeader, ProcessingStage stageToStart)
        {
            this.messageEnvelope = hl7MessageEnvelope;
            this.stage = stageToStart;
            this.interfaceId = hl7InterfaceId;
            this.messageHeader = statusHeader;

        }

        private static Log log = new Log("HL7");
        /// <summary>
        /// Each read creates a new sequential GUID, so a caller that needs one stable id must read
        /// it once and keep it.
        /// </summary>
        public string Id
        {
            get { return SequentialGuid.NewGuid().ToString(); }
        }

        public void Run()
        {
            HL7Engine.ProcessEnvelopeWithHeaderOnThreadJobService(interfaceId, messageEnvelope, messageHeader, stage);
        }
    }
}
