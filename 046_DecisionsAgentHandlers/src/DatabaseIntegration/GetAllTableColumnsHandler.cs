/*
 * Returns column metadata for one table in reply to an agent instruction. It reads the connection
 * string, database type, table name, schema name and flow id from the instruction's data and
 * passes them to DatabaseDriversHelper.GetAllTableColumns. It then posts the result to the agent
 * service and returns it under "_columnsInfo". If reading, lookup or posting fails, the error
 * message is posted for the same instruction id, and the exception is logged and rethrown.
 */
using QuanoLin;
using Decisions.Agent.Handlers.Helpers;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.ContextData;
using System;
using System.Data.SqlClient;
using System.Security.Principal;

namespace Decisions.Agent.Handlers.DatabaseIntegration
{
    /// <summary>
    /// Gets an array of table column metadata based on input table and schema name 
    /// </summary>
    class GetAllTableColumnsHandler : IAgentInstructionHandler, IDataConsumer, IDataProducer
    {
        private readonly Log log = new Log("GetAllTableColumnsHandler");
        public AgentInstructionsResult HandleInstructions(AgentInstructions instruction)
        {
            var agentService = new AgentServiceClient();
            try
            {
                // Created up front but filled only on success; on failure nothing of it is posted
                // or returned.
                var handlerResults = new AgentInstructionsResult();

                string connectionString = instruction.Data.GetValueByKey<string>("_connection_string", true);
                DataBaseTypeEnum databaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>("_database_type", true);
                string tableName = instruction.Data.GetValueByKey<string>("_table_name", true);
                string schemaName = instruction.Data.GetValueByKey<string>("_schema_name", true);
                string flowId = instruction.Data.GetValueByKey<string>("_flowId", true);

                try
                {
                    var columnsInfo = DatabaseDriversHelper.GetAllTableColumns(databaseType, connectionString, tableName, schemaName, flowId);

                    // The data array holds this single pair; a caller looking for the columns must
                    // use this key.
                    handlerResults.Data = new DataPair[] { new DataPair("_columnsInfo", columnsInfo) };
                    agentService.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, handlerResults);

                    return handlerResults;
                }
                catch (Exception exception)
                {
                    // The message embeds exception.ToString(), so the posted error text includes
                    // the inner type, message and stack trace.
                    throw new Exception($"Failed to get all talbe columns from database {databaseType} due to an error: {exception}");
                }
            }
            catch (Exception exception)
            {
                // Reported before logging and rethrowing, so the agent service hears of the
                // failure even if the caller swallows the rethrown exception.
                agentService.PostError(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, exception.Message);
                log.Error(exception);
                throw;
            }
        }


        # region IAgentInstructionHandler Members
        public TorveNor.ServiceLayer.Actions.BaseActionType[] GetManualTriggerActions()
        {
            return new TorveNor.ServiceLayer.Actions.BaseActionType[] { };
        }
        # endregion


        # region IPluggableMethod Members
        public DataDescription[] InputData
        {
            get
            {
                return new DataDescription[] { };
            }
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[] { };
            }
        }
        # endregion
    }
}
