/*
 * Two integration tests run against a Microsoft SQL Server database named by the connection string
 * in the integration settings. Each test builds a scratch table with a unique name and registers a
 * database folder for that connection. It then adds either a stored procedure definition or a
 * parameterized query definition to the folder, reads the definition back, and checks its flags
 * and parameters. It also checks that the dynamic type generated for the definition has one
 * property per table field with the matching CLR type. The table, connection, folder id and
 * definition are declared before the try blocks so that the finally block can delete whatever was
 * created and drop the table.
 */
using JaltaTec.UnitTests.Tests.Services.DatabaseIntegration;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using DecisionsTestFramework.TestServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;

namespace JaltaTec.UnitTests.Tests.Design.Integration {
    public partial class DatabaseIntegration : IUnitTest {
        /// <summary>
        /// Exercises stored procedure integration from start to finish: table and procedure
        /// creation, metadata discovery, definition registration, read-back checks and type
        /// generation.
        /// </summary>
        public void IntegrateWithMSSQLStoredProc() {
            // An empty connection string is reported through AssertTestMissing rather than run
            // against a database.
            string connectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;
            if(string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            // This shared instance supplies the connection, the table scripts and the existence
            // check used throughout the test.
            MSSQLDatabaseInterface databaseInterface = MSSQLDatabaseInterface.GetInstance();

            //
            // Note that I cannot use DataBaseIntegrationTestHelper here because it does not have the stored proc capability
            //
            TableStructure table = new TableStructure { TableName = "SimpleTestTable" };

            // One open connection is kept for all raw SQL in the test, including the clean-up
            // statements in the finally block.
            ServerInfo serverInfo = new ServerInfo { ServerConnection = databaseInterface.CreateConnection(connectionString) };
            serverInfo.ServerConnection.Open();
            try {
                // The key column takes its SQL type from KeyFieldConverter and is declared
                // non-nullable. The other four columns are nullable and get their SQL types
                // through the database interface.
                table.Fields.Add(
                    new TableStructure.TableFieldStructure(
                        "id",
                        typeof(string),
			new KeyFieldConverter(databaseInterface).GetSqlDataType(),
			false,
			1));

                table.Fields.Add(
                    new TableStructure.TableFieldStructure(
                        databaseInterface,
                        "text_field",
                        typeof(string),
			true,
			null));
                table.Fields.Add(
                    new TableStructure.TableFieldStructure(
                        databaseInterface,
                        "number_field",
                        typeof(int),
			true,
			null));
                table.Fields.Add(
                    new TableStructure.TableFieldStructure(
                        databaseInterface,
                        "date_field",
                        typeof(DateTime),
			true,
			null));
                table.Fields.Add(
                    new TableStructure.TableFieldStructure(
                        databaseInterface,
                        "bool_field",
                        typeof(bool),
			true,
			null));

                // Suffix counter for the unique-name search below.
                int i = 0;

                //
                // Generate a unique name
                //
                while(databaseInterface.DoesTableExist(connectionString, table.TableName)) {
                    // If SimpleTestTable exists, SimpleTestTable_0 is tried next, then
                    // SimpleTestTable_1, and so on until an unused name is found. The later type
                    // checks and the drop script use this final name.
                    table.TableName = string.Format("{0}_{1}", "SimpleTestTable", i);
                    i++;
                }

                // The procedure name is fixed, so any copy left from an earlier run is dropped
                // before it is created again. The drop is wrapped in exec so that it runs only
                // when the INFORMATION_SCHEMA lookup finds the procedure.
                serverInfo.ExecuteNonQuery(databaseInterface.ScriptStorage.GetCreateTable(table));
                //
                // Create stored procedure
                //
                serverInfo.ExecuteNonQuery(
                    "if exists(select * from INFORMATION_SCHEMA.ROUTINES where   ROUTINE_SCHEMA = SCHEMA_NAME() and ROUTINE_TYPE = 'PROCEDURE' and ROUTINE_NAME = 'MSSQLStoredProcTest') " +
                    " exec('drop PROCEDURE MSSQLStoredProcTest')");

                // The procedure takes @id as input and @count as an OUTPUT parameter holding the
                // table's row count. It returns the rows whose id equals @id, so its metadata
                // yields exactly two parameters and a result set with every table column.
                string createProcedureText = "create procedure MSSQLStoredProcTest " + string.Format(" @id varchar(254), @count int OUTPUT as begin select @count = count(*) from {0}; select * from {0} where id = @id end;", table.TableName);

                // Sent in its own call because T-SQL requires CREATE PROCEDURE to be the only
                // statement in its batch.
                serverInfo.ExecuteNonQuery(createProcedureText);

                    } catch(Exception e) {
                // Setup failures are logged and rethrown, so the registration steps below never
                // run without a table.
                log.Error(e);
                throw;
            }

            //
            // Generate and create database instance
            //
            string folderId = "";
            // Starts as null so the finally block can tell whether a definition exists to delete.
            // It is later replaced by the copy read back from the service.
            DatabaseStoredProcedureDefinition proc = null;
            try {
                // We do a create here because UpdateDatabaseData checks to make sure the database exists when it gets a new connection string (e.g. the base enterprise folder path check update fails)
                folderId = DatabaseDataService.Instance.CreateDatabaseData(
                    UserContextHolder.GetCurrent(),
                    DataBaseTypeEnum.MicrosoftSqlDatabase,
                    connectionString,
                    "IntegrateWithMSSQLStoredProc");

                //
                // Generate and create stored proc
                //

                DBFullProcedureInfo[] procedures = DatabaseDriversHelper.GetAllFullProcedureInfo(
                    DataBaseTypeEnum.MicrosoftSqlDatabase,
                    connectionString);

                // Finds the procedure among every procedure the driver reports for the connection,
                // matching on name only.
                DBFullProcedureInfo procedureInfo = procedures.FirstOrDefault(pr => pr.ProcedureName == "MSSQLStoredProcTest");

                FrameworkUnitTestAssertion.AssertNotNull(procedureInfo,
                    "The meta data about MSSQLStoredProcTest procedure does not exist in database");

                // The entity name joins schema and procedure name with an underscore. For example,
                // schema dbo gives dbo_MSSQLStoredProcTest, and an empty schema gives just
                // MSSQLStoredProcTest.
                proc = new DatabaseStoredProcedureDefinition {
                    EntityName = string.IsNullOrEmpty(procedureInfo.SchemaName) ? procedureInfo.ProcedureName : string.Format("{0}_{1}", procedureInfo.SchemaName, procedureInfo.ProcedureName),
                    SchemaName = procedureInfo.SchemaName,
                    StoredProcName = procedureInfo.ProcedureName,
                    SpecificName = procedureInfo.SpecificName,
                    ReturnsData = true,
                    OutputCount = true,
                    Keys = procedureInfo.Parameters.Select(delegate (DBParameterInfo parameter) {
                        // Each reported parameter keeps its name, database type, CLR type and
                        // direction, and is marked as quoted.
                        ProcedureParameterDefinition retVal = new ProcedureParameterDefinition(parameter.Name, parameter.DBType, parameter.Type, parameter.Direction);
                        retVal.IsQuoted = true;
                        return retVal;
                    }).ToArray()
                };
                // Registers the definition under the folder created above, and the checks that
                // follow read it back from that folder.
                DatabaseStoredProcedureDefinitionService.Instance.AddProcedure(
                    UserContextHolder.GetCurrent(),
                    folderId,
                    proc);

                //
                // Assert the stored proc generation
                //

                DatabaseStoredProcedureDefinition[] integratedProceduresInFolder = DatabaseStoredProcedureDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), folderId);

                // The folder is new, so anything other than one definition means registration
                // failed or duplicated.
                FrameworkUnitTestAssertion.Assert(integratedProceduresInFolder.Length == 1,
                    "Fail. Count of integrated procedures != 1");

                // From here on the stored copy is checked, and the finally block deletes this
                // copy.
                proc = integratedProceduresInFolder[0];
                FrameworkUnitTestAssertion.Assert(proc?.OutputCount == true, "Fail. OutputCount should be true");
                FrameworkUnitTestAssertion.Assert(proc?.ReturnsData == true, "Fail. ReturnsData should be true");

                // Expects the two parameters from the procedure text, @id and @count.
                FrameworkUnitTestAssertion.Assert(proc?.Keys.Length == 2, "Fail. Count of parameters != 1");

                // A separate instance is used only for the type-name comparisons below.
                MSSQLDatabaseInterface databaseInterfaceLocal = new MSSQLDatabaseInterface();
                ProcedureParameterDefinition inputParameter =
                    proc.Keys.FirstOrDefault(k => k.Name == "@id");
                FrameworkUnitTestAssertion.AssertNotNull(inputParameter, "Fail. The parameter @id is not found");
                FrameworkUnitTestAssertion.Assert(inputParameter.Direction == ParameterDirection.Input,
                    "Fail. The parameter @id is not input");

                // Compares the declared type with the stored type name through DBTypesAreSynonim
                // instead of plain string equality.
                FrameworkUnitTestAssertion.Assert(
                    databaseInterfaceLocal.DBTypesAreSynonim("varchar(254)", inputParameter.DBTypeName),
                    "Fail. The parameter @id is not varchar(254)");

                ProcedureParameterDefinition outputParameter =
                    proc.Keys.FirstOrDefault(k => k.Name == "@count");
                FrameworkUnitTestAssertion.AssertNotNull(outputParameter, "Fail. The parameter @count is not found");
                // The test expects a parameter declared OUTPUT in the procedure to be stored with
                // direction InputOutput.
                FrameworkUnitTestAssertion.Assert(outputParameter.Direction == ParameterDirection.InputOutput,
                    "Fail. The parameter @count is not output");
                FrameworkUnitTestAssertion.Assert(
                    databaseInterfaceLocal.DBTypesAreSynonim("int", outputParameter.DBTypeName),
                    "Fail. The parameter @count is not int");

                //
                // Assert the stored proc execute properties
                //

                string dynamicTypeName = DatabaseDataService.Instance.GetDynamicTypeName(
                    UserContextHolder.GetCurrent(),
                    proc.DefinitionId);
                // The generated type is looked up by the definition id, so an empty name means no
                // type was produced for this procedure.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(dynamicTypeName),
                    "Fail. Generated type is empty");

                // The name alone must resolve to a loaded type, otherwise the property checks
                // below cannot run.
                Type generatedType = TypeUtilities.FindTypeByFullName(dynamicTypeName);

                FrameworkUnitTestAssertion.Assert(generatedType != null, "The Generated Data type is not available");

                // Every column of the scratch table must appear as a property, because the
                // procedure returns select * from that table.
                foreach (TableStructure.TableFieldStructure field in table.Fields) {
                    // Column names are mapped to property names by the same utility the generator
                    // is expected to use, so both sides have to agree.
                    PropertyInfo prop = generatedType.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName(field.Name));

                    FrameworkUnitTestAssertion.AssertNotNull(prop,
                        "The Generated Data type does not have a property '" + field.Name + " '");

                    Type propertyType = prop.PropertyType;
                    // A nullable column may be exposed as Nullable<T>. For example, number_field
                    // as int? is unwrapped to int before it is compared with typeof(int).
                    if(field.Nullable && propertyType.IsGenericType &&
                        propertyType.GetGenericTypeDefinition() == typeof(Nullable<>)) {
                        NullableConverter converter = new NullableConverter(propertyType);
                        propertyType = converter.UnderlyingType;
                    }

                    FrameworkUnitTestAssertion.Assert(propertyType == field.FieldType,
                        string.Format("The property {0} should be {1}", field.Name, field.FieldType.FullName));
                }

                    } catch(Exception e) {
                log.Error(e);
                throw;
            } finally {
                // The procedure name is captured before the definition is deleted, so the
                // server-side procedure can be dropped afterwards.
                string createdStoredProcName = proc?.StoredProcName;
                // An empty folder id means the folder was never created, so no service clean-up is
                // attempted.
                if(!string.IsNullOrEmpty(folderId)) {
                    if(proc != null)
                        DatabaseStoredProcedureDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), proc.DefinitionId);
                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderId);
                }

                // The drop uses the name recorded in the definition.
                if(createdStoredProcName != null)
                    serverInfo.ExecuteNonQuery(string.Format("drop procedure {0}", createdStoredProcName));
                // The table is dropped last, by the unique name chosen during setup.
                serverInfo.ExecuteNonQuery(databaseInterface.ScriptStorage.GetDropTableScript(table.TableName));
            }
        }

        /// <summary>
        /// Mirrors the stored procedure test but registers an ad hoc parameterized select over the
        /// scratch table, so no procedure has to be created or dropped.
        /// </summary>
        public void IntegrateWithMSSQLQuery() {
            string connectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;
            if(string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            MSSQLDatabaseInterface databaseInterface = MSSQLDatabaseInterface.GetInstance();

            // The table schema and unique-name search match the stored procedure test, so the same
            // field-to-property checks apply.
            TableStructure table = new TableStructure { TableName = "SimpleTestTable" };

            ServerInfo serverInfo = new ServerInfo { ServerConnection = databaseInterface.CreateConnection(connectionString) };
            serverInfo.ServerConnection.Open();
            try {
                table.Fields.Add(
                    new TableStructure.TableFieldStructure(
                        "id",
                        typeof(string),
			new KeyFieldConverter(databaseInterface).GetSqlDataType(),
			false,
			1));

                table.Fields.Add(
                    new TableStructure.TableFieldStructure(
                        databaseInterface,
                        "text_field",
                        typeof(string),
			true,
			null));
                table.Fields.Add(
                    new TableStructure.TableFieldStructure(
                        databaseInterface,
                        "number_field",
                        typeof(int),
			true,
			null));
                table.Fields.Add(
                    new TableStructure.TableFieldStructure(
                        databaseInterface,
                        "date_field",
                        typeof(DateTime),
			true,
			null));
                table.Fields.Add(
                    new TableStructure.TableFieldStructure(
                        databaseInterface,
                        "bool_field",
                        typeof(bool),
			true,
			null));

                // Suffix counter: SimpleTestTable is tried first, then SimpleTestTable_0,
                // SimpleTestTable_1, and so on.
                int i = 0;

                //
                // Generate a unique name
                //
                while(databaseInterface.DoesTableExist(connectionString, table.TableName)) {
                    table.TableName = string.Format("{0}_{1}", "SimpleTestTable", i);
                    i++;
                }

                // Only the table is needed here, because the query text is stored in the
                // definition rather than on the server.
                serverInfo.ExecuteNonQuery(databaseInterface.ScriptStorage.GetCreateTable(table));

            } catch(Exception e) {
                log.Error(e);
                throw;
            }
            //
            // Generate and create database instance
            //
            string folderId = "";
            // Null until the definition is built, so the finally block skips the definition delete
            // if setup failed earlier.
            DatabaseQueryDefinition query = null;
            try {
                // We do a create here because UpdateDatabaseData checks to make sure the database exists when it gets a new connection string (e.g. the base enterprise folder path check update fails)
                folderId =
                    DatabaseDataService.Instance.CreateDatabaseData(
                        UserContextHolder.GetCurrent(),
                        DataBaseTypeEnum.MicrosoftSqlDatabase,
                        connectionString,
                        "IntegrateWithMSSQLQuery");


                //
                // create and execute query
                //
                query = new DatabaseQueryDefinition {
                    EntityFolderID = folderId,
                    ReturnsData = true,
                    OutputOption = OutputQueryOption.SelectList,
                    Query = string.Format("select id, text_field, number_field, date_field, bool_field from {0} where id = @id", table.TableName),
                    Keys = new QueryParameterDefinition[] {
                        new QueryParameterDefinition {
                            // Unlike the procedure parameters, this one is supplied by hand with a
                            // default value of "1", is not nullable and is not quoted. The checks
                            // below expect each of these settings back unchanged.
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
                // The last argument is passed as null.
                QueryDefinitionService.Instance.AddQuery(
                    UserContextHolder.GetCurrent(),
                    folderId,
                    query, null);

                //
                // Assert the query generation
                //

                DatabaseQueryDefinition[] integratedProceduresInFolder = QueryDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), folderId);

                // One query is expected, since the folder was created just for this test.
                FrameworkUnitTestAssertion.Assert(integratedProceduresInFolder.Length == 1,
                    "Fail. Count of integrated queries != 1");

                // The stored copy replaces the local object, so the checks and the finally block
                // both use what the service returned.
                query = integratedProceduresInFolder[0];
                FrameworkUnitTestAssertion.Assert(query?.OutputCount == true, "Fail. OutputCount should be true");
                FrameworkUnitTestAssertion.Assert(query?.ReturnsData == true, "Fail. ReturnsData should be true");
                // Exactly one key is expected, matching the single @id placeholder in the query
                // text.
                FrameworkUnitTestAssertion.Assert(query?.Keys.Length == 1, "Fail. Count of parameters != 1");
                FrameworkUnitTestAssertion.Assert(query?.Keys[0].Name == "@id", "Fail. Name of parameter should be @id");
                FrameworkUnitTestAssertion.Assert(query?.Keys[0].TypeName == typeof(string).FullName, $"Fail. Type name of parameter should be {typeof(string).FullName}");
                FrameworkUnitTestAssertion.Assert(query?.Keys[0].DBTypeName == "varchar(254)", "Fail. Database type name of parameter should be varchar(254)");
                FrameworkUnitTestAssertion.Assert(query?.Keys[0].IsQuoted == false, $"Fail. The parameter should be not quoted");
                FrameworkUnitTestAssertion.Assert(query?.Keys[0].IsNullable == false, $"Fail. The parameter should be not nullable");


                //
                // Assert the query execute properties
                //

                string dynamicTypeName = DatabaseDataService.Instance.GetDynamicTypeName(
                    UserContextHolder.GetCurrent(),
                    query.DefinitionId);
                // The type is looked up by the query's definition id, and the test fails if no
                // name comes back.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(dynamicTypeName),
                    "Fail. Generated type is empty");

                Type generatedType = TypeUtilities.FindTypeByFullName(dynamicTypeName);

                FrameworkUnitTestAssertion.Assert(generatedType != null, "The Generated Data type is not available");

                // The select lists all five table columns, so the generated type needs a property
                // for each of them. Nullable columns are unwrapped as in the stored procedure
                // test.
                foreach (TableStructure.TableFieldStructure field in table.Fields) {
                    PropertyInfo prop = generatedType.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName(field.Name));

                    FrameworkUnitTestAssertion.AssertNotNull(prop,
                        "The Generated Data type does not have a property '" + field.Name + " '");

                    Type propertyType = prop.PropertyType;
                    if(field.Nullable && propertyType.IsGenericType &&
                        propertyType.GetGenericTypeDefinition() == typeof(Nullable<>)) {
                        NullableConverter converter = new NullableConverter(propertyType);
                        propertyType = converter.UnderlyingType;
                    }

                    FrameworkUnitTestAssertion.Assert(propertyType == field.FieldType,
                        string.Format("The property {0} should be {1}", field.Name, field.FieldType.FullName));
                }

            } catch(Exception e) {
                log.Error(e);
                throw;
            } finally {
                // The definition is removed before its folder, and only when both were created.
                if(!string.IsNullOrEmpty(folderId)) {
                    if(query != null)
                        QueryDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), query.DefinitionId);
                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderId);
                }
                // Runs even after a failed check, so the uniquely named table is not left behind.
                serverInfo.ExecuteNonQuery(databaseInterface.ScriptStorage.GetDropTableScript(table.TableName));
            }
        }
    }
}
