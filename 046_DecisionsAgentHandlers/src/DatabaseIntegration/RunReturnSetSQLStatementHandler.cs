/*
 * Runs a SQL statement that returns rows and sends the result preview back to the server for the
 * agent. HandleInstructions reads the connection string, database type, statement, parameters and
 * timeout from the instruction data. It calls DatabaseDriversHelper.ExecuteWithResults and posts
 * and returns the value under "_queryPreview". Debug entries record the start of the run and the
 * successful post. Failures are wrapped, posted as errors for the instruction id, logged and
 * rethrown.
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
    class RunReturnSetSQLStatementHandler : IAgentInstructionHandler
    {
        readonly Log log = new Log("RunReturnSetSQLStatementHandler");

        #region Implementation of IAgentInstructionHandler
        public AgentInstructionsResult HandleInstructions(AgentInstructions instruction)
        {
            var agentClient = new AgentServiceClient();
            try
            {
                var instructionResult = new AgentInstructionsResult();

                var connectionString = instruction.Data.GetValueByKey<string>("_connection_string");
                var databaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>("_database_type");
                // The statement text is expected under "_statement".
                var query = instruction.Data.GetValueByKey<string>("_statement");
                var parameters = StatementHelpers.GetDataPairsForDBStatementClean(instruction.Data.GetValueByKey<DataPair[]>("_parameters"));
                // Unlike ExecuteWithResultsHandler, no "_limit" value is read here.
                var timeout = instruction.Data.GetValueByKey<int>("_dbtimeout");
                try
                {
                    log.Debug($"Running Query via Agent Instructions: {instruction.Id}");
                    // The limit argument is left out, so whatever default ExecuteWithResults
                    // declares for it applies.
                    var previewResult = DatabaseDriversHelper.ExecuteWithResults(databaseType, connectionString, query, parameters,  timeout: timeout);

                    // Callers read the rows from the same "_queryPreview" key that
                    // ExecuteWithResultsHandler uses.
                    instructionResult.Data = new[] { new DataPair("_queryPreview", previewResult) };

                    agentClient.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, instructionResult);

                    // This entry is written only after the result has been posted without an
                    // exception.
                    log.Debug($"Query result sent to portal {instruction.Id}");
                    return instructionResult;
                }
                catch (Exception ex)
                {
                    // The inner exception's full text is kept in the message that the outer catch
                    // posts.
                    throw new Exception($"Failed to run statement due to an error: {ex}");
                }
            }
            catch (Exception ex)
            {
                agentClient.PostError(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, ex.Message);
                log.Error(ex);

                // The exception is rethrown unchanged after the error post and the log entry.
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
