/*
 * Runs a SQL statement on the agent side and returns its result set to the portal. Connection
 * string, database type, statement, parameters and timeout come from the instruction data.
 * DatabaseDriversHelper.ExecuteWithResults produces the rows, which are posted through the agent
 * service client under "_queryPreview" and also returned. Failures are wrapped, posted back as an
 * error, logged and rethrown. The designer-facing members return empty arrays.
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
    internal class RunReturnSetSQLStatementHandler : TorveNor.Design.Flow.Mapping.IDataConsumer, TorveNor.Design.Flow.Mapping.IDataProducer, TorveNor.ServiceLayer.Agent.IAgentInstructionHandler
    {
        private readonly TorveNor.Log log = new TorveNor.Log(nameof(RunReturnSetSQLStatementHandler));
        public TorveNor.ServiceLayer.Agent.AgentInstructionsResult HandleInstructions(TorveNor.ServiceLayer.Agent.AgentInstructions instruction)
        {
            // Taken outside the try so the outer catch can report an error even when reading the
            // instruction data throws.
            var serviceClient = ServiceHolder.AgentServiceClient;
            try
            {
                var result = new AgentInstructionsResult();

                var connectionString = instruction.Data.GetValueByKey<string>("_connection_string");
                var dataBaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>("_database_type");
                var statement = instruction.Data.GetValueByKey<String>("_statement");
                // Parameter pairs are cleaned by StatementHelpers before being handed to the
                // driver.
                var parameters = StatementHelpers.GetDataPairsForDBStatementClean(instruction.Data.GetValueByKey<DataPair[]>("_parameters"));
                var timeout = instruction.Data.GetValueByKey<int>("_dbtimeout");
                try
                {
                    log.Debug("Running Query via Agent Instructions: {0}", instruction.Id);
                    // The "_dbtimeout" value is passed as the driver's command timeout.
                    var queryData = DatabaseDriversHelper.ExecuteWithResults(dataBaseType, connectionString, statement, parameters, commandTimeout: timeout);
                    result.Data = new[] {
                        new DataPair("_queryPreview", queryData)
                    };

                    // The post sits inside the inner try, so a failed post is reported through
                    // PostError the same way as a failed query.
                    serviceClient.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, result);
                    log.Debug("Query result sent to portal {0}", instruction.Id);
                    return result;
                }
                catch (Exception e)
                {
                    // The new message embeds e's full text, with type and stack trace, which is
                    // what the outer catch posts. Errors from reading the data are not wrapped and
                    // post only their own message.
                    throw new Exception($"Failed to run statement due to an error: {e}");
                }
            }
            catch (Exception e)
            {
                // The error is posted to the portal first, then logged and rethrown.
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
