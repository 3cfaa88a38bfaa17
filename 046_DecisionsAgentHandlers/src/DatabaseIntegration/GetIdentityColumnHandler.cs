/*
 * Looks up the identity column of a database table for the agent and returns it to the server.
 * HandleInstructions reads the connection string, database type, table name, schema name and a
 * flow id from the instruction data. It hands them to DatabaseDriversHelper.GetIdentityColumn and
 * posts and returns the answer under "_identityColumn". Unlike the query handlers it uses no
 * statement parameters or timeout. Errors are posted for the instruction id, logged and rethrown.
 */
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
    class GetIdentityColumnHandler : IAgentInstructionHandler
    {
        readonly Log log = new Log("GetIdentityColumnHandler");

        #region Implementation of IAgentInstructionHandler
        public AgentInstructionsResult HandleInstructions(AgentInstructions instruction)
        {
            var agentClient = new AgentServiceClient();
            try
            {
                var instructionResult = new AgentInstructionsResult();

                var connectionString = instruction.Data.GetValueByKey<string>("_connection_string");
                var databaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>("_database_type");
                var tableName = instruction.Data.GetValueByKey<string>("_table_name");
                // The schema name is passed to the helper as read, next to the table name.
                var schemaText = instruction.Data.GetValueByKey<string>("_schema_name");
                // The flow id is read as a string and passed through to the helper unchanged.
                var flowId = instruction.Data.GetValueByKey<string>("_flowId");

                try
                {
                    var identityColumn = DatabaseDriversHelper.GetIdentityColumn(databaseType, connectionString, tableName, schemaText, flowId);

                    instructionResult.Data = new[] { new DataPair("_identityColumn", identityColumn) };

                    agentClient.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, instructionResult);

                    return instructionResult;
                }
                catch (Exception ex)
                {
                    // This message names the database type, not the table. Because it embeds the
                    // full inner exception text, the table-level details come from that text.
                    throw new Exception($"Failed to get identity column from database {databaseType} due to an error: {ex}");
                }
            }
            catch (Exception ex)
            {
                agentClient.PostError(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, ex.Message);
                log.Error(ex);

                // A bare throw keeps the original stack after the error has been reported.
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
