/*
 * Serves an agent instruction that asks for full view information. The connection string, database
 * type and flow id are taken from the instruction's data and handed to DatabaseDriversHelper, and
 * the answer is posted to the agent service and returned under "_fullViewInfo". On failure the
 * agent service receives the error message instead, the exception is logged and it propagates to
 * the caller.
 */
using QuanoLin;
using Decisions.Agent.Handlers.Helpers;
using TorveNor;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Agent;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.ContextData;
using System;

namespace Decisions.Agent.Handlers.DatabaseIntegration
{
    class GetAllFullViewsHandler : IAgentInstructionHandler, IDataConsumer, IDataProducer
    {
        private readonly Log log = new Log("GetAllFullViewsHandler");
        public AgentInstructionsResult HandleInstructions(AgentInstructions instruction)
        {
            var agentService = new AgentServiceClient();
            try
            {
                var handlerResults = new AgentInstructionsResult();

                string connectionString = instruction.Data.GetValueByKey<string>("_connection_string", true);
                DataBaseTypeEnum databaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>("_database_type", true);
                string flowId = instruction.Data.GetValueByKey<string>("_flowId", true);

                try
                {
                    var testInfo = DatabaseDriversHelper.GetAllFullViewInfo(databaseType, connectionString, flowId);

                    handlerResults.Data = new DataPair[] { new DataPair("_fullViewInfo", testInfo) };
                    agentService.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, handlerResults);

                    return handlerResults;
                }
                catch (Exception exception)
                {
                    throw new Exception($"Failed to get views from database {databaseType} due to an error: {exception}");
                }
            }
            catch (Exception exception)
            {
                // Only the exception's Message is posted; for lookup failures that message already
                // carries the inner exception's full text.
                agentService.PostError(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, exception.Message);
                log.Error(exception);
                // A bare throw rethrows the caught exception with its stack trace intact after it
                // has been reported and logged.
                throw;
            }
        }


        # region IAgentInstructionHandler Members
        public TorveNor.ServiceLayer.Actions.BaseActionType[] GetManualTriggerActions()
        {
            return new TorveNor.ServiceLayer.Actions.BaseActionType[] { };
        }
        # endregion


        # region IPluggableMethod Members
        /// <summary>
        /// Empty: the handler describes no inputs and reads its keys straight from the
        /// instruction's data.
        /// </summary>
        public DataDescription[] InputData
        {
            get
            {
                return new DataDescription[] { };
            }
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[] { };
            }
        }
        # endregion
    }
}
