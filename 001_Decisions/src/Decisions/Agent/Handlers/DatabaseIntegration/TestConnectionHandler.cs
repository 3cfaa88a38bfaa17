/*
 * Checks that the agent can reach a database. It reads the connection string and database type
 * from the instruction data and asks DatabaseDriversHelper.TestConnection to connect. On success
 * it posts and returns a result with no data pairs. On failure it posts an error message to the
 * portal, logs it and rethrows.
 */
using System;
using TorveNor.ServiceLayer.Agent;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using QuanoLin;
using Decisions.Agent.Handlers.Helpers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;

namespace Decisions.Agent.Handlers.DatabaseIntegration
{
    internal class TestConnectionHandler : TorveNor.Design.Flow.Mapping.IDataConsumer, TorveNor.Design.Flow.Mapping.IDataProducer, TorveNor.ServiceLayer.Agent.IAgentInstructionHandler
    {
        private readonly TorveNor.Log log = new TorveNor.Log(nameof(TestConnectionHandler));
        public TorveNor.ServiceLayer.Agent.AgentInstructionsResult HandleInstructions(TorveNor.ServiceLayer.Agent.AgentInstructions instruction)
        {
            // Taken before the try so errors raised while reading the instruction data can still
            // be posted.
            var serviceClient = ServiceHolder.AgentServiceClient;
            try
            {
                var result = new AgentInstructionsResult();

                var connectionString = instruction.Data.GetValueByKey<string>("_connection_string");
                var dataBaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>("_database_type");
                try
                {
                    DatabaseDriversHelper.TestConnection(
                        dataBaseType,
                        connectionString);
                    // The result has no Data set, so success is signalled only by the result
                    // arriving for this instruction id.
                    serviceClient.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, result);
                    return result;
                }
                catch (Exception e)
                {
                    // The message names the database type and embeds the full driver error, which
                    // is the text the outer catch posts.
                    throw new Exception($"Failed to connect to database {dataBaseType} due to an error: {e}");
                }
            }
            catch (Exception e)
            {
                // Posting happens before logging and rethrowing, so the portal is told about the
                // failure even though the exception continues upward.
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
