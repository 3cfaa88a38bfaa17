/*
 * Runs a stored flow on the agent for an instruction and reports its outcome back asynchronously.
 * HandleInstructions loads the flow named by the __flowId pair, passes every pair into the flow
 * state and starts the flow. It then hands the instruction and tracking data to a new thread and
 * returns null. WaitForFlow polls until the engine stops, then posts the result or an error under
 * the instruction's id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using QuanoLin;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.Profiler.Heartbeat;

namespace Decisions.Agent.Handlers
{
	public sealed class RunAgentFlowHandler : IAgentInstructionHandler
	{
		private readonly Log log = new Log("AgentFlowRunner");
        AgentFlowEngine flowEngine = new AgentFlowEngine();

        public AgentInstructionsResult HandleInstructions(AgentInstructions instruction)
		{
            // Both flags are static, so setting them here changes heartbeat capture and ORM type
            // checks for the whole process, not only for this flow.
            CaptureHeartbeat.DISABLE_CAPTURE = true;
            DynamicORM.DoTypeChecks = false;
            using (UserContextHolder.Register(new SystemUserContext()))
			{
                // The instruction must carry a __flowId pair; without one, FirstOrDefault gives
                // null and reading OutputValue throws.
                Flow flow = this.flowEngine.LoadFlowById((string)instruction.Data.FirstOrDefault(d => d.Name == "__flowId").OutputValue);
				// A fresh GUID gives each run its own tag, such as agentFlow: followed by the
				// GUID.
				string userTag = "agentFlow:" + Guid.NewGuid();
				List<KeyValuePair<string, object>> data = new List<KeyValuePair<string, object>>();
				// All pairs, __flowId included, become flow state entries keyed by their names.
				foreach (var item in instruction.Data)
				{
					data.Add(new KeyValuePair<string, object>(item.Name, item.OutputValue));
				}
				PrimaryFlowTrackingData trackingData = FlowEngine.Start(flow, new FlowStateData(data.ToArray()), false, userTag);
				new Thread(WaitForFlow).Start(new Tuple<AgentInstructions, PrimaryFlowTrackingData>(instruction, trackingData));
				//Returning null means there's nothing to return because we're returning asynchronously.
				return null;
			}
		}

		private void WaitForFlow(object rawData)
		{
			try
			{
				var theData = rawData as Tuple<AgentInstructions, PrimaryFlowTrackingData>;
				if (theData == null) { return; }
				var client = ServiceHolder.AgentServiceClient;
				try
				{
                    var engine = FlowEngine.GetFlowEngineWithoutCreate(theData.Item2.FlowTrackingID, true);
                    // A null engine skips the wait and goes straight to reading Result; otherwise
                    // the engine is checked again every 500 ms.
                    while (engine != null && engine.IsRunning())
					{
						Thread.Sleep(500);
					}
					var result = theData.Item2.Result;
					if (result == null)
					{
						this.log.Debug("Got a bad response from the flow engine.");
						client.PostError(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, theData.Item1.Id, "NULL response from flow engine.");
					}
					else if (result is TorveNor.Design.Flow.Service.Execution.CompletedResult)
					{
						this.log.Debug("Flow is completed, posting results back to portal.");
						var successResults = result as TorveNor.Design.Flow.Service.Execution.CompletedResult;
						// Only the first entry of Results is sent back.
						client.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, theData.Item1.Id, new AgentInstructionsResult(){ Data = successResults.Results[0].ResultData});
					}
					else if (result is TorveNor.Design.Flow.Service.Execution.ExceptionResult)
					{
						this.log.Debug("Flow has an exception and cannot return.");
						var errorResults = result as TorveNor.Design.Flow.Service.Execution.ExceptionResult;
						// The full exception text is preferred, falling back to the message when
						// no exception object was kept.
						client.PostError(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, theData.Item1.Id, errorResults.ExceptionObject != null ? errorResults.ExceptionObject.ToString() : errorResults.ExceptionMessage);
					}
					else
					{
						client.PostError(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, theData.Item1.Id, $"Unknown response type from flow engine: {result.GetType().Name}.");
					}
				}
				catch (Exception e)
				{
					this.log.Error(e, $"Error Waiting For Response: {e}");
					client.PostError(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, theData.Item1.Id, $"Error Waiting For Response: {e}");
				}	
			}
			catch (Exception ex)
			{
				this.log.Error(ex, $"Error Waiting For Response: {ex}");
			}
		}
		
		public BaseActionType[] GetManualTriggerActions() 
		{ 
			return new BaseActionType[]{};
		}

		public DataDescription[] InputData 
		{
			get { return new DataDescription[]{};}
		}
		
		public OutcomeScenarioData[] OutcomeScenarios
		{
			// A single done outcome with no data is declared.
			get {return new OutcomeScenarioData[] { new OutcomeScenarioData("done", new DataDescription[]{})};}
		}
	}
}
