/*
 * Looks up the key field names of one table for an agent instruction. The connection string,
 * database type, table name, schema name and flow id are read from the instruction's pairs and
 * handed to the driver helper. Its answer is posted and returned under _keyFieldNames. Failures
 * are posted as errors, logged and rethrown.
 */
using System;
using Decisions.Agent.Handlers.Helpers;
using QuanoLin;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.ContextData;

namespace Decisions.Agent.Handlers.DatabaseIntegration
{
	internal class GetAllKeyFieldNamesHandler : IAgentInstructionHandler
	{
		private readonly Log log = new Log("GetAllKeyFieldNamesHandler");

		public AgentInstructionsResult HandleInstructions(AgentInstructions instruction)
		{
			var client = ServiceHolder.AgentServiceClient;
			try
			{
				AgentInstructionsResult res = new AgentInstructionsResult();

				// A missing key makes GetValueByKey throw here, outside the inner try, so that
				// error is posted without the database-type wrapper.
				var connectionString = instruction.Data.GetValueByKey<string>("_connection_string");
				var databaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>("_database_type");
				var tableName = instruction.Data.GetValueByKey<string>("_table_name");
				// A pair that is present but null, or that holds an empty array, comes back as
				// null rather than throwing, so the schema name can reach the driver as null.
				var schemaName = instruction.Data.GetValueByKey<string>("_schema_name");
				var flowId = instruction.Data.GetValueByKey<string>("_flowId");
				try
				{
					var outCome = TorveNor.Data.ORMapper.DatabaseDrivers.DatabaseDriversHelper.GetAllKeyFieldNames(databaseType, connectionString, tableName, schemaName, flowId);
					res.Data = new DataPair[] { new DataPair("_keyFieldNames", outCome) };
					client.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, res);

					return res;
				}
				catch (Exception e)
				{
					throw new Exception(string.Format("Failed to get all key field names from database {0} due to an error: {1}", databaseType, e));
				}
			}
			catch (Exception ex)
			{
				client.PostError(
								 DecisionsAgent.SessionUserContext,
								 DecisionsAgent.AGENT_ID,
								 instruction.Id,
								 ex.Message);
				log.Error(ex);
				throw;
			}
		}

		public BaseActionType[] GetManualTriggerActions()
		{
			return new BaseActionType[] { };
		}

		public DataDescription[] InputData
		{
			get { return new DataDescription[] { }; }
		}

		public OutcomeScenarioData[] OutcomeScenarios
		{
			get { return new OutcomeScenarioData[] { }; }
		}
	}
}
