/*
 * Executes a statement that returns no row set for the agent and reports the helper's numeric
 * result to the server. HandleInstructions reads the connection string, database type, query,
 * parameters and timeout from the instruction data. It calls
 * DatabaseDriversHelper.ExecuteNonQuery, then posts and returns a result that holds the value. A
 * failure while reading the data skips the inner wrapping and goes straight to the outer catch.
 * There it is posted as an error, logged and rethrown.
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
    class ExecuteNonQueryHandler : IAgentInstructionHandler
    {
        readonly Log log = new Log("ExecuteNonQueryHandler");

        #region Implementation of IAgentInstructionHandler
        public AgentInstructionsResult HandleInstructions(AgentInstructions instruction)
        {
            var agentClient = new AgentServiceClient();
            try
            {
                var instructionResult = new AgentInstructionsResult();

                var connectionString = instruction.Data.GetValueByKey<string>("_connection_string");
                var databaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>("_database_type");
                var query = instruction.Data.GetValueByKey<string>("_query");
                // The parameters are run through the statement helper before execution, as in the
                // other database handlers.
                var parameters = StatementHelpers.GetDataPairsForDBStatementClean(instruction.Data.GetValueByKey<DataPair[]>("_parameters"));
                var timeout = instruction.Data.GetValueByKey<int>("_dbtimeout");

                try
                {
                    var nonQueryCount = DatabaseDriversHelper.ExecuteNonQuery(databaseType, connectionString, query, parameters, timeout: timeout);

                    // The result uses the same "_queryCount" key as the count handlers, so callers
                    // read it under that name.
                    instructionResult.Data = new[] { new DataPair("_queryCount", nonQueryCount) };

                    agentClient.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, instructionResult);

                    return instructionResult;
                }
                catch (Exception ex)
                {
                    // The inner exception's full text, stack trace included, is put into the
                    // message that the outer catch posts back. For a failed driver call it reads
                    // "Failed to execute non query <query> due to an error: <exception text>".
                    throw new Exception($"Failed to execute non query {query} due to an error: {ex}");
                }
            }
            catch (Exception ex)
            {
                agentClient.PostError(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, ex.Message);
                log.Error(ex);

                // The error has been posted for this instruction id and logged, and the original
                // stack is kept on rethrow.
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
