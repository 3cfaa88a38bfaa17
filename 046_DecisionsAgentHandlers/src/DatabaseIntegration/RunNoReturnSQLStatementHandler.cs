/*
 * Executes a SQL statement that returns no row set for the agent and returns the helper's numeric
 * result under "_queryCount". HandleInstructions first logs an error for each expected key that is
 * missing, and for a null instruction or null data. It then reads the statement from "_statement"
 * along with the connection details, parameters and timeout. At debug level it logs the statement
 * and each parameter before calling DatabaseDriversHelper.ExecuteNonQuery. The result is posted
 * and returned, and any failure is posted as an error, logged and rethrown.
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
    class RunNoReturnSQLStatementHandler : IAgentInstructionHandler
    {
        readonly Log log = new Log("RunNoReturnSQLStatementHandler");

        #region Implementation of IAgentInstructionHandler
        public AgentInstructionsResult HandleInstructions(AgentInstructions instruction)
        {
            var agentClient = new AgentServiceClient();
            try
            {
                var instructionResult = new AgentInstructionsResult();
                // These checks only write to the log. None of them returns or throws, so execution
                // always continues to the reads below.
                if (instruction != null && instruction.Data != null)
                {
                    // Each key is checked on its own, so an instruction missing two keys produces
                    // two log entries.
                    if (!instruction.Data.ContainsKey("_connection_string"))
                    {
                        log.Error($"Instruction {instruction.Id} is missing connection string");
                    }
                    if (!instruction.Data.ContainsKey("_database_type"))
                    {
                        log.Error($"Instruction {instruction.Id} is missing Database Type");
                    }
                    // The statement is expected under "_statement", not the "_query" key that the
                    // Execute handlers use.
                    if (!instruction.Data.ContainsKey("_statement"))
                    {
                        log.Error($"Instruction {instruction.Id} is missing SQL STATEMENT");
                    }
                }
                else
                {
                    log.Error("Instruction or instruction data fully null, please check agent folder for valid instructions.");
                }

                // These reads run whether or not the checks above passed. What happens with a
                // missing key is left to GetValueByKey and the driver.
                var connectionString = instruction.Data.GetValueByKey<string>("_connection_string");
                var databaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>("_database_type");
                var query = instruction.Data.GetValueByKey<string>("_statement");
                // The full statement text goes to the debug log together with the instruction id.
                log.Debug($"Running Query via Agent Instructions: {instruction.Id} Query: {query}");
                var parameters = StatementHelpers.GetDataPairsForDBStatementClean(instruction.Data.GetValueByKey<DataPair[]>("_parameters"));
                var timeout = instruction.Data.GetValueByKey<int>("_dbtimeout");
                // The null check keeps the loop from enumerating a missing parameter set.
                if (parameters != null)
                {
                    foreach (DataPair param in parameters)
                    {
                        // Each parameter's name and output value is logged, so values bound to the
                        // statement show up in debug output.
                        log.Debug($"    Query Param: {param.Name} = {param.OutputValue}");
                    }
                }
                try
                {
                    var nonQueryCount = DatabaseDriversHelper.ExecuteNonQuery(databaseType, connectionString, query, parameters, timeout: timeout);

                    instructionResult.Data = new[] { new DataPair("_queryCount", nonQueryCount) };

                    agentClient.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, instructionResult);

                    // This line is reached only after PostResult returns without throwing.
                    log.Debug($"Query result sent to portal {instruction.Id}");
                    return instructionResult;
                }
                catch (Exception ex)
                {
                    // Unlike the Execute handlers, this message leaves out the statement text. The
                    // inner exception's full text is still included.
                    throw new Exception($"Failed to run statement due to an error: {ex}");
                }
            }
            catch (Exception ex)
            {
                agentClient.PostError(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, ex.Message);
                log.Error(ex);

                // The failure is posted for this instruction id and logged before the rethrow.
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
