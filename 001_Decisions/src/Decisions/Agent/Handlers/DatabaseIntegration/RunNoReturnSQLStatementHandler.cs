/*
 * Runs a SQL statement that returns no rows for an agent instruction and adds debug logging around
 * the call. It first checks for the connection string, database type and statement keys and logs
 * each one that is missing. It then reads those values along with the parameters and timeout. The
 * statement runs through DatabaseDriversHelper.ExecuteNonQuery, and the returned number is posted
 * and returned under "_queryCount". Failures are posted with PostError, logged and rethrown.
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
using System.Net.Sockets;

namespace Decisions.Agent.Handlers.DatabaseIntegration
{
  class RunNoReturnSQLStatementHandler : IAgentInstructionHandler
  {
    private readonly Log log = new Log( "RunNoReturnSQLStatementHandler" );

    public AgentInstructionsResult HandleInstructions( AgentInstructions instruction )
    {
      AgentServiceClient client = ServiceHolder.AgentServiceClient;
      try
      {
        AgentInstructionsResult result = new AgentInstructionsResult();

        // These checks only write log entries. Nothing here stops the method, so it always goes on
        // to the reads below whether or not a key is missing.
        if( instruction != null && instruction.Data != null)
        {
          if( !instruction.Data.ContainsKey("_connection_string"))
          {
            this.log.Error( $"Instruction {instruction.Id} is missing connection string" );
          }

            if( !instruction.Data.ContainsKey("_database_type"))
          {
            this.log.Error( $"Instruction {instruction.Id} is missing Database Type" );
          }

          if( !instruction.Data.ContainsKey("_statement"))
          {
            this.log.Error( $"Instruction {instruction.Id} is missing SQL STATEMENT" );
          }
        }
        else
        {
          this.log.Error( "Instruction or instruction data fully null, please check agent folder for valid instructions." );
        }

        string connectionString = instruction.Data.GetValueByKey<string>( "_connection_string", true );
        DataBaseTypeEnum dataBaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>( "_database_type", true );
        // Unlike the other handlers, the statement text is read from "_statement" rather than
        // "_query".
        string query = instruction.Data.GetValueByKey<string>( "_statement", true );

        // The statement text is logged at debug level together with the instruction id before it
        // runs.
        this.log.Debug( "Running Query via Agent Instructions: {0} Query: {1}", instruction.Id, query );


        // The cleaned parameter array is what gets logged below and sent to the driver.
        DataPair[] parameters = StatementHelpers.GetDataPairsForDBStatementClean( instruction.Data.GetValueByKey<DataPair[]>( "_parameters", true ) );
        int dbTimeout = instruction.Data.GetValueByKey<int>( "_dbtimeout", true );

        // The loop runs only when the cleaning helper returned a non-null array, and each name and
        // OutputValue is written as its own debug entry.
        if(parameters != null)
        {
          foreach( DataPair param in parameters )
          {
            this.log.Debug( $"    Query Param: {param.Name} = {param.OutputValue}");
          }  
        }

        try
        {
          long resultCount = DatabaseDriversHelper.ExecuteNonQuery( dataBaseType, connectionString, query, parameters, dbTimeout: dbTimeout );
          result.Data = new DataPair[] { new DataPair( "_queryCount", resultCount ) };
          client.PostResult( DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, result );
          // This debug entry is written only after PostResult returns, so it confirms that the
          // post completed.
          this.log.Debug( "Query result sent to portal {0}", instruction.Id );
          return result;
        }
        catch( Exception e )
        {
          // This message does not include the statement text, which was already written to the
          // debug log. It does include the inner exception's full ToString.
          throw new Exception( $"Failed to run statement due to an error: {e}" );
        }
      }
      catch( Exception err )
      {
        // The service receives only err.Message, while the log gets the full exception before the
        // bare throw passes it on.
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
