/*
 * Looks up the key field names of one table for an agent instruction. Connection string, database
 * type, table name, schema name and flow id are read from the instruction's data and passed to
 * DatabaseDriversHelper. The resulting string array is posted to the agent service and returned
 * under "_keyFieldNames". Any failure is posted as an error for the instruction, logged and
 * rethrown.
 */
using QuanoLin;
using Decisions.Agent.Handlers.Helpers;
using TorveNor;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.ContextData;
using System;
using TorveNor.Design.Flow.Mapping;

namespace Decisions.Agent.Handlers.DatabaseIntegration
{
    /// <summary>
    /// Gets an array of specific key fields in a table based on input fields 
    /// </summary>
    class GetAllKeyFieldNamesHandler : IAgentInstructionHandler, IDataConsumer, IDataProducer
    {
        private readonly Log log = new Log("GetAllKeyFieldNamesHandler");
        public AgentInstructionsResult HandleInstructions(AgentInstructions instruction)
        {
            var agentService = new AgentServiceClient();
            try
            {
                var handlerResults = new AgentInstructionsResult();

                string connectionString = instruction.Data.GetValueByKey<string>("_connection_string", true);
                DataBaseTypeEnum databaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>("_database_type", true);
                // Table and schema name identify the table whose keys are wanted; they are passed
                // on unchanged, with no trimming or quoting here.
                string tableName = instruction.Data.GetValueByKey<string>("_table_name", true);
                string schemaName = instruction.Data.GetValueByKey<string>("_schema_name", true);
                string flowId = instruction.Data.GetValueByKey<string>("_flowId", true);

                try
                {
                    // Typed as a string array; its contents and order are whatever the helper
                    // returns.
                    string[] allKeyFieldNames = DatabaseDriversHelper.GetAllKeyFieldNames(databaseType, connectionString, tableName, schemaName, flowId);

                    handlerResults.Data = new DataPair[] { new DataPair("_keyFieldNames", allKeyFieldNames) };
                    agentService.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, handlerResults);

                    return handlerResults;
                }
                catch (Exception exception)
                {
                    // Errors from both the lookup and the post land here and are rewrapped with
                    // the database type; the outer catch then reports them.
                    throw new Exception($"Failed to get all key field names from database {databaseType} due to an error: {exception}");
                }
            }
            catch (Exception exception)
            {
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
        /// <summary>
        /// Returns an empty array, so no inputs are declared even though five keys are read from
        /// the instruction's data.
        /// </summary>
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
