// Stand-in for the platform's type TorveNor.Design.Flow.Service.Execution.FlowExecutionService.
using System;
using System.Linq;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Flow.Service.Execution
{
    /// <summary>Runs stored flows by id on the flow engine (FlowEngine), for the caller's user context.</summary>
    public class FlowExecutionService
    {
        private static readonly FlowExecutionService instance = new FlowExecutionService();

        public static FlowExecutionService Instance
        {
            get { return instance; }
        }

        private static Flow GetFlow(string flowId)
        {
            Flow flow = FlowEngine.GetFlow(flowId);
            if (flow == null)
            {
                throw new ArgumentException("No flow with id " + flowId);
            }
            return flow;
        }

        /// <summary>Starts the flow and runs it as far as it goes; tells how it ended or what it waits for.</summary>
        public FlowExecutionStateInstruction StartFlowWithData(AbstractUserContext userContext, string flowId, params DataPair[] data)
        {
            return FlowEngine.Start(GetFlow(flowId), new FlowStateData(data ?? new DataPair[0]), false, Guid.NewGuid().ToString()).GetLastInstruction();
        }

        /// <summary>As StartFlowWithData, the values going to the flow's inputs in order (the first value to its first input...), whatever their names.</summary>
        public FlowExecutionStateInstruction StartFlowWithPositionalData(AbstractUserContext userContext, string flowId, params DataPair[] data)
        {
            Flow flow = GetFlow(flowId);
            FlowInputDataDescription[] inputs = flow.Input ?? new FlowInputDataDescription[0];
            DataPair[] named = (data ?? new DataPair[0]).Select((d, i) => i < inputs.Length ? new DataPair(inputs[i].Name, d.OutputValue) : d).ToArray();
            return FlowEngine.Start(flow, new FlowStateData(named), false, Guid.NewGuid().ToString()).GetLastInstruction();
        }

        /// <summary>Runs a flow that must complete at once and gives its outcome and outputs; an error in the flow is thrown.</summary>
        public FlowCompletedInstruction RunSyncFlowWithData(AbstractUserContext userContext, string flowId, DataPair[] data)
        {
            return FlowEngine.StartSyncFlow(GetFlow(flowId), new FlowStateData(data ?? new DataPair[0]));
        }

        public FlowCompletedInstruction RunSyncFlow(AbstractUserContext userContext, string flowId)
        {
            return RunSyncFlowWithData(userContext, flowId, null);
        }

        /// <summary>The inputs the flow takes.</summary>
        public TorveNor.Design.Flow.Mapping.DataDescription[] GetFlowInputs(AbstractUserContext userContext, string flowId)
        {
            Flow flow = FlowEngine.GetFlow(flowId);
            return flow == null ? new TorveNor.Design.Flow.Mapping.DataDescription[0] : flow.InputData;
        }
    }
}
