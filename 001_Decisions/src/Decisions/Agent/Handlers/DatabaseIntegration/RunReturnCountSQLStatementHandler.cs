/*
 * Runs a SQL statement on the agent side and reports its count back to the portal. It reads the
 * connection string, database type, statement, parameters and timeout from the instruction data,
 * then calls DatabaseDriversHelper.GetQueryCount. The count is posted through the agent service
 * client under "_queryCount" and also returned. Any failure is posted back as an error with its
 * message, logged and rethrown, so the portal hears about it either way. The designer-facing
 * members all return empty arrays.
 */
using System;
using TorveNor.ServiceLayer.Agent;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using QuanoLin;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ContextData;
using Decisions.Agent.Handlers.DatabaseIntegrationHandlers;
using Decisions.Agent.Handlers.Helpers;

namespace Decisions.Agent.Handlers.DatabaseIntegration
{
    internal class RunReturnCountSQLStatementHandler : TorveNor.Design.Flow.Mapping.IDataConsumer, TorveNor.Design.Flow.Mapping.IDataProducer, TorveNor.ServiceLayer.Agent.IAgentInstructionHandler
    {
        private readonly TorveNor.Log log = new TorveNor.Log(nameof(RunReturnCountSQLStatementHandler));
        public TorveNor.ServiceLayer.Agent.AgentInstructionsResult HandleInstructions(TorveNor.ServiceLayer.Agent.AgentInstructions instruction)
        {
            // The client is fetched before the try so the outer catch can still post an error when
            // reading the instruction data fails.
            var serviceClient = ServiceHolder.AgentServiceClient;
            try
            {
                var result = new AgentInstructionsResult();

                var connectionString = instruction.Data.GetValueByKey<string>("_connection_string");
                var dataBaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>("_database_type");
                var statement = instruction.Data.GetValueByKey<String>("_statement");
                // Raw parameter pairs are passed through StatementHelpers before they reach the
                // driver.
                var parameters = StatementHelpers.GetDataPairsForDBStatementClean(instruction.Data.GetValueByKey<DataPair[]>("_parameters"));
                var timeout = instruction.Data.GetValueByKey<int>("_dbtimeout");
                try
                {
                    log.Debug("Running Query via Agent Instructions: {0}", instruction.Id);
                    // The timeout read from "_dbtimeout" is passed by name as the driver's timeout
                    // argument.
                    var queryData = DatabaseDriversHelper.GetQueryCount(
                        dataBaseType,
                        connectionString,
                        statement,
                        parameters,
                        timeout: timeout);
                    result.Data = new[] {
                        new DataPair("_queryCount", queryData)
                    };

                    // Posting happens inside the inner try, so a failed post is wrapped and
                    // reported through PostError like a failed query.
                    serviceClient.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, result);
                    log.Debug("Query result sent to portal {0}", instruction.Id);
                    return result;
                }
                catch (Exception e)
                {
                    // Wraps driver and posting errors in a new exception whose message embeds e's
                    // full text, including type and stack trace, so PostError sends those details.
                    // Errors from reading the data skip this wrapping and post only their own
                    // message.
                    throw new Exception($"Failed to run statement due to an error: {e}");
                }
            }
            catch (Exception e)
            {
                // The error is posted to the portal before logging, using the same instruction id
                // as a successful result would.
                serviceClient.PostError(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, e.Message);
                log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// No manual trigger actions, no designer inputs and no outcomes are declared for this
        /// handler.
        /// </summary>
        public BaseActionType[] GetManualTriggerActions()
        {
            return new BaseActionType[] { };
        }

        public TorveNor.Design.Flow.Mapping.DataDescription[] InputData
        {
            get
            {
                return new TorveNor.Design.Flow.Mapping.DataDescription[] { };
            }
        }

        public TorveNor.Design.Flow.Mapping.OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new TorveNor.Design.Flow.Mapping.OutcomeScenarioData[] { };
            }
        }
    }
}
