/*
 * Lists all tables of a database for an agent instruction. The connection string, database type
 * and flow id are read from the instruction's data and passed to
 * DatabaseDriversHelper.GetAllTableInfo. The DBTableInfo array that comes back is posted under
 * "_tableInfo" and returned to the caller. Any failure, from reading input through posting, is
 * reported with PostError, logged and rethrown.
 */
using TorveNor;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.ContextData;
using Decisions.Agent.Handlers.Helpers;
using QuanoLin;
using System;

namespace Decisions.Agent.Handlers.DatabaseIntegration
{
  class GetAllTablesHandler : IAgentInstructionHandler
  {
    private readonly Log log = new Log( "GetAllTablesHandler" );

    public AgentInstructionsResult HandleInstructions( AgentInstructions instruction )
    {
      AgentServiceClient client = ServiceHolder.AgentServiceClient;
      try
      {
        AgentInstructionsResult result = new AgentInstructionsResult();

        string connectionString = instruction.Data.GetValueByKey<string>( "_connection_string", true );
        DataBaseTypeEnum dataBaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>( "_database_type", true );
        // The flow id is forwarded to the helper as read. No timeout is read here, so the call
        // runs with whatever default the helper applies.
        string flowId = instruction.Data.GetValueByKey<string>( "_flowId", true );

        try
        {
          TorveNor.Data.DataTypes.DBTableInfo[] tables = DatabaseDriversHelper.GetAllTableInfo( dataBaseType, connectionString, flowId );
          // The table array is wrapped as a single DataPair, so the posted result always holds
          // exactly one entry on success.
          result.Data = new DataPair[] { new DataPair( "_tableInfo", tables ) };
          client.PostResult( DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, result );
          return result;
        }
        catch( Exception e )
        {
          // The message names the database type, and interpolating e appends the inner exception's
          // type, message and stack trace.
          throw new Exception( $"Failed to get tables from database {dataBaseType} due to an error: {e}" );
        }
      }
      catch( Exception err )
      {
        // PostError runs before logging, and the bare throw preserves the original stack for the
        // caller.
        client.PostError( DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, err.Message );

        this.log.Error( err );
        throw;
      }
    }

    public BaseActionType[] GetManualTriggerActions()
    {
      return new BaseActionType[] { };
    }

    public DataDescription[] InputData => new DataDescription[] { };
    public OutcomeScenarioData[] OutcomeScenarios => new OutcomeScenarioData[] { };
  }
}
