/*
 * Tests of database integration and flow execution against a live environment. One method starts a
 * stored flow by id, and several others each make a single AssertTestMissing call. The Oracle test
 * follows one path. It creates a uniquely named table through the driver's scripts and registers
 * the connection with DatabaseDataService. It reads the table's columns and key names through two
 * start, poll and fetch requests and checks them against the table it built. It then adds a table
 * definition, checks the dynamic type generated from it, and in a finally block removes the
 * definition, the database entry and the table.
 */
using Decisions.Logging;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.Design.ProcessData;
using TorveNor.Design.Reports;
using TorveNor.Design.Reports.FieldParameterMappings;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Reports;
using TorveNor.ServiceLayer.Services.Drain;
using TorveNor.ServiceLayer.Services.Drain.QueryStrategies;
using TorveNor.ServiceLayer.Services.Report;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Linq;
using TorveNor.ServiceLayer.Services.Cache.Dynamic;
using TorveNor.ExtensionMethods;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping.CallMethod;
using TorveNor.Design.Flow.Runtime;
using Decisions.Logging.Data;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.Cache;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.HealthMonitor;
using TorveNor.Design.ProcessData.MetaData;
using TorveNor.Diagnostics;
using TorveNor.Design.ProcessData.ExpressionEvaluation;
using TorveNor.ServiceLayer.Services.Context;
using TorveNor.ServiceLayer.Services.Account;
using TorveNor.Design.Security;
using TorveNor.Security;
using TorveNor.Design.Effects;
using TorveNor.Design.Snippets;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.FlowFactory;
using TorveNor.ServiceLayer.Services.ObjectStorage;
using TorveNor.ServiceLayer.Services.ObjectStorage.Object;
using TorveNor.ServiceLayer.Services.SimpleTypes;
using TorveNor.ServiceLayer.Services.Store;
using System.Web.Security;
using TorveNor.ServiceLayer.Filters;
using TorveNor.ServiceLayer.Services.FlowFactory.ImpersonationContext;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.QueryDefinitions;
using System.ComponentModel;
using System.Reflection;
using JaltaTec.Settings;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    public partial class DatabaseIntegration : IUnitTest
    {
        /// <summary>
        /// Starts a stored flow with one input, "Folder Id" set to "SYSTEM FOLDER". The method
        /// makes no assertion, so its outcome rests only on whether GetFlow or Start throws.
        /// </summary>
        public void TestInputDataWorksWhenSerializedErrorFrom301()
        {
            string flowId = "7495892d-6c73-11e4-943c-005056c00008";
            var flow = FlowEngine.GetFlow(flowId);
            // The input is passed as an array of key/value structures wrapped in FlowStateData;
            // the id returned by Start is kept in a local only.
            string id2 = FlowEngine.Start(flow, new FlowStateData(new KeyValuePairDataStructure[] { new KeyValuePairDataStructure() { Key = "Folder Id", Value = "SYSTEM FOLDER" } }));
        }

        public void CanExecuteReportResultToCSV()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        public void CanExecuteReportResultToPDF()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        public void CanExecuteReportResultToReportDataStructure()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        public void CanExecuteReportResultToGeneratedType()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        public void CanExecuteReportResultToExistingTypeUsingConverters()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        public void ProperErrorIsThrown()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }
        public void CanParameterizeQueries()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        /// <summary>
        /// Builds a table in a real Oracle database, integrates it, and checks that the columns,
        /// keys, definition flags and generated type match what was created.
        /// </summary>
        public void IntegrateWithOracleTable()
        {
            // The connection string comes from IntegrationSettings; an empty one is reported
            // through AssertTestMissing rather than passed to the driver.
            var connectionString = IntegrationSettings.GetSettings().OracleConnectionString;
            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            OracleDatabaseInterface dbO = OracleDatabaseInterface.GetInstance();

            ServerInfo server = new ServerInfo();
            // This one open connection is used for the CREATE TABLE, CREATE INDEX and DROP TABLE
            // scripts. The service calls below get the connection string through the registered
            // database entry instead.
            server.ServerConnection = dbO.CreateConnection(connectionString);
            server.ServerConnection.Open();

            var tableStruct = new TableStructure();
            tableStruct.TableName = "SimpleTestTable";
            // Declared outside both try blocks so the finally can tell whether a database entry
            // and a table definition were created and remove just those.
            string dataBaseFolderId = "";
            DatabaseTableDefinition ti = null;
            try
            {
                // ID takes its SQL type from KeyFieldConverter and is the only column declared not
                // nullable. The other four columns get their SQL type from the driver for their
                // .NET type and are nullable.
                tableStruct.Fields.Add(new TableStructure.TableFieldStructure("ID", typeof(string), new KeyFieldConverter(dbO).GetSqlDataType(), false, 1));
                tableStruct.Fields.Add(new TableStructure.TableFieldStructure(dbO, "TEXT_FIELD", typeof(string), true, null));
                tableStruct.Fields.Add(new TableStructure.TableFieldStructure(dbO, "NUMBER_FIELD", typeof(int), true, null));
                tableStruct.Fields.Add(new TableStructure.TableFieldStructure(dbO, "DATE_FIELD", typeof(DateTime), true, null));
                tableStruct.Fields.Add(new TableStructure.TableFieldStructure(dbO, "BOOL_FIELD", typeof(bool), true, null));

                int counter = 0;
                // Picks a table name that is not in use yet. If SimpleTestTable exists, it tries
                // SimpleTestTable_0, then SimpleTestTable_1, and so on. The counter grows after
                // each assignment, so the first suffix is 0.
                while (dbO.DoesTableExist(connectionString, tableStruct.TableName))
                {
                    tableStruct.TableName = $"{"SimpleTestTable"}_{counter}";
                    ++counter;
                }

                // A unique primary index named after the final table name, so it must be added
                // after the name loop.
                tableStruct.Indexes.Add(new TableStructure.TableIndex($"{tableStruct.TableName}_index", new string[] { "id" }, true)
                {
                    IndexIsPrimary = true
                });

                // The table is created first and each index is scripted and run afterwards, since
                // an index needs its table to exist.
                server.ExecuteNonQuery(dbO.ScriptStorage.GetCreateTable(tableStruct));
                if (tableStruct.Indexes.Count > 0)
                {
                    foreach (var index in tableStruct.Indexes)
                    {
                        string indexCommand = dbO.ScriptStorage.GetCreateIndex(index, tableStruct.TableName);
                        server.ExecuteNonQuery(indexCommand);
                    }
                }
            }
            catch (Exception err)
            {
                log.Error(err);
                throw;
            }

            try
            {
                // Registers the connection as an Oracle database entry; the returned folder id
                // scopes every later request, definition and cleanup call.
                dataBaseFolderId = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(), DataBaseTypeEnum.Oracle, connectionString, "UnitTestDatabaseIntegration", null, false, null);

                // Column discovery runs as an asynchronous request: start it, wait up to one
                // minute for its status, then fetch the result by request id.
                string requestId = DatabaseDataService.Instance.StartGetAllTableFields(UserContextHolder.GetCurrent(), tableStruct.TableName, "", dataBaseFolderId);
                RequestStatus status = DatabaseDataService.Instance.GetRequestStatusWithTimeout(UserContextHolder.GetCurrent(), requestId, TimeSpan.FromMinutes(1));

                // A status still Running after the wait means the timeout passed. Failure fetches
                // the stored error text so it can be thrown as the exception message.
                if (status == RequestStatus.Running)
                    throw new BusinessRuleException($"Timeout exceeded waiting for the request {requestId} to be completed.");
                if (status == RequestStatus.Failure)
                {
                    string error = DatabaseDataService.Instance.GetRequestError(UserContextHolder.GetCurrent(), requestId);
                    throw new BusinessRuleException(error);
                }

                // Read before requestId is reassigned below, because the result is fetched by the
                // id of the column request.
                var resultGetAllTableFields = DatabaseDataService.Instance.GetGetAllTableFieldsResult(UserContextHolder.GetCurrent(), requestId);

                // The key-name request follows the same start, wait and status-check pattern and
                // reuses requestId, which later reads the key result.
                requestId = DatabaseDataService.Instance.StartGetAllKeyFieldNames(UserContextHolder.GetCurrent(), tableStruct.TableName, "", dataBaseFolderId);
                status = DatabaseDataService.Instance.GetRequestStatusWithTimeout(UserContextHolder.GetCurrent(), requestId, TimeSpan.FromMinutes(1));

                if (status == RequestStatus.Running)
                    throw new BusinessRuleException($"Timeout exceeded waiting for the request {requestId} to be completed.");
                if (status == RequestStatus.Failure)
                {
                    string error = DatabaseDataService.Instance.GetRequestError(UserContextHolder.GetCurrent(), requestId);
                    throw new BusinessRuleException(error);
                }

                // Each created column must come back exactly once, so the counts must match before
                // the checks by name.
                FrameworkUnitTestAssertion.Assert(resultGetAllTableFields.Length == tableStruct.Fields.Count, "Fail. Count of fields does not match");

                foreach (var field in tableStruct.Fields)
                {
                    var parameterDefinition = resultGetAllTableFields.FirstOrDefault(c => c.Name == field.Name);
                    // FirstOrDefault gives null for a column the database did not report; passing
                    // null to AssertNotNull reports the failure with that column's name.
                    if (parameterDefinition == null)
                        FrameworkUnitTestAssertion.AssertNotNull(null, $"Fail. Column {field.Name} does not exist");

                    // The expected .NET types follow Oracle's mapping. An int column comes back as
                    // decimal and a bool column as short, while string and DateTime come back
                    // unchanged.
                    if (field.FieldType.FullName == typeof(int).FullName)
                        FrameworkUnitTestAssertion.Assert(parameterDefinition.TypeName == typeof(decimal).FullName,
                            $"Fail. Type of {field.Name} does not match to type of column from database");
                    else if (field.FieldType.FullName == typeof(bool).FullName)
                        FrameworkUnitTestAssertion.Assert(parameterDefinition.TypeName == typeof(short).FullName,
                            $"Fail. Type of {field.Name} does not match to type of column from database");
                    else
                        FrameworkUnitTestAssertion.Assert(parameterDefinition.TypeName == field.FieldType.FullName,
                            $"Fail. Type of {field.Name} does not match to type of column from database");
                }

                foreach (var field in tableStruct.Fields)
                {
                    var parameterDefinition = resultGetAllTableFields.FirstOrDefault(c => c.Name == field.Name);
                    // The SQL type declared at creation is compared with the reported type name
                    // through the driver's DBTypesAreSynonim check. The null guard covers a column
                    // missing from the result.
                    FrameworkUnitTestAssertion.Assert(parameterDefinition != null && dbO.DBTypesAreSynonim(field.FieldDBType, parameterDefinition.DBTypeName),
                        $"Fail. Type of {field.Name} does not match to type of column from database");
                }

                foreach (var field in tableStruct.Fields)
                {
                    var parameterDefinition = resultGetAllTableFields.FirstOrDefault(c => c.Name == field.Name);
                    // Only ID was created not nullable, so it should be the only column reported
                    // with IsNullable false.
                    FrameworkUnitTestAssertion.Assert(parameterDefinition != null && parameterDefinition.IsNullable == field.Nullable,
                        $"Fail. Property Nullable of {field.Name} does not match to this property of column from database");
                }

                // Reads the key-name result, since requestId now holds the second request's id.
                // Exactly one key, ID, is expected, matching the primary index.
                string[] keyFieldNames = DatabaseDataService.Instance.GetGetAllKeyFieldNamesResult(UserContextHolder.GetCurrent(), requestId);
                FrameworkUnitTestAssertion.Assert(keyFieldNames.Count() == 1 && keyFieldNames[0].Equals("ID"), "Fail. Keys were not get correctly");

                // The discovered fields and keys are passed through unchanged, so the definition
                // describes the table exactly as the database reported it.
                var newDefinition = new DatabaseTableDefinition()
                {
                    TableName = tableStruct.TableName, //table name used in the database
                    IsTableNameQuoted = true,
                    DefinitionId = null,
                    EntityName = tableStruct.TableName, //Name of the definition.

                    SchemaName = "",
                    Count = true, //true to include count definition
                    GetAll = true, //true to include get all list query
                    
                    Keys = keyFieldNames, //key field names for your data set
                    Fields = resultGetAllTableFields, //all fields from your table that you want to use

                    IdentityColumn = "", //if there is a column in the table that is an auto-increment column, it should be set here
                };

                //if keys are specified, get by id, insert, update, insertOrUpdate, delete, and exists will be generated.
                if (keyFieldNames != null && keyFieldNames.Length > 0)
                {
                    // These six operations need a key to find a single row, so they are enabled
                    // only when at least one key was found.
                    newDefinition.GetById = true; //true to include get by id query
                    newDefinition.Insert = true; //true to include insert query
                    newDefinition.Update = true; //true to include update query
                    newDefinition.InsertOrUpdate = true; //true to include inserOrUpdate query
                    newDefinition.Delete = true; //true to include delete query
                    newDefinition.Exists = true; //true to include query to check if record exists
                }

                DatabaseTableDefinitionService.Instance.AddTable(UserContextHolder.GetCurrent(), dataBaseFolderId, newDefinition);

                // You can check your definition
                var tableDefinitions = DatabaseTableDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), dataBaseFolderId);
                // The database entry was created by this test, so the definition just added should
                // be the only one under its folder id.
                FrameworkUnitTestAssertion.Assert(tableDefinitions.Length == 1, "Fail. Count of integrated tables != 1");

                // Stored in the outer variable so the finally block deletes this definition even
                // if a later assertion fails.
                ti = tableDefinitions[0];

                // Checks that the name and the nine operation flags set above are kept after the
                // definition is stored and read back.
                FrameworkUnitTestAssertion.Assert(ti != null && ti.TableName == tableStruct.TableName, "Fail. Names of added table and integrated don't match");
                FrameworkUnitTestAssertion.Assert(ti != null && ti.GetAll, "Fail. GetAll should equal true");
                FrameworkUnitTestAssertion.Assert(ti != null && ti.GetById, "Fail. GetById should equal true");
                FrameworkUnitTestAssertion.Assert(ti != null && ti.Insert, "Fail. Insert should equal true");
                FrameworkUnitTestAssertion.Assert(ti != null && ti.Update, "Fail. Update should equal true");
                FrameworkUnitTestAssertion.Assert(ti != null && ti.InsertOrUpdate, "Fail. InsertOrUpdate should equal true");
                FrameworkUnitTestAssertion.Assert(ti != null && ti.Delete, "Fail. Delete should equal true");
                FrameworkUnitTestAssertion.Assert(ti != null && ti.Exists, "Fail. Exists should equal true");
                FrameworkUnitTestAssertion.Assert(ti != null && ti.Count, "Fail. Count should equal true");

                //Here is how you can now use this definition to create your own dynamic types and to create your own service class for this table
                var typeName = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), ti.DefinitionId);

                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(typeName), "Fail. Generated type is empty");

                Type recordType = TypeUtilities.FindTypeByFullName(typeName, true);

                FrameworkUnitTestAssertion.Assert(recordType != null, "The Generated Data type is not available");

                foreach (TableStructure.TableFieldStructure field in tableStruct.Fields)
                {
                    // Property names come from GetPropertyNameFromDataBaseFieldName applied to
                    // each column name, so each column must map to one property of the generated
                    // type.
                    var property = recordType.GetProperty(field.Name.GetPropertyNameFromDataBaseFieldName());
                    FrameworkUnitTestAssertion.Assert(property != null, "The Generated Data type does not have a property '" + field.Name + " '");

                    Type pt = property.PropertyType;
                    // For a nullable column whose property is Nullable<T>, T is taken out so it
                    // can be compared with the column's declared type. Non-nullable ID is a string
                    // and is compared as it is.
                    if (field.Nullable && pt.IsGenericType && pt.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        var nc = new NullableConverter(pt);
                        pt = nc.UnderlyingType;
                    }
                    // The same int to decimal and bool to short mapping applies here, so the
                    // generated properties agree with the reported column types.
                    if (field.FieldType.FullName == typeof(int).FullName)
                        FrameworkUnitTestAssertion.Assert(pt.FullName == typeof(decimal).FullName, $"The property {field.Name} should be {typeof(decimal).FullName}");
                    else if (field.FieldType.FullName == typeof(bool).FullName)
                        FrameworkUnitTestAssertion.Assert(pt.FullName == typeof(short).FullName, $"The property {field.Name} should be {typeof(short).FullName}");
                    else
                        FrameworkUnitTestAssertion.Assert(pt == field.FieldType, $"The property {field.Name} should be {field.FieldType}");
                }
            }
            catch (Exception err)
            {
                log.Error(err);
                throw;
            }
            finally
            {
                // Cleanup runs only if a database entry was created. Its table definition, if
                // added, is deleted before the entry itself.
                if (!string.IsNullOrEmpty(dataBaseFolderId))
                {
                    if (ti != null)
                        DatabaseTableDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), ti.DefinitionId);
                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), dataBaseFolderId);
                }

                // Once this block is entered, the table is dropped by name whatever the outcome of
                // the checks, using the connection opened at the start.
                server.ExecuteNonQuery(dbO.ScriptStorage.GetDropTableScript(tableStruct.TableName));
            }
        }
    }
}
