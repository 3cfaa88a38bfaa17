/*
 * Answers an agent instruction by reading a connection string, database type and flow id from its
 * data pairs, then asking the database driver helper for full information on every stored
 * procedure. The result is posted to the agent service and also returned, as a single pair named
 * _fullProcedureInfo. Any failure is posted with PostError, logged and rethrown, so the error
 * reaches both the service and the caller.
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
	internal class GetAllFullProceduresHandler : IAgentInstructionHandler
	{
		private readonly Log log = new Log("GetAllFullProceduresHandler");

		public AgentInstructionsResult HandleInstructions(AgentInstructions instruction)
		{
			// Fetched before the try so that the outer catch can still report through it.
			var client = ServiceHolder.AgentServiceClient;
			try
			{
				AgentInstructionsResult res = new AgentInstructionsResult();
				var connectionString = instruction.Data.GetValueByKey<string>("_connection_string");
				var databaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>("_database_type");
				var flowId = instruction.Data.GetValueByKey<string>("_flowId");
				try
				{
					DBFullProcedureInfo[] outCome =
						TorveNor.Data.ORMapper.DatabaseDrivers.DatabaseDriversHelper.GetAllFullProcedureInfo(databaseType, connectionString, flowId);
					res.Data = new DataPair[] { new DataPair("_fullProcedureInfo", outCome) };
					client.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, res);

					return res;
				}
				catch (Exception e)
				{
					// Rewrapping puts the database type and the whole text of the original
					// exception, stack trace included, into the message that PostError sends.
					throw new Exception(string.Format("Failed to get all procedures from database {0} due to an error: {1}", databaseType, e));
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
