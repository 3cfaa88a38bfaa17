/*
 * Two integration tests run against a live MySQL server, sharing one setup pattern: open a
 * connection, create a four-column scratch table under a free name, then register a connection
 * folder through the service layer. The first test registers a stored procedure built from the
 * server's own metadata. The second registers a hand-built parameterised query. Each reads its
 * definition back from the folder, checks its flags and parameters, then resolves the generated
 * dynamic type and checks that every table column appears as a property of matching type. A
 * finally block removes the definition, the folder and the server objects, even when an assertion
 * fails.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
	public partial class DatabaseIntegration: IUnitTest
	{
		/// <summary>
		/// Creates a procedure that selects rows by id and stores FOUND_ROWS into an OUT parameter.
		/// It then checks that the metadata read from the server survives a round trip through the
		/// definition service, with two parameters of the expected direction and database type.
		/// </summary>
		public void IntegrateWithMYSQLStoredProc()
		{
			string connectionString = IntegrationSettings.GetSettings().MySqlConnectionString;
			if (string.IsNullOrEmpty(connectionString))
				FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

			MYSQLDatabaseInterface mySQLInterface = MYSQLDatabaseInterface.GetInstance();
			ServerInfo serverInfo = new ServerInfo();
			serverInfo.ServerConnection = mySQLInterface.CreateConnection(connectionString);
			// The connection is opened once and reused, both for the setup DDL and for the drops
			// in the finally block.
			serverInfo.ServerConnection.Open();

			TableStructure table = new TableStructure();
			table.TableName = "SimpleTestTable";
			try
			{
				// Only id is non-nullable. The three other columns are nullable with a null
				// default, and that flag later decides whether a Nullable<T> property is unwrapped
				// before its type is compared.
				table.Fields.Add(new TableStructure.TableFieldStructure(mySQLInterface, "id", typeof(string), false, "id"));
				table.Fields.Add(new TableStructure.TableFieldStructure(mySQLInterface, "text_field", typeof(string), true, nullableDefaultValue: null));
				table.Fields.Add(new TableStructure.TableFieldStructure(mySQLInterface, "number_field", typeof(int), true, null));
				table.Fields.Add(new TableStructure.TableFieldStructure(mySQLInterface, "date_field", typeof(DateTime), true, null));

				// This probes for an unused table name. If SimpleTestTable and SimpleTestTable_0
				// both exist, the loop runs twice and settles on SimpleTestTable_1.
				var i = 0;
				while (mySQLInterface.DoesTableExist(connectionString, table.TableName))
				{
					table.TableName = string.Format("{0}_{1}", "SimpleTestTable", i);
					i++;
				}
				serverInfo.ExecuteNonQuery(mySQLInterface.ScriptStorage.GetCreateTable(table));

				// Unlike the table, the procedure name is fixed. A leftover from an earlier run is
				// dropped first, because CREATE PROCEDURE fails when the procedure already exists.
				serverInfo.ExecuteNonQuery("drop procedure  if exists MYSQLStoredProcTest");
				// The body embeds the probed table name. p_count receives FOUND_ROWS, the row
				// count of the preceding SELECT.
				var sql =
					$" CREATE  PROCEDURE `MYSQLStoredProcTest`(IN p_id varchar(254), OUT p_count INT)  BEGIN SELECT * from {table.TableName} WHERE id = p_id; SELECT FOUND_ROWS() INTO p_count; END";
				serverInfo.ExecuteNonQuery(sql);
			}
			catch (Exception exception)
			{
				// Setup failures are logged, then rethrown unchanged, so the test fails with the
				// original exception.
				log.Error(exception);
				throw;
			}

			// These start empty and null so that the finally block can tell which cleanup steps
			// apply when a failure happens partway through.
			var folderId = "";
			DatabaseStoredProcedureDefinition integratedDefinition = null;
			try
			{
				// Registers the connection for the current user. The returned id is the folder
				// under which definitions are stored and later deleted.
				folderId =
					DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(),
						DataBaseTypeEnum.MySQL, connectionString, "IntegrateWithMYSQLStoredProc");
				// Reads metadata for every procedure visible through the connection and picks the
				// one created above by its exact name.
				var proceduresData = DatabaseDriversHelper.GetAllFullProcedureInfo(DataBaseTypeEnum.MySQL, connectionString);
				var meataData = proceduresData.FirstOrDefault(pr => pr.ProcedureName == "MYSQLStoredProcTest");
				FrameworkUnitTestAssertion.AssertNotNull(meataData,
					"The meta data about MYSQLStoredProcTest procedure does not exist in database");
				// When a schema is reported, EntityName joins it to the procedure name with an
				// underscore. For example, schema "test" gives "test_MYSQLStoredProcTest".
				// Otherwise the name is the procedure name alone.
				integratedDefinition = new DatabaseStoredProcedureDefinition
				{
					EntityName = string.IsNullOrEmpty(meataData.SchemaName)
						? meataData.ProcedureName
						: string.Format("{0}_{1}", meataData.SchemaName, meataData.ProcedureName),
					SchemaName = meataData.SchemaName,
					StoredProcName = meataData.ProcedureName,
					SpecificName = meataData.SpecificName,
					ReturnsData = true,
					OutputCount = true,
					Keys = meataData.Parameters.Select(parameter =>
					{
						// Each server parameter is copied with its name, database type, CLR type
						// and direction, and every one is marked as quoted.
						var param = new ProcedureParameterDefinition(parameter.Name, parameter.DBType, parameter.Type,
							parameter.Direction);
						param.IsQuoted = true;
						return param;
					}).ToArray()
				};
				DatabaseStoredProcedureDefinitionService.Instance.AddProcedure(UserContextHolder.GetCurrent(), folderId,
					integratedDefinition);
				// The definition is read back from the folder rather than reusing the object sent,
				// so the checks cover what the service actually stored.
				var integratedProcs =
					DatabaseStoredProcedureDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(),
						folderId);
				FrameworkUnitTestAssertion.Assert(integratedProcs.Length == 1,
					"Fail. Count of integrated procedures != 1");
				// The stored copy replaces the local object. Its DefinitionId drives the
				// dynamic-type lookup and the delete in the finally block.
				integratedDefinition = integratedProcs[0];
				FrameworkUnitTestAssertion.Assert(integratedDefinition != null && integratedDefinition.OutputCount,
					"Fail. OutputCount should be true");
				FrameworkUnitTestAssertion.Assert(integratedDefinition != null && integratedDefinition.ReturnsData,
					"Fail. ReturnsData should be true");
				FrameworkUnitTestAssertion.Assert(integratedDefinition != null && integratedDefinition.Keys.Length == 2,
					"Fail. Count of parameters should be 2");

				var pId = integratedDefinition.Keys.FirstOrDefault(k => k.Name == "p_id");
				FrameworkUnitTestAssertion.AssertNotNull(pId, "Fail. The parameter p_id is not found");
				FrameworkUnitTestAssertion.Assert(pId.Direction == ParameterDirection.Input,
					"Fail. The parameter p_id is not input");
				// Database type names are compared through the interface's synonym check rather
				// than by plain string equality.
				FrameworkUnitTestAssertion.Assert(mySQLInterface.DBTypesAreSynonim("varchar(254)", pId.DBTypeName),
					"Fail. The parameter @id is not varchar(254)");

				var pCount = integratedDefinition.Keys.FirstOrDefault(k => k.Name == "p_count");
				FrameworkUnitTestAssertion.AssertNotNull(pCount, "Fail. The parameter p_count is not found");
				FrameworkUnitTestAssertion.Assert(pCount.Direction == ParameterDirection.Output,
					"Fail. The parameter p_count is not output");
				FrameworkUnitTestAssertion.Assert(mySQLInterface.DBTypesAreSynonim("int", pCount.DBTypeName),
					"Fail. The parameter p_count is not int");

				// Looks up the name of the type generated for this definition, then resolves that
				// name to a loaded Type.
				var generatedTypeName =
					DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(),
						integratedDefinition.DefinitionId);
				FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(generatedTypeName),
					"Fail. Generated type is empty");
				var generatedType = TypeUtilities.FindTypeByFullName(generatedTypeName, true);
				FrameworkUnitTestAssertion.Assert(generatedType != null, "The Generated Data type is not available");
				// Every column of the scratch table must map to a property. The column name is
				// converted to a property name with GetPropertyNameFromDataBaseFieldName.
				foreach (var tableField in table.Fields)
				{
					var property =
						generatedType.GetProperty(
							StringUtils.GetPropertyNameFromDataBaseFieldName(tableField.Name));
					FrameworkUnitTestAssertion.AssertNotNull(property,
						"The Generated Data type does not have a property '" + tableField.Name + " '");
					var type = property.PropertyType;
					// For nullable columns, a Nullable<T> property is unwrapped to T before
					// comparing, so number_field matches int when its property is int?. The
					// non-nullable id is compared directly against string.
					if (tableField.Nullable && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
					{
						var converter = new System.ComponentModel.NullableConverter(type);
						type = converter.UnderlyingType;
					}
					FrameworkUnitTestAssertion.Assert(type == tableField.FieldType,
						string.Format("The property {0} should be {1}", tableField.Name, tableField.FieldType.FullName));
				}
			}
			catch (Exception exception)
			{
				log.Error(exception);
				throw;
			}
			finally
			{
				// The procedure name is captured before cleanup. It is null when the failure came
				// before the definition was built; the procedure is then dropped by the
				// drop-if-exists at the start of the next run.
				var procName = integratedDefinition?.StoredProcName;
				if (!string.IsNullOrEmpty(folderId))
				{
					// The definition is deleted before the folder that holds it.
					if (integratedDefinition != null)
						DatabaseStoredProcedureDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), integratedDefinition.DefinitionId);
					DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderId);
				}
				if (procName != null)
					serverInfo.ExecuteNonQuery(string.Format("drop procedure if exists {0}", procName));
				// The table is dropped whether or not the assertions passed.
				serverInfo.ExecuteNonQuery(string.Format("drop table if exists {0}", table.TableName));
			}
		}
		
		public void IntegrateWithMYSQLQuery()
		{
			string connectionString = IntegrationSettings.GetSettings().MySqlConnectionString;
			if (string.IsNullOrEmpty(connectionString))
				FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

			MYSQLDatabaseInterface mySQLInterface = MYSQLDatabaseInterface.GetInstance();
			ServerInfo serverInfo = new ServerInfo();
			serverInfo.ServerConnection = mySQLInterface.CreateConnection(connectionString);
			serverInfo.ServerConnection.Open();

			TableStructure table = new TableStructure();
			table.TableName = "SimpleTestTable";
			try
			{
				table.Fields.Add(new TableStructure.TableFieldStructure(mySQLInterface, "id", typeof(string), false, "id"));
				table.Fields.Add(new TableStructure.TableFieldStructure(mySQLInterface, "text_field", typeof(string), true, nullableDefaultValue: null));
				table.Fields.Add(new TableStructure.TableFieldStructure(mySQLInterface, "number_field", typeof(int), true, null));
				table.Fields.Add(new TableStructure.TableFieldStructure(mySQLInterface, "date_field", typeof(DateTime), true, null));

				var i = 0;
				while (mySQLInterface.DoesTableExist(connectionString, table.TableName))
				{
					table.TableName = string.Format("{0}_{1}", "SimpleTestTable", i);
					i++;
				}
				// No procedure is needed here; the query text refers to the table directly.
				serverInfo.ExecuteNonQuery(mySQLInterface.ScriptStorage.GetCreateTable(table));
			}
			catch (Exception exception)
			{
				log.Error(exception);
				throw;
			}

			var folderId = "";
			DatabaseQueryDefinition integratedDefinition = null;
			try
			{
				folderId =
					DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(),
						DataBaseTypeEnum.MySQL, connectionString, "IntegrateWithMYSQLQuery");
				// The query selects all four columns, so the generated type is expected to expose
				// one property per column. The @id parameter carries a default value of "1"
				// through a DataPair.
				var queryDefinition = new DatabaseQueryDefinition()
				{
					EntityFolderID = folderId,
					ReturnsData = true,
					OutputOption = OutputQueryOption.Full,
					Query = $"select id, text_field, number_field, date_field from {table.TableName} where id = @id",
					Keys = new []
					{
						new QueryParameterDefinition()
						{
							DBTypeName = "varchar(254)",
							IsNullable = false,
							Name = "@id",
							TypeName = typeof(string).FullName,
							DefaultValue = new DataPair("@id", "1"),
							IsQuoted = false
						}
					},
					OutputCount = true,
					EntityName = "TestQueryDefinition"
				};
				// The definition is assigned before AddQuery, so the finally block sees a non-null
				// definition even if the read-back below never runs.
				integratedDefinition = queryDefinition;
				QueryDefinitionService.Instance.AddQuery(UserContextHolder.GetCurrent(), folderId, queryDefinition, null);

				var integratedQueries =
					QueryDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(),
						folderId);
				FrameworkUnitTestAssertion.Assert(integratedQueries.Length == 1,
					"Fail. Count of integrated queries != 1");
				// The stored copy replaces the local definition, so the following checks and the
				// later delete use what the service returned.
				integratedDefinition = integratedQueries[0];
				FrameworkUnitTestAssertion.Assert(integratedDefinition != null && integratedDefinition.OutputCount,
					"Fail. OutputCount should be true");
				FrameworkUnitTestAssertion.Assert(integratedDefinition != null && integratedDefinition.ReturnsData,
					"Fail. ReturnsData should be true");
				FrameworkUnitTestAssertion.Assert(integratedDefinition != null && integratedDefinition.Keys.Length == 1,
					"Fail. Count of parameters != 1");
				FrameworkUnitTestAssertion.Assert(integratedDefinition != null && integratedDefinition.Keys[0].Name == "@id",
					"Fail. Name of parameter should be @id");
				FrameworkUnitTestAssertion.Assert(
					integratedDefinition != null && integratedDefinition.Keys[0].TypeName == typeof(string).FullName,
					$"Fail. Type name of parameter should be {typeof(string).FullName}");
				FrameworkUnitTestAssertion.Assert(
					integratedDefinition != null && integratedDefinition.Keys[0].DBTypeName == "varchar(254)",
					"Fail. Database type name of parameter should be varchar(254)");
				// Here IsQuoted is set to false, unlike the procedure test, which marks every
				// parameter as quoted. This checks that the false value is kept.
				FrameworkUnitTestAssertion.Assert(
					integratedDefinition != null && !integratedDefinition.Keys[0].IsQuoted,
					"Fail. The parameter should be not quoted");
				FrameworkUnitTestAssertion.Assert(
					integratedDefinition != null && !integratedDefinition.Keys[0].IsNullable,
					"Fail. The parameter should be not nullable");

				var generatedTypeName =
					DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(),
						integratedDefinition.DefinitionId);
				FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(generatedTypeName),
					"Fail. Generated type is empty");
				var generatedType = TypeUtilities.FindTypeByFullName(generatedTypeName, true);
				FrameworkUnitTestAssertion.Assert(generatedType != null, "The Generated Data type is not available");
				foreach (var tableField in table.Fields)
				{
					var property =
						generatedType.GetProperty(
							StringUtils.GetPropertyNameFromDataBaseFieldName(tableField.Name));
					FrameworkUnitTestAssertion.AssertNotNull(property,
						"The Generated Data type does not have a property '" + tableField.Name + " '");
					var type = property.PropertyType;
					if (tableField.Nullable && type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
					{
						var converter = new System.ComponentModel.NullableConverter(type);
						type = converter.UnderlyingType;
					}
					FrameworkUnitTestAssertion.Assert(type == tableField.FieldType,
						string.Format("The property {0} should be {1}", tableField.Name, tableField.FieldType.FullName));
				}
			}
			catch (Exception exception)
			{
				log.Error(exception);
				throw;
			}
			finally
			{
				if (!string.IsNullOrEmpty(folderId))
				{
					if (integratedDefinition != null)
						QueryDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(),
							integratedDefinition.DefinitionId);
					DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderId);
				}
				
				// Only the table needs dropping on the server, since this test creates no
				// procedure.
				serverInfo.ExecuteNonQuery(string.Format("drop table if exists {0}", table.TableName));
			}
		}
	}
}
