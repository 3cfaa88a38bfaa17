// Stand-in for the platform's type TorveNor.Design.Flow.AbstractFlowTrackingData.
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow.Service.Execution;

namespace TorveNor.Design.Flow
{
    /// <summary>
    /// The state of one flow run: the flow, its data, the steps it waits at, what it told its
    /// caller (instructions) and the actions to run when it ends.
    /// </summary>
    public abstract class AbstractFlowTrackingData
    {
        internal readonly object Sync = new object();
        internal readonly List<RunningStepData> CurrentSteps = new List<RunningStepData>();
        internal readonly List<RunningStepData> StepRuns = new List<RunningStepData>();
        private readonly List<FlowExecutionStateInstruction> instructions = new List<FlowExecutionStateInstruction>();
        private readonly List<IFlowExecutionAction> executionActions = new List<IFlowExecutionAction>();
        private readonly Flow flow;

        protected AbstractFlowTrackingData(Flow flow, string flowTrackingId, FlowStateData data)
        {
            this.flow = flow;
            FlowTrackingID = flowTrackingId;
            LastFlowStateData = data;
        }

        public string FlowTrackingID { get; private set; }

        public string FullFlowTrackingID
        {
            get { return FlowTrackingID; }
        }

        public string FlowId
        {
            get { return flow.Id; }
        }

        /// <summary>The flow's data as it is now.</summary>
        public FlowStateData LastFlowStateData { get; private set; }

        /// <summary>The flow data of the run (LastFlowStateData): a step that changes it changes what later steps get.</summary>
        public FlowStateData GetFlowStateData()
        {
            return LastFlowStateData;
        }

        public Flow GetFlow()
        {
            return flow;
        }

        public abstract PrimaryFlowTrackingData GetTopTrackingData();

        /// <summary>The steps the run waits at now.</summary>
        public RunningStepData[] GetCurrentSteps()
        {
            lock (Sync)
            {
                return CurrentSteps.ToArray();
            }
        }

        /// <summary>A run of a step of this flow run, waiting or ended.</summary>
        public RunningStepData GetFlowStepRunData(string stepTrackingId, bool loadFromStorage)
        {
            lock (Sync)
            {
                return StepRuns.FirstOrDefault(s => s.StepTrackingId == stepTrackingId);
            }
        }

        public void PushInstruction(FlowExecutionStateInstruction instruction)
        {
            lock (Sync)
            {
                instruction.FlowTrackingId = instruction.FlowTrackingId ?? FlowTrackingID;
                instructions.Add(instruction);
            }
        }

        public FlowExecutionStateInstruction GetLastInstruction()
        {
            lock (Sync)
            {
                return instructions.LastOrDefault();
            }
        }

        public FlowExecutionStateInstruction[] GetInstructions()
        {
            lock (Sync)
            {
                return instructions.ToArray();
            }
        }

        public IFlowExecutionAction[] GetExecutionActions()
        {
            lock (Sync)
            {
                return executionActions.ToArray();
            }
        }

        public void AddExecutionAction(IFlowExecutionAction action)
        {
            lock (Sync)
            {
                executionActions.Add(action);
            }
        }

        public void RemoveExecutionAction(IFlowExecutionAction action)
        {
            lock (Sync)
            {
                executionActions.Remove(action);
            }
        }
    }
}
