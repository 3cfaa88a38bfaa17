/*
 * Runs a row-count query on behalf of the agent. It reads the connection string, database type,
 * query text, parameters and timeout from the instruction's data and passes them to
 * DatabaseDriversHelper.GetQueryCount. The count goes back through the agent service client under
 * "_queryCount" and is also returned. Any failure is reported with PostError, logged and rethrown
 * to the caller, including a failure while posting the result.
 */
using TorveNor;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.ContextData;
using Decisions.Agent.Handlers.DatabaseIntegrationHandlers;
using Decisions.Agent.Handlers.Helpers;
using QuanoLin;
using System;

namespace Decisions.Agent.Handlers.DatabaseIntegration
{
  class ExecuteForCountHandler : IAgentInstructionHandler
  {
    private readonly Log log = new Log( "GetQueryCountHandler" );

    public AgentInstructionsResult HandleInstructions( AgentInstructions instruction )
    {
      AgentServiceClient client = ServiceHolder.AgentServiceClient;
      try
      {
        AgentInstructionsResult result = new AgentInstructionsResult();

        string connectionString = instruction.Data.GetValueByKey<string>( "_connection_string", true );
        DataBaseTypeEnum dataBaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>( "_database_type", true );
        string query = instruction.Data.GetValueByKey<string>( "_query", true );

        // The instruction's raw parameter pairs go through
        // StatementHelpers.GetDataPairsForDBStatementClean first, so the driver receives that
        // helper's output rather than the array as sent.
        DataPair[] parameters = StatementHelpers.GetDataPairsForDBStatementClean( instruction.Data.GetValueByKey<DataPair[]>( "_parameters", true ) );
        int dbTimeout = instruction.Data.GetValueByKey<int>( "_dbtimeout", true );

        try
        {
          long queryResult = DatabaseDriversHelper.GetQueryCount( dataBaseType, connectionString, query, parameters, dbTimeout: dbTimeout );
          result.Data = new DataPair[] { new DataPair( "_queryCount", queryResult ) };
          // The same result object is both posted to the service and returned, so the caller and
          // the service see identical data.
          client.PostResult( DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, result );
          return result;
        }
        catch( Exception e )
        {
          // Interpolating e uses its ToString, so the new message carries the query text and the
          // inner type, message and stack trace; that whole text is what the outer catch forwards.
          throw new Exception( $"Failed to get query count {query} due to an error: {e}" );
        }
      }
      catch( Exception err )
      {
        // Only err.Message goes to the service, while the log gets the full exception; the bare
        // throw keeps the original stack trace for the caller.
        client.PostError( DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, err.Message );

        this.log.Error( err );
        throw;
      }
    }

    public BaseActionType[] GetManualTriggerActions()
    {
      // Returns no manual trigger actions; each call builds a new empty array.
      return new BaseActionType[] { };
    }

    public DataDescription[] InputData => new DataDescription[] { };
    public OutcomeScenarioData[] OutcomeScenarios => new OutcomeScenarioData[] { };
  }
}
