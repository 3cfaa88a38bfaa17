/*
 * Integration test that creates a real SQL Server table, registers it through the
 * database-integration services, and checks that what the services read back matches the columns,
 * key and nullability it was created with. The table is first created over a direct connection. A
 * data source is then registered, and two asynchronous requests, for the columns and for the key
 * names, are each polled with a one-minute timeout. Next the table definition is stored, read
 * back, and its generated data type is inspected by reflection. The finally block uses dataKey and
 * databaseTableDefinition to decide which service records to delete before it drops the table.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using System.Web;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.ReportIntegrationDefinitions;
using System.ServiceModel;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.Utilities;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    public partial class DatabaseIntegration : IUnitTest
    {
        /// <summary>
        /// Runs the whole scenario in one method; any failed assertion or service error propagates
        /// to the caller after being logged.
        /// </summary>
        public void IntegrateWithMSSQLTable()
        {
            var connectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;

            // Without a configured connection string the test is reported as missing its setup
            // instead of attempting a connection.
            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            var databaseInterface = MSSQLDatabaseInterface.GetInstance();
            // This direct connection is used for the DDL that creates the table and index, and
            // later for dropping the table.
            var serverInfo = new ServerInfo() {ServerConnection = databaseInterface.CreateConnection(connectionString)};
            serverInfo.ServerConnection.Open();

            var table = new TableStructure(){TableName = "SimpleTestTable"};

            try
            {
                // The key column takes its SQL type from KeyFieldConverter and is the only
                // non-nullable column; the other four are nullable and let the database interface
                // choose the SQL type from the CLR type.
                table.Fields.Add(
                    new TableStructure.TableFieldStructure("id", typeof(string), new KeyFieldConverter(databaseInterface).GetSqlDataType(), false, 1));
                table.Fields.Add(
                    new TableStructure.TableFieldStructure(databaseInterface, "text_field", typeof(string), true, null));
                table.Fields.Add(
                    new TableStructure.TableFieldStructure(databaseInterface, "number_field", typeof(int), true, null));
                table.Fields.Add(
                    new TableStructure.TableFieldStructure(databaseInterface, "date_field", typeof(DateTime), true, null));
                table.Fields.Add(
                    new TableStructure.TableFieldStructure(databaseInterface, "bool_field", typeof(bool), true, null));

                var i = 0;
                // Each candidate name is built from the base name, not from the previous
                // candidate, so if SimpleTestTable and SimpleTestTable_0 exist, the loop settles
                // on SimpleTestTable_1.
                while (databaseInterface.DoesTableExist(connectionString, table.TableName))
                {
                    table.TableName = string.Format("{0}_{1}", "SimpleTestTable", i);
                    i++;
                }

                // Added only after the name loop so the index name uses the final table name; this
                // unique primary index on id is what the key-name check later expects to find.
                table.Indexes.Add(new TableStructure.TableIndex(string.Format("{0}_index", table.TableName), new[]{"id"}, true){IndexIsPrimary = true});

                // The table must exist before its index scripts run, so creation comes first.
                serverInfo.ExecuteNonQuery(databaseInterface.ScriptStorage.GetCreateTable(table), -1);

                if (table.Indexes.Count > 0)
                {
                    foreach(var index in table.Indexes)
                    {
                        var createIndexScript = databaseInterface.ScriptStorage.GetCreateIndex(index, table.TableName);
                        serverInfo.ExecuteNonQuery(createIndexScript, -1);
                    }
                }
            }
            catch(Exception exception)
            {
                // Rethrowing with a bare throw keeps the original stack trace after logging.
                log.Error(exception);
                throw;
            }

            // Left empty until the data source is created, so the finally block can tell whether
            // there is anything to delete.
            var dataKey = "";
            DatabaseTableDefinition databaseTableDefinition = null;

            try
            {
                // The returned key identifies the registered MsSql data source in every later
                // request and is also passed as the folder id when reading definitions back.
                dataKey = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(), DataBaseTypeEnum.MsSql, connectionString, "UnitTestDatabaseIntegration", null, false, null);
                var allTableFieldsAsyncKey = DatabaseDataService.Instance.StartGetAllTableFields(UserContextHolder.GetCurrent(), table.TableName, "dbo", dataKey);
                // Only Timeout and Error are treated as failures here; any other status falls
                // through and the result is read.
                var getAllTableFieldsStatus = DatabaseDataService.Instance.GetRequestStatusWithTimeout(UserContextHolder.GetCurrent(), allTableFieldsAsyncKey, TimeSpan.FromMinutes(1));
                switch (getAllTableFieldsStatus)
                {
                    case RequestStatus.Timeout:
                        throw new BusinessRuleException(String.Format("Timeout exceeded waiting for the request {0} to be completed.", allTableFieldsAsyncKey));
                    case RequestStatus.Error:
                        var getAllTableFieldsError = DatabaseDataService.Instance.GetRequestError(UserContextHolder.GetCurrent(), allTableFieldsAsyncKey);
                        throw new BusinessRuleException(getAllTableFieldsError);
                }
                var parameterDefinitions = DatabaseDataService.Instance.GetGetAllTableFieldsResult(UserContextHolder.GetCurrent(), allTableFieldsAsyncKey);
                // The key-name request follows the same start, wait and check pattern as the field
                // request.
                var allKeysFieldsAsyncKey = DatabaseDataService.Instance.StartGetAllKeyFieldNames(UserContextHolder.GetCurrent(), table.TableName, "dbo", dataKey);
                var getAllKeyFieldsStatus = DatabaseDataService.Instance.GetRequestStatusWithTimeout(UserContextHolder.GetCurrent(), allKeysFieldsAsyncKey, TimeSpan.FromMinutes(1));
                switch (getAllKeyFieldsStatus)
                {
                    case RequestStatus.Timeout:
                        throw new BusinessRuleException(String.Format("Timeout exceeded waiting for the request {0} to be completed.", allKeysFieldsAsyncKey));
                    case RequestStatus.Error:
                        var getAllKeyFieldNamesError = DatabaseDataService.Instance.GetRequestError(UserContextHolder.GetCurrent(), allKeysFieldsAsyncKey);
                        throw new BusinessRuleException(getAllKeyFieldNamesError);
                }
                // The service must report exactly the five created columns. The following three
                // passes each look a column up by exact name and compare, in turn, its CLR type
                // name, its database type (through the interface's synonym check, so equivalent
                // type spellings pass) and its nullability.
                FrameworkUnitTestAssertion.Assert(parameterDefinitions.Length == table.Fields.Count, "Fail. Count of fields does not match");
                foreach (var field in table.Fields)
                {
                    var paramDef = parameterDefinitions.FirstOrDefault(c => c.Name == field.Name);
                    FrameworkUnitTestAssertion.Assert(paramDef != null && paramDef.TypeName == field.FieldType.FullName, String.Format("Fail. Type of {0} does not match to type of column from database", field.Name));
                }
                foreach(var field in table.Fields)
                {
                    var paramDef = parameterDefinitions.FirstOrDefault(c => c.Name == field.Name);
                    FrameworkUnitTestAssertion.Assert(paramDef != null && databaseInterface.DBTypesAreSynonim(field.FieldDBType, paramDef.DBTypeName), String.Format("Fail. Type of {0} does not match to type of column from database", field.Name));
                }
                foreach(var field in table.Fields)
                {
                    var paramDef = parameterDefinitions.FirstOrDefault(c => c.Name == field.Name);
                    FrameworkUnitTestAssertion.Assert(paramDef != null && paramDef.IsNullable == field.Nullable, String.Format("Fail. Property Nullable of {0} does not match to this property of column from database", field.Name));
                }
                var keys = DatabaseDataService.Instance.GetGetAllKeyFieldNamesResult(UserContextHolder.GetCurrent(), allKeysFieldsAsyncKey);
                // Exactly one key, id, is expected, coming from the primary index created earlier.
                FrameworkUnitTestAssertion.Assert(keys.Count() == 1 && keys[0].Equals("id"), "Fail. Keys were not get correctly");

                // The definition is built from the field and key data the service returned, not
                // from the local table structure.
                var definition = new DatabaseTableDefinition
                {
                    TableName = table.TableName,
                    IsTableNameQuoted = true,
                    DefinitionId = null,
                    EntityName = table.TableName,
                    SchemaName = "dbo",
                    Count = true,
                    GetAll = true,
                    Keys = keys,
                    Fields = parameterDefinitions,
                    IdentityColumn = ""
                };
                // Operations that address single rows are enabled only when a key exists; with the
                // one id key, all of them are switched on here.
                if (keys != null && keys.Length > 0)
                {
                    definition.GetById = true;
                    definition.Insert = true;
                    definition.Update = true;
                    definition.InsertOrUpdate = true;
                    definition.Delete = true;
                    definition.Exists = true;
                }

                DatabaseTableDefinitionService.Instance.AddTable(UserContextHolder.GetCurrent(), dataKey, definition);
                // The data source was just created, so the stored definition should be the only
                // one under its key and sit at index 0.
                var integratedDefinitions = DatabaseTableDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), dataKey);
                FrameworkUnitTestAssertion.Assert(integratedDefinitions.Length == 1, "Fail. Count of integrated tables != 1");
                databaseTableDefinition = integratedDefinitions[0];
                
                FrameworkUnitTestAssertion.Assert(databaseTableDefinition != null && databaseTableDefinition.TableName == table.TableName, "Fail. Names of added table and integrated don't match");
                FrameworkUnitTestAssertion.Assert(databaseTableDefinition != null && databaseTableDefinition.GetAll, "Fail. GetAll should equal true");
                FrameworkUnitTestAssertion.Assert(databaseTableDefinition != null && databaseTableDefinition.GetById, "Fail. GetById should equal true");
                FrameworkUnitTestAssertion.Assert(databaseTableDefinition != null && databaseTableDefinition.Insert, "Fail. Insert should equal true");
                FrameworkUnitTestAssertion.Assert(databaseTableDefinition != null && databaseTableDefinition.Update, "Fail. Update should equal true");
                FrameworkUnitTestAssertion.Assert(databaseTableDefinition != null && databaseTableDefinition.InsertOrUpdate, "Fail. InsertOrUpdate should equal true");
                FrameworkUnitTestAssertion.Assert(databaseTableDefinition != null && databaseTableDefinition.Delete, "Fail. Delete should equal true");
                FrameworkUnitTestAssertion.Assert(databaseTableDefinition != null && databaseTableDefinition.Exists, "Fail. Exists should equal true");
                FrameworkUnitTestAssertion.Assert(databaseTableDefinition != null && databaseTableDefinition.Count, "Fail. Count should equal true");

                // The name is looked up by the stored definition's id, which is why it is read
                // from the returned definition rather than from the locally built one.
                var typeName = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), databaseTableDefinition.DefinitionId);
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(typeName), "Fail. Generated type is empty");

                var dataType = TypeUtilities.FindTypeByFullName(typeName, true);
                FrameworkUnitTestAssertion.Assert(dataType != null, "The Generated Data type is not available");

                foreach(var field in table.Fields)
                {
                    // The property name is derived from the column name by the same utility used
                    // for generated types, so it may differ from the raw column name shown in the
                    // message.
                    var propInfo = dataType.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName(field.Name));
                    FrameworkUnitTestAssertion.Assert(propInfo != null, "The Generated Data type does not have a property '" + field.Name + " '");
                    var propType = propInfo.PropertyType;
                    // Nullable value columns may be generated as Nullable<T>; unwrapping lets
                    // number_field's int? compare equal to typeof(int), while string stays as is
                    // because it is not generic.
                    if (field.Nullable && propType.IsGenericType &&
                        propType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        var converter = new NullableConverter(propType);
                        propType = converter.UnderlyingType;
                    }
                    FrameworkUnitTestAssertion.Assert(propType == field.FieldType, $"The property {field.Name} should be {field.FieldType.FullName}");
                }

            }
            catch (Exception exception)
            {
                log.Error(exception);
                throw;
            }
            finally
            {
                // Cleanup runs only if the data source was created; the table definition is
                // removed before the data source it belongs to.
                if (!String.IsNullOrEmpty(dataKey))
                {
                    if(databaseTableDefinition != null)
                        DatabaseTableDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), databaseTableDefinition.DefinitionId);
                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), dataKey);
                }

                // The table is dropped under its final name whatever happened in the service steps
                // above.
                serverInfo.ExecuteNonQuery(databaseInterface.ScriptStorage.GetDropTableScript(table.TableName, "dbo"), -1);
            }
        }
    }
}
