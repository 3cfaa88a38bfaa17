// Stand-in for the platform's type TorveNor.Design.Flow.RunningStepData.
namespace TorveNor.Design.Flow
{
    /// <summary>One run of one step of a flow run.</summary>
    public class RunningStepData
    {
        internal RunningStepData(string flowTrackingId, string stepTrackingId, FlowStep step, StepStartData startData)
        {
            FlowTrackingId = flowTrackingId;
            StepTrackingId = stepTrackingId;
            Step = step;
            StartData = startData;
        }

        public string FlowTrackingId { get; private set; }

        public string StepTrackingId { get; private set; }

        public string StepName
        {
            get { return Step.Name; }
        }

        public StepStartData StartData { get; private set; }

        private TorveNor.ServiceLayer.Services.ContextData.DataPair[] stepStartData;

        /// <summary>The step's start values as pairs; a step that starts itself again may set others (068).</summary>
        public TorveNor.ServiceLayer.Services.ContextData.DataPair[] StepStartData
        {
            get { return stepStartData ?? StartData.ToDataPairArray(); }
            set { stepStartData = value; }
        }

        /// <summary>The flow's data as it was when the step started (068).</summary>
        public FlowStateData FlowDataAtStepStart { get; internal set; }

        /// <summary>What the step ended with, once it ended.</summary>
        public ResultData Result { get; internal set; }

        internal FlowStep Step { get; private set; }

        /// <summary>Whether the step's Start is running now.</summary>
        internal bool InStart { get; set; }

        public AbstractFlowStep GetFlowStep(bool loadFromStorage)
        {
            return Step;
        }
    }
}
