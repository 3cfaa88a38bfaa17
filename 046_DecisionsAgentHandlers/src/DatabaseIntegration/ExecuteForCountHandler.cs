/*
 * Runs a count query against a database for the agent and reports the number back to the server.
 * HandleInstructions reads the connection string, database type, query, parameters and timeout
 * from the instruction data. It asks DatabaseDriversHelper.GetQueryCount for the count, then posts
 * and returns a result that holds it under "_queryCount". Any failure is posted as an error for
 * the same instruction id, logged and rethrown.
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
    class ExecuteForCountHandler : IAgentInstructionHandler
    {
        /// <summary>
        /// Log entries from this handler are written under the source name given here.
        /// </summary>
        readonly Log log = new Log("GetQueryCountHandler");

        #region Implementation of IAgentInstructionHandler
        public AgentInstructionsResult HandleInstructions(AgentInstructions instruction)
        {
            // The client is created outside the try so that the catch block can still use it to
            // report a failure.
            var agentClient = new AgentServiceClient();
            try
            {
                var instructionResult = new AgentInstructionsResult();

                var connectionString = instruction.Data.GetValueByKey<string>("_connection_string");
                var databaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>("_database_type");
                var query = instruction.Data.GetValueByKey<string>("_query");
                // Raw parameter pairs pass through the statement helper before they reach the
                // driver.
                var parameters = StatementHelpers.GetDataPairsForDBStatementClean(instruction.Data.GetValueByKey<DataPair[]>("_parameters"));
                var timeout = instruction.Data.GetValueByKey<int>("_dbtimeout");

                try
                {
                    var queryCount = DatabaseDriversHelper.GetQueryCount(databaseType, connectionString, query, parameters, timeout: timeout);

                    instructionResult.Data = new[] { new DataPair("_queryCount", queryCount) };

                    agentClient.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, instructionResult);

                    return instructionResult;
                }
                catch (Exception ex)
                {
                    // Interpolating ex adds its whole ToString text, so the message posted below
                    // carries the inner type, message and stack trace. A failing PostResult is
                    // also wrapped here.
                    throw new Exception($"Failed to get query count {query} due to an error: {ex}");
                }
            }
            catch (Exception ex)
            {
                agentClient.PostError(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, ex.Message);
                log.Error(ex);

                // After the error is posted and logged, a bare throw rethrows it with its original
                // stack trace.
                throw;
            }
        }

        public BaseActionType[] GetManualTriggerActions()
        {
            return new BaseActionType[] { };
        }

        /// <summary>
        /// Each access returns a new empty array, so the handler declares no inputs or outcomes of
        /// its own.
        /// </summary>
        public DataDescription[] InputData => new DataDescription[] { };

        public OutcomeScenarioData[] OutcomeScenarios => new OutcomeScenarioData[] { };

        #endregion
    }
}
