/*
 * Runs a count query supplied as a SQL statement and returns the count to the server for the
 * agent. HandleInstructions reads the connection string, database type, statement, parameters and
 * timeout from the instruction data. It calls DatabaseDriversHelper.GetQueryCount and posts and
 * returns the value under "_queryCount". Debug entries mark the start of the run and the
 * successful post. Errors are wrapped, posted for the instruction id, logged and rethrown.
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
    class RunReturnCountSQLStatementHandler : IAgentInstructionHandler
    {
        readonly Log log = new Log("RunReturnCountSQLStatementHandler");

        #region Implementation of IAgentInstructionHandler
        public AgentInstructionsResult HandleInstructions(AgentInstructions instruction)
        {
            var agentClient = new AgentServiceClient();
            try
            {
                var instructionResult = new AgentInstructionsResult();

                var connectionString = instruction.Data.GetValueByKey<string>("_connection_string");
                var databaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>("_database_type");
                // The statement comes from "_statement", while ExecuteForCountHandler reads the
                // same kind of text from "_query".
                var query = instruction.Data.GetValueByKey<string>("_statement");
                // The raw parameters pass through the statement helper before use.
                var parameters = StatementHelpers.GetDataPairsForDBStatementClean(instruction.Data.GetValueByKey<DataPair[]>("_parameters"));
                var timeout = instruction.Data.GetValueByKey<int>("_dbtimeout");
                try
                {
                    // Only the instruction id is logged here, not the statement text.
                    log.Debug($"Running Query via Agent Instructions: {instruction.Id}");
                    var queryCount = DatabaseDriversHelper.GetQueryCount(databaseType, connectionString, query, parameters, timeout: timeout);

                    // The count is returned under the same key that the non-query handlers use for
                    // their result.
                    instructionResult.Data = new[] { new DataPair("_queryCount", queryCount) };

                    agentClient.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, instructionResult);


                    // This is logged only after PostResult succeeds. A failed post goes to the
                    // catch below instead.
                    log.Debug($"Query result sent to portal {instruction.Id}");
                    return instructionResult;
                }
                catch (Exception ex)
                {
                    // The wrapped message omits the statement but embeds the inner exception's
                    // full text.
                    throw new Exception($"Failed to run statement due to an error: {ex}");
                }
            }
            catch (Exception ex)
            {
                agentClient.PostError(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, ex.Message);
                log.Error(ex);

                // The original exception is rethrown after it has been reported to the server and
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
