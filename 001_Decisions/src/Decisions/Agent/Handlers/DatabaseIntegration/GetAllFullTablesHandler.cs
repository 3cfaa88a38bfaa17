/*
 * Fetches full information on all tables for an agent instruction. The connection string, database
 * type and flow id come from the instruction's pairs. The driver helper's array goes back under
 * _fullTableInfo, and the same result is posted to the agent service and returned to the caller.
 */
using System;
using Decisions.Agent.Handlers.Helpers;
using QuanoLin;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.ContextData;

namespace Decisions.Agent.Handlers.DatabaseIntegration
{
	internal class GetAllFullTablesHandler : IAgentInstructionHandler
	{
		private readonly Log log = new Log("GetAllFullTablesHandler");

		public AgentInstructionsResult HandleInstructions(AgentInstructions instruction)
		{
			var client = ServiceHolder.AgentServiceClient;
			try
			{
				AgentInstructionsResult res = new AgentInstructionsResult();
				var connectionString = instruction.Data.GetValueByKey<string>("_connection_string");
				var databaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>("_database_type");
				var flowId = instruction.Data.GetValueByKey<string>("_flowId");
				try
				{
					DBFullTableInfo[] outCome =
						TorveNor.Data.ORMapper.DatabaseDrivers.DatabaseDriversHelper.GetAllFullTableInfo(databaseType, connectionString, flowId);
					res.Data = new DataPair[] { new DataPair("_fullTableInfo", outCome) };
					// PostResult sits inside the inner try, so an exception thrown while posting
					// is wrapped too and then reported through PostError.
					client.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, res);

					return res;
				}
				catch (Exception e)
				{
					// The message names the database type and carries the full inner exception
					// text.
					throw new Exception(string.Format("Failed to get tables from database {0} due to an error: {1}", databaseType, e));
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

		/// <summary>
		/// No manual triggers, input descriptions or outcomes are declared, so inputs come only
		/// from the instruction data.
		/// </summary>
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
