/*
 * Answers a ping instruction by sending the service this agent's socket port and machine name.
 * HandleInstructions calls RespondToPing with the session context, the instruction's Id and the
 * port from AgentSettings. It then returns an empty result for the done path. It takes no input
 * and returns no data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer.Agent;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;
using QuanoLin;

namespace Decisions.Agent.Handlers
{
    public class PingHandler : IAgentInstructionHandler
    {
        private readonly TorveNor.Log log = new TorveNor.Log("Ping Handler");

        public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
        {
            AgentServiceClient client = new AgentServiceClient();
            // RespondToPing runs before the try block, so a failure there is not logged here and
            // goes straight to the caller.
            client.RespondToPing(
                DecisionsAgent.SessionUserContext,
                string.Empty,
                instructions.Id,
                string.Format("{0}", AgentSettings.GetInstance().SocketPort),
                Environment.MachineName);

            try
            {
                var result = new AgentInstructionsResult();

                return result;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        private const string OUTPUT_PATH_DONE = "done";
        /// <summary>
        /// The manual trigger is a display action with fixed texts; it sends no ping.
        /// </summary>
        public TorveNor.ServiceLayer.Actions.BaseActionType[] GetManualTriggerActions()
        {
            List<BaseActionType> actions = new List<BaseActionType>();
            TorveNor.ServiceLayer.Actions.Common.DisplayStringAction action = new TorveNor.ServiceLayer.Actions.Common.DisplayStringAction();
            action.Name = "Get file";
            action.Description = "Get file from client computer";
            action.Category = "Instructions";
            action.Text = "You've got the file";
            actions.Add(action);
            return actions.ToArray();
        }

        public DataDescription[] InputData
        {
            get { return new DataDescription[] { }; }
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                // Only the done path is declared, with no output data, to match the empty result.
                return new OutcomeScenarioData[]
                {
                    new OutcomeScenarioData(
                        OUTPUT_PATH_DONE)
                };
            }
        }
    }
}
