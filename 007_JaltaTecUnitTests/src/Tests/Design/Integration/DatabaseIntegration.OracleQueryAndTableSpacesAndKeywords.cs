/*
 * Two integration tests run against the Oracle database named by the connection string in the
 * integration settings. Each one creates a real table under a free name and registers the
 * connection as a database data folder. It then adds a query or table definition to that folder,
 * reads the definition back, and checks that the generated dynamic type has a property for every
 * column, with the expected CLR type. Table creation has its own try block, so if it fails, the
 * exception is logged and rethrown before the integration steps and their cleanup run.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using JaltaTec.UnitTests.Tests.Runtime.Datasources;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Data;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using ORMTestHelper;
using TorveNor.Utilities.Caching.StateCache;
using Field = JaltaTec.UnitTests.Tests.SyncTypes.Field;
using Attribute = TorveNor.Data.ORMapper.Attribute;


namespace JaltaTec.UnitTests.Tests.Design.Integration
{
	public partial class DatabaseIntegration : IUnitTest
	{
		/// <summary>
		/// Creates a five-column table and integrates a select with one bind parameter as a
		/// single-output query definition. It checks the stored flags and parameter, then the
		/// property types of the generated type, where int columns are expected as decimal and bool
		/// columns as short.
		/// </summary>
		public void IntegrateWithOracleQuery()
		{
			string connString = IntegrationSettings.GetSettings().OracleConnectionString;

			// An empty connection string is reported through AssertTestMissing instead of failing
			// an assertion.
			if (string.IsNullOrEmpty(connString))
			{
				FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
			}

			OracleDatabaseInterface intr = OracleDatabaseInterface.GetInstance();
			ServerInfo info = new ServerInfo { ServerConnection = intr.CreateConnection(connString) };
			// This opened connection is used only to run the create and drop scripts; the services
			// below receive the connection string itself.
			info.ServerConnection.Open();

			var structure = new TableStructure {TableName = "SimpleTestTable"};

			try
			{
				// The key column takes its SQL type from KeyFieldConverter through the
				// explicit-type constructor and is the only column declared non-nullable; the
				// other columns get their SQL type from the interface.
				structure.Fields.Add(new TableStructure.TableFieldStructure("ID", typeof(string), new KeyFieldConverter(intr).GetSqlDataType(), false, 1));
				structure.Fields.Add(new TableStructure.TableFieldStructure(intr, "TEXT_FIELD", typeof(string), true));
				structure.Fields.Add(new TableStructure.TableFieldStructure(intr, "NUMBER_FIELD", typeof(Int32), true));
				structure.Fields.Add(new TableStructure.TableFieldStructure(intr, "DATE_FIELD", typeof(DateTime), true));
				structure.Fields.Add(new TableStructure.TableFieldStructure(intr, "BOOL_FIELD", typeof(bool), true));

				// Probes for a free table name so a leftover table does not block creation: if
				// SimpleTestTable exists, SimpleTestTable_0 is tried, then SimpleTestTable_1, and
				// so on.
				int i = 0;
				while (intr.DoesTableExist(connString, structure.TableName))
				{
					structure.TableName = string.Format("{0}_{1}", "SimpleTestTable", i);
					i++;
				}

				info.ExecuteNonQuery(intr.ScriptStorage.GetCreateTable(structure));
			}
			catch (Exception ex)
			{
				// Logging and rethrowing here stops the method before any folder or definition
				// exists.
				this.log.Error(ex);
				throw;
			}			

			// The empty folder id and null definition let the finally block delete only what was
			// actually created.
			var folderID = "";
			DatabaseQueryDefinition queryDefinition = null;
			try
			{
				var definitionService = QueryDefinitionService.Instance;
				folderID =
					DatabaseDataService.Instance.CreateDatabaseData(
						UserContextHolder.GetCurrent(), 
						DataBaseTypeEnum.ORACLE,
						connString,
						"IntegrateWithOracleQuery");
				
				// The parameter name p_id matches the :p_id bind variable in the query text, and
				// its default value is "1".
				var param = new []{ new QueryParameterDefinition
					{
						DBTypeName = "varchar2(254)",
						IsNullable = false,
						Name = "p_id",
						TypeName = typeof(String).FullName,
						DefaultValue = new DataPair("p_id", "1"),
						IsQuoted = false
					}};
				queryDefinition = new DatabaseQueryDefinition
				{
					EntityFolderID = folderID,
					ReturnsData = true,
					OutputOption = OutputQueryOption.Single,
					Query = $"select id, text_field, number_field, date_field, bool_field from {structure.TableName} where id = :p_id",
					Keys = param,
					OutputCount = true,
					EntityName = "TestQueryDefinition"
				};

				definitionService.AddQuery(UserContextHolder.GetCurrent(), folderID, queryDefinition, null);

				DatabaseQueryDefinition[] queryDefinitions;
				// The definition is read back from the folder, so the assertions check what the
				// service stored rather than the local object.
				queryDefinitions = definitionService.GetByFolderID(UserContextHolder.GetCurrent(), folderID);

				FrameworkUnitTestAssertion.Assert(queryDefinitions.Length == 1, "Fail. Count of integrated queries != 1");

				// Reassigning to the stored definition makes the finally block delete it by its
				// stored DefinitionId.
				queryDefinition = queryDefinitions[0];

				FrameworkUnitTestAssertion.Assert(
					queryDefinition != null && queryDefinition.OutputCount, "Fail. OutputCount should be true");

				FrameworkUnitTestAssertion.Assert(
					queryDefinition != null && queryDefinition.ReturnsData, "Fail. ReturnsData should be true");

				FrameworkUnitTestAssertion.Assert(
					queryDefinition != null && queryDefinition.Keys.Length == 1, "Fail. Count of parameters != 1");

				FrameworkUnitTestAssertion.Assert(
					queryDefinition != null && queryDefinition.Keys[0].Name == "p_id", "Fail. Name of parameter should be p_id");

				FrameworkUnitTestAssertion.Assert(
					queryDefinition != null && queryDefinition.Keys[0].TypeName == typeof(String).FullName,
					string.Format("Fail. Type name of parameter should be {0}", typeof(String).FullName));

				FrameworkUnitTestAssertion.Assert(
					queryDefinition != null && queryDefinition.Keys[0].DBTypeName == "varchar2(254)", 
						"Fail. Database type name of parameter should be varchar(254)");

				FrameworkUnitTestAssertion.Assert(
					queryDefinition != null && queryDefinition.Keys[0].IsQuoted == false, 
					"Fail. The parameter should be not quoted");

				FrameworkUnitTestAssertion.Assert(
					queryDefinition != null &&	queryDefinition.Keys[0].IsNullable == false,
					"Fail. The parameter should be not nullable");

				// The generated type is looked up through the stored definition's id.
				var generatedTypeName = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), queryDefinition.DefinitionId);

				FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(generatedTypeName),
					"Fail. Generated type is empty");

				var generatedType = TypeUtilities.FindTypeByFullName(generatedTypeName, true);

				FrameworkUnitTestAssertion.Assert(generatedType != null,
					"The Generated Data type is not available");

				foreach (var field in structure.Fields)
				{
					// Each column name is turned into a property name with
					// GetPropertyNameFromDataBaseFieldName before the lookup.
					var prop = generatedType.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName(field.Name));
					FrameworkUnitTestAssertion.AssertNotNull(
						prop, 
						"The Generated Data type does not have a property '" + field.Name + " '" );

					var propertyType = prop.PropertyType;

					// A nullable column may appear as Nullable<T>, so it is unwrapped to T; for
					// example, a DateTime? property for DATE_FIELD is compared as DateTime. Only
					// columns marked nullable are unwrapped, so ID is compared as declared.
					if (field.Nullable && propertyType.IsGenericType &&
						propertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
					{
						var convertor = new NullableConverter(propertyType);
						propertyType = convertor.UnderlyingType;
					}

					// Expected mappings: an int column becomes decimal, a bool column becomes
					// short, and string and DateTime columns must match exactly.
					if (field.FieldType.FullName == typeof(int).FullName)
						FrameworkUnitTestAssertion.Assert(propertyType.FullName == typeof(decimal).FullName, 
								 string.Format("The property {0} should be {1}", field.Name, typeof(decimal).FullName));
					else if (field.FieldType.FullName == typeof(bool).FullName)
						FrameworkUnitTestAssertion.Assert(propertyType.FullName == typeof(short).FullName,
								 string.Format("The property {0} should be {1}", field.Name, typeof(short).FullName));
					else
						FrameworkUnitTestAssertion.Assert(propertyType == field.FieldType,
								 string.Format("The property {0} should be {1}", field.Name, field.FieldType));
				}

			}
			catch (Exception ex)
			{
				this.log.Error(ex);
				throw;
			}
			finally
			{
				// The definition is deleted before its folder, and both deletions run only if the
				// folder was created.
				if (!string.IsNullOrEmpty(folderID))
				{
					if (queryDefinition != null)
						QueryDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), queryDefinition.DefinitionId);
					DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderID);
				}

				// The drop always runs and uses structure.TableName, which is the name the probe
				// actually chose.
				info.ExecuteNonQuery(intr.ScriptStorage.GetDropTableScript(structure.TableName, ""));
			}
			
		}

		/// <summary>
		/// Creates a table whose name and columns are quoted identifiers, one containing spaces and
		/// one the keyword PLAN. It discovers the fields asynchronously, integrates the table as a
		/// quoted-name table definition, and checks the column names and property types.
		/// </summary>
		public void IntegrateWithOracleTableSpacesAndKeywords()
		{
			string connectionString = IntegrationSettings.GetSettings().OracleConnectionString;

			if (string.IsNullOrEmpty(connectionString))
			{
				FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
			}

			OracleDatabaseInterface dbInterface = OracleDatabaseInterface.GetInstance();
			ServerInfo info = new ServerInfo { ServerConnection = dbInterface.CreateConnection(connectionString) };
			info.ServerConnection.Open();

			var tableName = "Simple Test Table";
		
			// The name is wrapped in double quotes so Oracle keeps its spaces; tableName holds the
			// bare name used for the existence check and the service calls.
			var structure = new TableStructure { TableName = $"\"{tableName}\"" };

			try
			{
				structure.Fields.Add(new TableStructure.TableFieldStructure("ID", typeof(string),
					new KeyFieldConverter(dbInterface).GetSqlDataType(), false, 1));
				structure.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "\"Field with space\"", typeof(string), true));
				structure.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "\"PLAN\"", typeof(string), true));

				int i = 0;
				var currentTableName = tableName;

				// The existence check uses the bare name while structure gets the quoted one. If
				// "Simple Test Table" exists, currentTableName becomes Simple Test Table_0 and
				// structure.TableName becomes "\"Simple Test Table_0\"".
				while (dbInterface.DoesTableExist(connectionString, currentTableName))
				{
					currentTableName = string.Format("{0}_{1}", tableName, i);
					structure.TableName = $"\"{tableName}_{i}\"";
					i++;
				}

				// From here on, tableName is the free bare name chosen by the probe.
				tableName = currentTableName;
				
				info.ExecuteNonQuery(dbInterface.ScriptStorage.GetCreateTable(structure));
			}
			catch (Exception ex)
			{
				this.log.Error(ex);
				throw;
			}

			var folderID = "";
			DatabaseTableDefinition dbTable = null;

			try
			{
				var definitionService = DatabaseTableDefinitionService.Instance;
				folderID =
					DatabaseDataService.Instance.CreateDatabaseData(
						UserContextHolder.GetCurrent(), 
						DataBaseTypeEnum.ORACLE,
						connectionString,
						"IntegrateWithOracleTableSpacesAndKeywords");

				// Field discovery runs as a request: it is started, waited on for up to 60 seconds
				// (30*2), and its result is read only if the request did not end in Error or
				// WaitingTimeout.
				var asyncRequest = DatabaseDataService.Instance.StartGetAllTableFields(
						UserContextHolder.GetCurrent(),
						tableName, "",
						folderID);

				var request = DatabaseDataService.Instance.GetRequestStatusWithTimeout(UserContextHolder.GetCurrent(), asyncRequest,
					TimeSpan.FromSeconds(30*2));
				// An error or timeout becomes a BusinessRuleException; every other status falls
				// through to reading the result.
				switch (request)
				{
					case RequestStatus.Error:
						var err = DatabaseDataService.Instance.GetRequestError(UserContextHolder.GetCurrent(), asyncRequest);
						throw new BusinessRuleException(err);
					case RequestStatus.WaitingTimeout:
						throw new BusinessRuleException(string.Format("Timeout exceeded waiting for the request {0} to be completed.", asyncRequest));
				}

				var resFields = DatabaseDataService.Instance.GetGetAllTableFieldsResult(UserContextHolder.GetCurrent(),
					asyncRequest);

				// The definition is built from the discovered fields with a quoted table name, no
				// keys, no identity column and an empty schema. DefinitionId is left null, and the
				// id used later comes from the definition read back.
				var tableDef = new DatabaseTableDefinition
				{
					TableName = tableName,
					IsTableNameQuoted = true,
					DefinitionId = null,
					EntityName = tableName,
					SchemaName = "",
					Count = true,
					GetAll = true,
					Keys = new string[0],
					Fields = resFields,
					IdentityColumn = ""
				};

				DatabaseTableDefinitionService.Instance.AddTable(UserContextHolder.GetCurrent(), folderID, tableDef);

				var dbTables = definitionService.GetByFolderID(UserContextHolder.GetCurrent(), folderID);

				FrameworkUnitTestAssertion.Assert(dbTables.Length == 1, "Fail. Count of integrated tables != 1");

				dbTable = dbTables[0];

				FrameworkUnitTestAssertion.Assert(
					dbTable != null && dbTable.TableName == tableName , "Fail. Names of added table and integrated don't match");

				// Column names are compared without their quotes, so "\"PLAN\"" must appear as
				// PLAN and "\"Field with space\"" as Field with space.
				foreach (var field in structure.Fields)
				{
					FrameworkUnitTestAssertion.Assert(
						dbTable != null && dbTable.Fields.Any(fl=>fl.Name == field.Name.Replace("\"","")),
							string.Format("Fail. Integrated table does not have {0} column", field.Name));
				}

				var generatedTypeName = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), dbTable.DefinitionId);

				FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(generatedTypeName),
					"Fail. Generated type is empty");

				var generatedType = TypeUtilities.FindTypeByFullName(generatedTypeName, true);

				FrameworkUnitTestAssertion.Assert(generatedType != null,
					"The Generated Data type is not available");

				foreach (var field in structure.Fields)
				{
					// The quotes are stripped before the property name is derived, matching the
					// column check above.
					var prop = generatedType.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName(field.Name.Replace("\"", "")));
					FrameworkUnitTestAssertion.Assert(
						prop != null, 
						"The Generated Data type does not have a property '" + field.Name + " '" );

					var propertyType = prop.PropertyType;

					if (field.Nullable && propertyType.IsGenericType &&
						propertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
					{
						var convertor = new NullableConverter(propertyType);
						propertyType = convertor.UnderlyingType;
					}

					// All three columns are strings, so an exact type match is expected, with none
					// of the int or bool mappings used in the query test.
					FrameworkUnitTestAssertion.Assert(propertyType == field.FieldType,
						string.Format("The property {0} should be {1}", field.Name, field.FieldType.FullName));
				}
			}
			catch (Exception ex)
			{
				this.log.Error(ex);
				throw;
			}
			finally
			{
				if (!string.IsNullOrEmpty(folderID))
				{
					if (dbTable != null)
						DatabaseTableDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), dbTable.DefinitionId);
					// The folder is deleted after the table definition it contains.
					DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderID);
				}

				// The drop passes the quoted name so Oracle resolves the identifier with its
				// spaces.
				info.ExecuteNonQuery(dbInterface.ScriptStorage.GetDropTableScript(structure.TableName, ""));
			}
		}
	}
}
