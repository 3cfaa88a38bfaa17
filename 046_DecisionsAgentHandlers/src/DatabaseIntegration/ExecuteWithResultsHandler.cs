/*
 * Runs a query that returns rows and sends a preview of the results back to the server for the
 * agent. HandleInstructions reads the connection string, database type, query, parameters, an
 * optional row limit and a timeout from the instruction data. It passes them to
 * DatabaseDriversHelper.ExecuteWithResults, then posts and returns the result under
 * "_queryPreview". Failures in the driver call or the post are wrapped with the query text. Every
 * failure is then posted as an error, logged and rethrown.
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
    class ExecuteWithResultsHandler : IAgentInstructionHandler
    {
        readonly Log log = new Log("ExecuteWithResultsHandler");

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
                var parameters = StatementHelpers.GetDataPairsForDBStatementClean(instruction.Data.GetValueByKey<DataPair[]>("_parameters"));
                // The limit is read as a nullable int and passed unchanged to the helper as its
                // row limit argument.
                var limit = instruction.Data.GetValueByKey<int?>("_limit");
                // The timeout goes to the helper as a named argument, after the positional limit.
                var timeout = instruction.Data.GetValueByKey<int>("_dbtimeout");

                try
                {
                    var previewResult = DatabaseDriversHelper.ExecuteWithResults(databaseType, connectionString, query, parameters, limit, timeout: timeout);

                    // Callers read the rows from the "_queryPreview" key. The value is whatever
                    // ExecuteWithResults returns.
                    instructionResult.Data = new[] { new DataPair("_queryPreview", previewResult) };

                    agentClient.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, instructionResult);

                    return instructionResult;
                }
                catch (Exception ex)
                {
                    // The full text of the inner exception is included, so the message posted by
                    // the outer catch holds the query and the underlying error.
                    throw new Exception($"Failed to execute query {query} due to an error: {ex}");
                }
            }
            catch (Exception ex)
            {
                agentClient.PostError(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, ex.Message);
                log.Error(ex);

                // The rethrow happens only after PostError and the log write, so the server hears
                // about the failure first.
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
