/*
 * Checks that the agent can reach a database and reports the outcome to the server.
 * HandleInstructions reads only the connection string and database type, and calls
 * DatabaseDriversHelper.TestConnection. If that returns without throwing, an empty result is
 * posted and returned as the success signal. Any exception is wrapped with the database type,
 * posted as an error for the instruction id, logged and rethrown.
 */
using Decisions.Agent.Handlers.DatabaseIntegrationHandlers;
using Decisions.Agent.Handlers.Helpers;
using QuanoLin;
using TorveNor;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.ContextData;
using System;

namespace Decisions.Agent.Handlers.DatabaseIntegration
{
    class TestConnectionHandler : IAgentInstructionHandler
    {
        readonly Log log = new Log("TestConnectionHandler");

        #region Implementation of IAgentInstructionHandler
        public AgentInstructionsResult HandleInstructions(AgentInstructions instruction)
        {
            var agentClient = new AgentServiceClient();
            try
            {
                var instructionResult = new AgentInstructionsResult();

                var connectionString = instruction.Data.GetValueByKey<string>("_connection_string");
                // No parameters or timeout are read for a connection test.
                var databaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>("_database_type");

                try
                {
                    // Success is signalled only by this call returning. Its outcome is not stored
                    // in the result.
                    DatabaseDriversHelper.TestConnection(databaseType, connectionString);

                    // The posted result carries no Data pairs, so the server learns of success
                    // from the post alone.
                    agentClient.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, instructionResult);

                    return instructionResult;
                }
                catch (Exception ex)
                {
                    // The message names the database type and embeds the full inner exception
                    // text. The connection string is not included.
                    throw new Exception($"Failed to connect to database {databaseType} due to an error: {ex}");
                }
            }
            catch (Exception ex)
            {
                agentClient.PostError(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, ex.Message);
                log.Error(ex);

                // A bare throw keeps the original stack trace after the error has been posted and
                // logged.
                throw;
            }
        }

        public BaseActionType[] GetManualTriggerActions()
        {
            return new BaseActionType[] { };
        }

        public DataDescription[] InputData => new DataDescription[] { };

        public OutcomeScenarioData[] OutcomeScenarios => new OutcomeScenarioData[] { };

        #endregion
    }
}
