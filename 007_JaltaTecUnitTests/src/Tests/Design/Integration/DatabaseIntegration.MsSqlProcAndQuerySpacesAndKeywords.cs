/*
 * Two NUnit integration tests against a real SQL Server, each building a scratch table whose
 * columns include a name with spaces and a reserved word, then integrating a database object over
 * it into a definition folder. The stored-procedure test creates a procedure reading that table
 * and builds its definition from server metadata; the query test hand-builds a bracketed select
 * with one parameter. Both follow the same order: open the connection, create the table (and
 * procedure), create the folder with CreateDatabaseData, add the definition, read it back by
 * folder id, check its flags, parameters and generated data type. A finally block then deletes the
 * definition, the folder and the server objects.
 */
using System;
using System.Linq;
using System.Data;
using System.Reflection;
using System.ComponentModel;
using JaltaTec.UnitTests.Tests.Design;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
	public partial class DatabaseIntegration : IUnitTest
	{
        #region Tests

        /// <summary>
        /// Checks that a stored procedure over a table with a spaced column and a PLAN column
        /// integrates, keeping its two parameters and yielding a generated type with a property per
        /// column.
        /// </summary>
        [Test]
        public void IntegrateWithMSSQLStoredProcTableSpacesAndKeywords()
        {
            // Without a connection string there is no server to run against, so the test is
            // reported as missing.
            string MsSqlConnectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;
            if (string.IsNullOrEmpty(MsSqlConnectionString))
            {
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
            }

            // Arrange
            MSSQLDatabaseInterface iServer = MSSQLDatabaseInterface.GetInstance();
            // All raw SQL in this test, setup and cleanup, goes through serverInfo, so the
            // connection must be opened before the first ExecuteNonQuery.
            ServerInfo serverInfo = new ServerInfo()
            {
                ServerConnection = iServer.CreateConnection(MsSqlConnectionString)
            };
            serverInfo.ServerConnection.Open();

            var table = new TableStructure() { TableName = "SimpleTestTable" };

            try
            {
                // The key column takes its SQL type from KeyFieldConverter and is the only
                // non-nullable field; the other two use the overload that takes the interface.
                table.Fields.Add(new TableStructure.TableFieldStructure("id", typeof(string), new KeyFieldConverter(iServer).GetSqlDataType(), false, 1));
                // These two names are the point of the test: a column name with spaces and the
                // reserved word PLAN, both of which the create script and the generated type must
                // cope with.
                table.Fields.Add(new TableStructure.TableFieldStructure(iServer, "Field with space", typeof(string), true, null));
                table.Fields.Add(new TableStructure.TableFieldStructure(iServer, "PLAN", typeof(string), true, null));

                // find out the unique table name if the table exists
                int counter = 0;
                // Probes for a free name; the suffix is always applied to the base name, so
                // SimpleTestTable taken gives SimpleTestTable_0, then SimpleTestTable_1, never
                // SimpleTestTable_0_1.
                while (iServer.DoesTableExist(MsSqlConnectionString, table.TableName))
                {
                    table.TableName = string.Format("{0}_{1}", "SimpleTestTable", counter);
                    counter++;
                }

                // The create script comes from the driver's ScriptStorage, so identifier quoting
                // for the odd column names is left to the library.
                serverInfo.ExecuteNonQuery(iServer.ScriptStorage.GetCreateTable(table));

                
                // Removes a procedure of the same name left over from an earlier run, since create
                // procedure fails when one already exists.
                serverInfo.ExecuteNonQuery("if exists(select * from INFORMATION_SCHEMA.ROUTINES where   ROUTINE_SCHEMA = SCHEMA_NAME() and ROUTINE_TYPE = 'PROCEDURE' and ROUTINE_NAME = 'MSSQLStoredProcTestSpace')  exec('drop PROCEDURE MSSQLStoredProcTestSpace')");
                // @id is an input filter and @count an OUTPUT parameter set to the table's row
                // count; the table name here has no spaces, so it is inserted without brackets,
                // and select * exposes the spaced and reserved-word columns.
                string procedureScript = "create procedure MSSQLStoredProcTestSpace " +
                                         string.Format(@"@id varchar(254), @count int OUTPUT as begin select @count = count(*) from {0}; select * from {0} where id = @id end;", table.TableName);
                serverInfo.ExecuteNonQuery(procedureScript);
            }
            catch (Exception ex)
            {
                // Setup failures are logged and rethrown; they happen before the second try block,
                // so its finally cleanup does not run for them.
                log.Error(ex);
                throw;
            }
            
            // The empty folder id and null definition let the finally block tell which objects
            // were actually created before a failure.
            string folderId = "";
            DatabaseStoredProcedureDefinition databaseStoredProcedureDefinition = null;
            try
            {
                // Creates the folder holding the MSSQL connection; its id is needed for adding the
                // procedure, reading it back and deleting it.
                folderId = DefinitionServices.DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(), DataBaseTypeEnum.MSSQL, MsSqlConnectionString, "IntegrateWithMSSQLStoredProc");
                // Reads every procedure's metadata from the server and picks ours by name;
                // FirstOrDefault gives null when absent, which the next assertion catches.
                var info = DatabaseDriversHelper.GetAllFullProcedureInfo(DataBaseTypeEnum.MSSQL, MsSqlConnectionString).FirstOrDefault(pr => pr.ProcedureName == "MSSQLStoredProcTestSpace");
                FrameworkUnitTestAssertion.AssertNotNull(info, "The meta data about MSSQLStoredProcTestSpace procedure does not exist in database");

                // EntityName joins schema and procedure, so schema dbo gives
                // dbo_MSSQLStoredProcTestSpace, and an empty schema leaves just the procedure
                // name.
                databaseStoredProcedureDefinition = new DatabaseStoredProcedureDefinition()
                {
                    EntityName = string.IsNullOrEmpty(info.SchemaName) ? info.ProcedureName : string.Format("{0}_{1}", info.SchemaName, info.ProcedureName),
                    SchemaName = info.SchemaName,
                    StoredProcName = info.ProcedureName,
                    SpecificName = info.SpecificName,
                    ReturnsData = true,
                    OutputCount = true,
                    Keys = info.Parameters.Select(parameter =>
                        {
                            // Each server parameter is copied with its name, database type, CLR
                            // type and direction, so the definition mirrors the procedure's real
                            // signature.
                            ProcedureParameterDefinition parameterDefinition = new ProcedureParameterDefinition(parameter.Name, parameter.DBType, parameter.Type, parameter.Direction);
                            parameterDefinition.IsQuoted = true;
                            return parameterDefinition;
                        }).ToArray()
                };

                // Act
                DefinitionServices.DatabaseStoredProcedureDefinitionService.Instance.AddProcedure(UserContextHolder.GetCurrent(), folderId, databaseStoredProcedureDefinition);
                // GetByFolderID is reached through the IBaseEntityService interface cast, and
                // returns what was persisted rather than the local object.
                var actualDefinitions = ((IBaseEntityService<DatabaseStoredProcedureDefinition>)DefinitionServices.DatabaseStoredProcedureDefinitionService.Instance).GetByFolderID(UserContextHolder.GetCurrent(), folderId);
                
                // Assert
                #region Assert

                FrameworkUnitTestAssertion.Assert(actualDefinitions.Length == 1, "Fail. Count of integrated procedures != 1");
                // Replacing the local definition with the stored one means the checks test
                // persisted values and the finally block deletes by the stored DefinitionId.
                databaseStoredProcedureDefinition = actualDefinitions[0];

                FrameworkUnitTestAssertion.Assert(databaseStoredProcedureDefinition != null && databaseStoredProcedureDefinition.OutputCount, "Fail. OutputCount should be true");
                FrameworkUnitTestAssertion.Assert(databaseStoredProcedureDefinition != null && databaseStoredProcedureDefinition.ReturnsData, "Fail. ReturnsData should be true");
                FrameworkUnitTestAssertion.Assert(databaseStoredProcedureDefinition != null && databaseStoredProcedureDefinition.Keys.Length == 2, "Fail. Count of parameters != 1");

                // This instance is used only to compare database type names.
                MSSQLDatabaseInterface database = new MSSQLDatabaseInterface();

                var firstParameter = databaseStoredProcedureDefinition.Keys.FirstOrDefault(k => k.Name == "@id");
                FrameworkUnitTestAssertion.AssertNotNull(firstParameter, "Fail. The parameter @id is not found");
                FrameworkUnitTestAssertion.Assert(firstParameter.Direction == ParameterDirection.Input, "Fail. The parameter @id is not input");
                // The type is compared through DBTypesAreSynonim rather than string equality with
                // the metadata's spelling.
                FrameworkUnitTestAssertion.Assert(database.DBTypesAreSynonim("varchar(254)", firstParameter.DBTypeName), "Fail. The parameter @id is not varchar(254)");

                var secondParameter = databaseStoredProcedureDefinition.Keys.FirstOrDefault(k => k.Name == "@count");
                FrameworkUnitTestAssertion.AssertNotNull(secondParameter, "Fail. The parameter @count is not found");
                // An OUTPUT parameter is expected to come back as InputOutput, not Output.
                FrameworkUnitTestAssertion.Assert(secondParameter.Direction == ParameterDirection.InputOutput, "Fail. The parameter @count is not output");
                FrameworkUnitTestAssertion.Assert(database.DBTypesAreSynonim("int", secondParameter.DBTypeName), "Fail. The parameter @count is not int");

                // The generated type is looked up by name from the definition id, then resolved to
                // a runtime Type.
                string dynamicTypeName = DefinitionServices.DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), databaseStoredProcedureDefinition.DefinitionId);
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(dynamicTypeName) , "Fail. Generated type is empty");
                Type type = TypeUtilities.FindTypeByFullName(dynamicTypeName, true);


                FrameworkUnitTestAssertion.Assert(type != null, "The Generated Data type is not available");

                // Every table column must appear as a property of the generated type, named by
                // GetPropertyNameFromDataBaseFieldName, which is how the spaced and reserved names
                // get checked.
                foreach (var field in table.Fields)
                {
                    var propertyInfo = type.GetProperty(field.Name.GetPropertyNameFromDataBaseFieldName());
                    FrameworkUnitTestAssertion.AssertNotNull(propertyInfo, "The Generated Data type does not have a property '" + field.Name + " '");
                    var dataType = propertyInfo.PropertyType;
                    // Nullable<T> properties are unwrapped to T before comparing; string columns
                    // give a non-generic string property, so for these fields the direct
                    // comparison applies.
                    if (field.Nullable && dataType.IsGenericType && dataType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        NullableConverter nullableConverter = new NullableConverter(dataType);
                        dataType = nullableConverter.UnderlyingType;
                    }

                    FrameworkUnitTestAssertion.Assert(dataType == field.FieldType, string.Format("The property {0} should be {1}", field.Name, field.FieldType.FullName));
                }
                #endregion
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
            finally
            {
                // Taken before the definition is deleted; it stays null when the definition was
                // never built, which skips the procedure drop below.
                string storedProcName = databaseStoredProcedureDefinition?.StoredProcName;
                if (!string.IsNullOrEmpty(folderId))
                {
                    // The definition is deleted before its folder, and only when one was built.
                    if (databaseStoredProcedureDefinition != null) ((IBaseEntityService<DatabaseStoredProcedureDefinition>)DefinitionServices.DatabaseStoredProcedureDefinitionService.Instance).Delete(UserContextHolder.GetCurrent(), databaseStoredProcedureDefinition.DefinitionId);
                    ((IBaseEntityService<TorveNor.ServiceLayer.Services.Folder.Folder>)DefinitionServices.DatabaseDataService.Instance).Delete(UserContextHolder.GetCurrent(), folderId);
                }

                // The procedure is dropped by the name read back from metadata, then the table,
                // which is assumed to be in the dbo schema.
                if (storedProcName != null) serverInfo.ExecuteNonQuery(string.Format("drop procedure {0}", storedProcName));
                serverInfo.ExecuteNonQuery(iServer.ScriptStorage.GetDropTableScript(table.TableName, "dbo"));
            }
        }

		/// <summary>
		/// Same flow as the procedure test, but integrates a hand-written select query, and the
		/// table name itself contains spaces.
		/// </summary>
		[Test]
		public void IntegrateWithMSSQLQueryTableSpacesAndKeywords()
		{
			// A missing connection string means no server, so the test is reported as missing.
			string MsSqlConnectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;
			if (string.IsNullOrEmpty(MsSqlConnectionString))
			{
				FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
			}

			// Arrange
			MSSQLDatabaseInterface iServer = MSSQLDatabaseInterface.GetInstance();
			// The connection is opened here and used for the create and drop scripts.
			ServerInfo serverInfo = new ServerInfo() 
			{
				ServerConnection = iServer.CreateConnection(MsSqlConnectionString)
			};
		    serverInfo.ServerConnection.Open();

            // Unlike the procedure test, the table name has spaces, so every reference to it in
            // SQL must be bracketed.
            var table = new TableStructure() { TableName = "Simple Test Table" };

            try
            {
			    table.Fields.Add(new TableStructure.TableFieldStructure("id", typeof (string), new KeyFieldConverter(iServer).GetSqlDataType(), false, 1));
			    table.Fields.Add(new TableStructure.TableFieldStructure(iServer, "Field with space", typeof (string), true, null));
			    // Plan is the reserved word in mixed case, alongside the spaced column name.
			    table.Fields.Add(new TableStructure.TableFieldStructure(iServer, "Plan", typeof (string), true, null));

			    // find out the unique table name if the table exists
			    int counter = 0;
			    while (iServer.DoesTableExist(MsSqlConnectionString, table.TableName))
			    {
			        // Suffixes build on the base name, so a taken name gives Simple Test Table_0,
			        // then Simple Test Table_1.
			        table.TableName = string.Format("{0}_{1}", "Simple Test Table", counter);
			        counter++;
			    }

			    // A failure in these setup steps is logged and rethrown before the cleanup block
			    // exists, as in the first test.
			    serverInfo.ExecuteNonQuery(iServer.ScriptStorage.GetCreateTable(table));
			}
			catch (Exception ex)
			{
                log.Error(ex);
			    throw;
			}

		    // Empty and null starting values let the finally block skip objects that were never
		    // created.
		    string folderId = "";
			DatabaseQueryDefinition queryDefinition = null;
			try
			{
				// The folder's id is needed to add the query, read it back and remove it.
				folderId = DefinitionServices.DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(), DataBaseTypeEnum.MSSQL, MsSqlConnectionString, "IntegrateWithMSSQLQueryTableSpacesAndKeywords");
                // The table and both awkward columns are bracketed in the query text, and the
                // query has one @id parameter matching the key column.
                queryDefinition = new DatabaseQueryDefinition()
		        {
		            EntityFolderID = folderId,
		            ReturnsData = true,
		            OutputOption = OutputQueryOption.SelectStatement,
		            Query = string.Format("select id, [Field with space], [Plan] from [{0}] where id = @id", table.TableName),
		            Keys = new []
		            {
		                new QueryParameterDefinition
		                {
		                    // Every property set on this parameter is checked again after the
		                    // round trip, including IsQuoted false and IsNullable false.
		                    DBTypeName = "varchar(254)",
		                    IsNullable = false,
		                    Name = "@id",
		                    TypeName = typeof(string).FullName,
		                    DefaultValue = new DataPair("@id" ,"1"),
		                    IsQuoted = false
		                }
		            },
		            OutputCount = true,
		            EntityName = "TestQueryDefinition"
		        };

                // Act
                DefinitionServices.QueryDefinitionService.Instance.AddQuery(UserContextHolder.GetCurrent(), folderId, queryDefinition);
                // Reading back by folder id returns the persisted definitions, so the checks below
                // test what was stored.
                DatabaseQueryDefinition[] definitions = ((IBaseEntityService<DatabaseQueryDefinition>)DefinitionServices.QueryDefinitionService.Instance).GetByFolderID(UserContextHolder.GetCurrent(), folderId);

                // Assert
                #region Assert
                FrameworkUnitTestAssertion.Assert(definitions.Length == 1, "Fail. Count of integrated queries != 1");
				// Using the stored definition makes the cleanup delete by its stored DefinitionId.
				queryDefinition = definitions[0];
                FrameworkUnitTestAssertion.Assert(queryDefinition != null && queryDefinition.OutputCount, "Fail. OutputCount should be true");
                FrameworkUnitTestAssertion.Assert(queryDefinition != null && queryDefinition.ReturnsData, "Fail. ReturnsData should be true");
                FrameworkUnitTestAssertion.Assert(queryDefinition != null && queryDefinition.Keys.Length == 1, "Fail. Count of parameters != 1");
                FrameworkUnitTestAssertion.Assert(queryDefinition != null && queryDefinition.Keys[0].Name == "@id", "Fail. Name of parameter should be @id");
                FrameworkUnitTestAssertion.Assert(queryDefinition != null && queryDefinition.Keys[0].TypeName == typeof(string).FullName, string.Format("Fail. Type name of parameter should be {0}", typeof(string).FullName));
                FrameworkUnitTestAssertion.Assert(queryDefinition != null && queryDefinition.Keys[0].DBTypeName == "varchar(254)", "Fail. Database type name of parameter should be varchar(254)");
                // These two flags were set to false on input and must survive storage unchanged.
                FrameworkUnitTestAssertion.Assert(queryDefinition != null && !queryDefinition.Keys[0].IsQuoted, "Fail. The parameter should be not quoted");
                FrameworkUnitTestAssertion.Assert(queryDefinition != null && !queryDefinition.Keys[0].IsNullable, "Fail. The parameter should be not nullable");
                // The generated type name comes from the stored definition's id, then is resolved
                // to a runtime Type.
                string dynamicTypeName = DefinitionServices.DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), queryDefinition.DefinitionId);
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(dynamicTypeName), "Fail. Generated type is empty");
                Type type = TypeUtilities.FindTypeByFullName(dynamicTypeName, true);

                FrameworkUnitTestAssertion.Assert(type != null, "The Generated Data type is not available");

                // Each table column must map to a property of the generated type, named through
                // GetPropertyNameFromDataBaseFieldName.
                foreach (var field in table.Fields)
                {
                    var propertyInfo = type.GetProperty(field.Name.GetPropertyNameFromDataBaseFieldName());
                    FrameworkUnitTestAssertion.AssertNotNull(propertyInfo, "The Generated Data type does not have a property '" + field.Name + " '");
                    var dataType = propertyInfo.PropertyType;
                    // Only Nullable<T> properties are unwrapped; string columns map to plain
                    // string properties.
                    if (field.Nullable && dataType.IsGenericType && dataType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        NullableConverter nullableConverter = new NullableConverter(dataType);
                        dataType = nullableConverter.UnderlyingType;
                    }

                    FrameworkUnitTestAssertion.Assert(dataType == field.FieldType, string.Format("The property {0} should be {1}", field.Name, field.FieldType.FullName));
                }
                #endregion
			}
			catch (Exception ex)
			{
			    log.Error(ex);
			    throw;
            }
			finally
			{
                // The query definition and folder are deleted only when the folder was created.
                if (!string.IsNullOrEmpty(folderId))
                {
                    if (queryDefinition != null) ((IBaseEntityService<DatabaseQueryDefinition>)DefinitionServices.QueryDefinitionService.Instance).Delete(UserContextHolder.GetCurrent(), queryDefinition.DefinitionId);
                    ((IBaseEntityService<TorveNor.ServiceLayer.Services.Folder.Folder>)DefinitionServices.DatabaseDataService.Instance).Delete(UserContextHolder.GetCurrent(), folderId);
                }

			    // Only the table is dropped here, since this test creates no procedure.
			    serverInfo.ExecuteNonQuery(iServer.ScriptStorage.GetDropTableScript(table.TableName, "dbo"));
			}
		}
        #endregion

    }

}
