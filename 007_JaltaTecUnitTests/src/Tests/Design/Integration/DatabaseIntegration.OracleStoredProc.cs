/*
 * An integration test against a live Oracle database creates a scratch table and a stored
 * procedure that selects from it. It then registers the database and the procedure through the
 * service layer, reads the stored definition back, and checks its parameters and the properties of
 * the generated data type. Control passes through three phases. Setup runs in a try that logs and
 * rethrows; registration and checks run in a second try; a finally removes the service records,
 * drops the procedure and drops the table. The one open `ServerInfo` connection serves both setup
 * and cleanup, and `folderId` and `definition` carry state from the checks into cleanup.
 */
using System;
using System.Data;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using Database = JaltaTec.UnitTests.Tests.Design.Integration.CSharpTestClasses.Database;


namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    public partial class DatabaseIntegration : IUnitTest
    {
        public void IntegrateWithOracleStoredProc()
        {
            var connectionString = IntegrationSettings.GetSettings().OracleConnectionString;
            // Null and empty settings both count as not configured.
            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            var databaseInterface = OracleDatabaseInterface.GetInstance();

            // This connection is opened once and reused for creating the table and procedure and
            // for every drop in the finally block.
            var serverInfo = new ServerInfo { ServerConnection = databaseInterface.CreateConnection(connectionString) };
            serverInfo.ServerConnection.Open();

            // create test table
            var tableStructure = new TableStructure { TableName = "SimpleTestTable" };
            try
            {
                // The ID column takes its SQL type from the key field converter and is the only
                // non-nullable column. The other columns get their SQL type from the interface and
                // their CLR type, and all are nullable.
                tableStructure.Fields.Add(new TableStructure.TableFieldStructure("ID", typeof(string), new KeyFieldConverter(databaseInterface).GetSqlDataType(), false, 1));
                tableStructure.Fields.Add(new TableStructure.TableFieldStructure(databaseInterface, "TEXT_FIELD", typeof(string), true, null));
                tableStructure.Fields.Add(new TableStructure.TableFieldStructure(databaseInterface, "NUMBER_FIELD", typeof(Int32), true, null));
                tableStructure.Fields.Add(new TableStructure.TableFieldStructure(databaseInterface, "DATE_FIELD", typeof(DateTime), true, null));
                tableStructure.Fields.Add(new TableStructure.TableFieldStructure(databaseInterface, "BOOL_FIELD", typeof(bool), true, null));

                // Check if table already exists. generate unique table name
                int suffix = 0;
                // Probes for a free name: if SimpleTestTable exists it tries SimpleTestTable_0,
                // then SimpleTestTable_1, and so on. The name must be final here, because both the
                // create script and the procedure script use it.
                while (databaseInterface.DoesTableExist(connectionString, tableStructure.TableName))
                {
                    tableStructure.TableName = $"{"SimpleTestTable"}_{suffix}";
                    suffix++;
                }

                serverInfo.ExecuteNonQuery(databaseInterface.ScriptStorage.GetCreateTable(tableStructure), -1);

                // create test stored procedure

                const string procedureScript = "create or replace procedure ORACLESTOREDPROCTEST (p_id varchar2, p_count OUT int, p_cursor out sys_refcursor) as begin open p_cursor for select * from " + "{0}" + " where id = p_id; select count(*) into p_count from " + "{0}" + "; end;";

                // then creating a stored procedure
                var createProcedureScript = String.Format(procedureScript, tableStructure.TableName);
                // "create or replace" overwrites any existing ORACLESTOREDPROCTEST, whose name is
                // fixed and gets no suffix. The procedure has one input (p_id) and two outputs
                // (p_count and the ref cursor p_cursor), which gives the three parameters checked
                // later.
                serverInfo.ExecuteNonQuery(createProcedureScript, -1);
            }
            catch(Exception e)
            {
                // Setup failures are logged and rethrown unchanged.
                log.Error(e);
                throw;
            }

            // then integrate
            string folderId = "";
            // Declared outside the try so the finally block can read it. Null means no procedure
            // definition was registered.
            DatabaseStoredProcedureDefinition definition = null;
            try
            {
                // Registers the connection as a database entry. The returned id is the folder that
                // procedures are added to and later deleted from.
                folderId = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(), DataBaseTypeEnum.ORACLE,  connectionString, "IntegrateWithOracleStoredProc");

                var allProcedures = DatabaseDriversHelper.GetAllFullProcedureInfo(DataBaseTypeEnum.ORACLE, connectionString);

                // The match is against the uppercase name, because Oracle stores unquoted
                // identifiers in uppercase.
                var storedProcDBFullInfo = allProcedures.FirstOrDefault(pr => pr.ProcedureName == "ORACLESTOREDPROCTEST");

                FrameworkUnitTestAssertion.AssertNotNull(storedProcDBFullInfo, "The meta data about OracleStoredProcTest procedure does not exist in database");

                // EntityName joins schema and procedure name with an underscore, so schema TEST
                // gives TEST_ORACLESTOREDPROCTEST. Without a schema it is just the procedure name.
                // Every reported parameter becomes a quoted parameter definition.
                definition = new DatabaseStoredProcedureDefinition()
                {
                    EntityName = String.IsNullOrEmpty(storedProcDBFullInfo.SchemaName) ? storedProcDBFullInfo.ProcedureName : $"{storedProcDBFullInfo.SchemaName}_{storedProcDBFullInfo.ProcedureName}",
                    SchemaName = storedProcDBFullInfo.SchemaName,
                    StoredProcName = storedProcDBFullInfo.ProcedureName,
                    SpecificName = storedProcDBFullInfo.SpecificName,
                    ReturnsData = true,
                    OutputCount = true,
                    Keys = storedProcDBFullInfo.Parameters.Select(parameter =>

                    new ProcedureParameterDefinition(parameter.Name, parameter.DBType, parameter.Type, parameter.Direction) { IsQuoted = true }
                    ).ToArray()
                };

                DatabaseStoredProcedureDefinitionService.Instance.AddProcedure(UserContextHolder.GetCurrent(), folderId, definition);

                // Check
                var procedureEntities = DatabaseStoredProcedureDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), folderId);
                // The folder was created by this test, so exactly one procedure is expected in it.
                FrameworkUnitTestAssertion.Assert(procedureEntities.Length == 1, "Fail. Count of integrated procedures != 1");

                // The local definition is replaced by the stored copy, so the checks test what was
                // persisted and cleanup deletes by the stored DefinitionId.
                definition = procedureEntities[0];
                FrameworkUnitTestAssertion.Assert(definition != null && definition.OutputCount, "Fail. OutputCount should be true");
                FrameworkUnitTestAssertion.Assert(definition != null && definition.ReturnsData, "Fail. ReturnsData should be true");
                FrameworkUnitTestAssertion.Assert(definition != null && definition.Keys.Length == 3, "Fail. Count of parameters != 3");

                var oracleInterface = OracleDatabaseInterface.GetInstance();

                var idParam = definition.Keys.FirstOrDefault(k => k.Name == "P_ID");
                FrameworkUnitTestAssertion.AssertNotNull(idParam, "Fail. The parameter p_id is not found");
                FrameworkUnitTestAssertion.Assert(idParam.Direction == ParameterDirection.Input, "Fail. The parameter p_id is not input");
                // A synonym check is used so that a driver-reported spelling of the type still
                // matches the declared varchar2.
                FrameworkUnitTestAssertion.Assert(oracleInterface.DBTypesAreSynonim("varchar2", idParam.DBTypeName), "Fail. The parameter p_id is not varchar2");

                var countParam = definition.Keys.FirstOrDefault(k => k.Name == "P_COUNT");
                FrameworkUnitTestAssertion.AssertNotNull(countParam, "Fail. The parameter p_count is not found");
                FrameworkUnitTestAssertion.Assert(countParam.Direction == ParameterDirection.Output, "Fail. The parameter p_count is not output");
                FrameworkUnitTestAssertion.Assert(oracleInterface.DBTypesAreSynonim("int", countParam.DBTypeName), "Fail. The parameter p_count is not int");

                var cursorParam = definition.Keys.FirstOrDefault(k => k.Name == "P_CURSOR");
                FrameworkUnitTestAssertion.AssertNotNull(cursorParam, "Fail. The parameter p_cursor is not found");
                FrameworkUnitTestAssertion.Assert(cursorParam.Direction == ParameterDirection.Output, "Fail. The parameter p_cursor is not ref_cursor");
                FrameworkUnitTestAssertion.Assert(oracleInterface.DBTypesAreSynonim("REF CURSOR", cursorParam.DBTypeName), "Fail. The parameter p_cursor is not REF CURSOR");

                // The generated type is looked up by the definition's id, then resolved to a
                // runtime Type by its full name.
                var returnedDynamicTypeName = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), definition.DefinitionId);
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(returnedDynamicTypeName), "Fail. Generated type is empty");

                var type = TypeUtilities.FindTypeByFullName(returnedDynamicTypeName, true);
                FrameworkUnitTestAssertion.Assert(type != null, "The Generated Data type is not available");

                // Each table column must appear as a property of the generated type, because the
                // cursor selects every column. Property names are derived from the column names by
                // `StringUtils`.
                foreach (var field in tableStructure.Fields)
                {
                    var property = type.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName(field.Name));
                    FrameworkUnitTestAssertion.AssertNotNull(property, "The Generated Data type does not have a property '" + field.Name + " '");
                    Type propertyType = property.PropertyType;
                    // Nullable columns are unwrapped before comparison: for example, DATE_FIELD
                    // maps to Nullable<DateTime> and is compared as DateTime. ID is not nullable,
                    // so it is never unwrapped.
                    if (field.Nullable && propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        System.ComponentModel.NullableConverter converter = new System.ComponentModel.NullableConverter(propertyType);
                        propertyType = converter.UnderlyingType;
                    }

                    // The expected mappings are: the Int32 column becomes decimal, the bool column
                    // becomes short, and string and DateTime columns must match their CLR type
                    // exactly.
                    if (field.FieldType.FullName == typeof(int).FullName)
                        FrameworkUnitTestAssertion.Assert(propertyType.FullName == typeof(decimal).FullName, $"The property {field.Name} should be {typeof(decimal).FullName}");

                    else if (field.FieldType.FullName == typeof(bool).FullName)
                        FrameworkUnitTestAssertion.Assert(propertyType.FullName == typeof(short).FullName, $"The property {field.Name} should be {typeof(short).FullName}");
                    else
                        FrameworkUnitTestAssertion.Assert(propertyType == field.FieldType, $"The property {field.Name} should be {field.FieldType.FullName}");
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                // The name is captured before the service records are deleted. It stays null when
                // no definition was built, and then no drop is issued.
                var storedProcName = definition?.StoredProcName;

                // An empty `folderId` means the database entry was never created, so service
                // cleanup is skipped. The definition is deleted before its folder.
                if (!string.IsNullOrEmpty(folderId))
                {
                    if (definition != null)
                        DatabaseStoredProcedureDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), definition.DefinitionId);
                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderId);
                }

                // Drops by the name recorded in the stored definition.
                if (storedProcName != null)
                    serverInfo.ExecuteNonQuery($"drop procedure {storedProcName}", -1);

                // The table is dropped in every case, using the possibly suffixed name chosen
                // during setup.
                serverInfo.ExecuteNonQuery(databaseInterface.ScriptStorage.GetDropTableScript(tableStructure.TableName, ""), -1);
            }
        }

    }
}
