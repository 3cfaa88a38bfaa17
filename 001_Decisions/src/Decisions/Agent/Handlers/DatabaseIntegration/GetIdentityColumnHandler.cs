/*
 * Looks up the identity column of one table for an agent instruction. Beyond the connection string
 * and database type, the instruction supplies the table name, schema name and a flow id. These go
 * to DatabaseDriversHelper.GetIdentityColumn in that order: table, then schema, then flow id. The
 * column name comes back as a string under "_identityColumn" and is also returned. Failures are
 * posted with PostError, logged and rethrown.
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
  class GetIdentityColumnHandler : IAgentInstructionHandler
  {
    private readonly Log log = new Log( "GetIdentityColumnHandler" );

    public AgentInstructionsResult HandleInstructions( AgentInstructions instruction )
    {
      AgentServiceClient client = ServiceHolder.AgentServiceClient;
      try
      {
        AgentInstructionsResult result = new AgentInstructionsResult();

        string connectionString = instruction.Data.GetValueByKey<string>( "_connection_string", true );
        DataBaseTypeEnum dataBaseType = instruction.Data.GetValueByKey<DataBaseTypeEnum>( "_database_type", true );
        string tableName = instruction.Data.GetValueByKey<string>( "_table_name", true );
        // Table and schema are read as separate values; the helper receives them as two arguments
        // rather than one qualified name.
        string schemaName = instruction.Data.GetValueByKey<string>( "_schema_name", true );
        string flowId = instruction.Data.GetValueByKey<string>( "_flowId", true );

        try
        {
          // The returned string is posted as is, so whatever the helper returns for a table
          // without an identity column, possibly null, reaches the service unchanged.
          string identityColumn = DatabaseDriversHelper.GetIdentityColumn( dataBaseType, connectionString, tableName, schemaName, flowId );
          result.Data = new DataPair[] { new DataPair( "_identityColumn", identityColumn ) };
          client.PostResult( DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, result );
          return result;
        }
        catch( Exception e )
        {
          // The message names the database type but not the table or schema, and it appends the
          // inner exception's full ToString.
          throw new Exception( $"Failed to get identity column from database {dataBaseType} due to an error: {e}" );
        }
      }
      catch( Exception err )
      {
        // Only err.Message is sent to the service, while the log keeps the whole exception before
        // it is rethrown.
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
