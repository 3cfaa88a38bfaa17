/*
 * Creates a uniquely named MySQL table with five typed columns and a primary index, then checks
 * that the database integration service reports matching columns, nullability and keys for it.
 * Field and key lookups run as asynchronous requests, each polled with a one-minute wait and
 * turned into an exception on timeout or error. From the reported fields and keys it builds a
 * table definition, stores it in a new integration folder, and checks the stored flags and the
 * generated data type's properties. The finally block undoes the work in reverse order: the stored
 * definition, then the folder, then the table. folderId, newTable and table.TableName carry what
 * cleanup needs.
 */
using JaltaTec.UnitTests;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.TypeConversion;
using NUnit.Framework;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace JaltaTec.UnitTests.Tests.Design.Integration {
    public partial class DatabaseIntegration : IUnitTest {
        /// <summary>
        /// An empty connection string in the integration settings makes the test report itself as
        /// missing instead of failing on a bad connection.
        /// </summary>
        public void IntegrateWithMYSQLTable() {
            string connectionString = IntegrationSettings.GetSettings().MySqlConnectionString;
            if (String.IsNullOrEmpty(connectionString)) {
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
            }
            MYSQLDatabaseInterface dbInterface = MYSQLDatabaseInterface.GetInstance();
            // ServerInfo wraps the raw connection used for the DDL statements below and for the
            // final drop, so it is opened before any of them run.
            ServerInfo info = new ServerInfo(){ ServerConnection = dbInterface.CreateConnection(connectionString) };
            info.ServerConnection.Open();
            TableStructure table = new TableStructure();
            // Prepare sql table
            table.TableName = "SimpleTestTable";
            try {
                // id is the only non-nullable column; the other four are nullable, which the
                // nullability check later compares against the database.
                table.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "id", typeof(String), false,1 ));
                table.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "text_field", typeof(string), true));
                table.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "number_field", typeof(Int32), true));
                table.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "date_field", typeof(DateTime), true));
                table.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "bool_field", typeof(bool), true));
                
                // Handle Table already exists error
                var i = 0;
                // Probes names until one is free: SimpleTestTable first, then SimpleTestTable_0,
                // SimpleTestTable_1 and so on. If the first two exist, the loop ends with
                // SimpleTestTable_1.
                while (dbInterface.DoesTableExist(connectionString, table.TableName)) {
                    table.TableName = $"SimpleTestTable_{i}";
                    i++;
                }
                
                // The index name is built after the loop so it carries the final table name. The
                // unique primary index on id is what the key lookup later has to report.
                table.Indexes.Add(new TableStructure.TableIndex($"{table.TableName}_index", new string[]{"id"}, true){ IndexIsPrimary = true});
                // The table is created before its indexes, because each index script refers to the
                // table by name.
                info.ExecuteNonQuery(dbInterface.ScriptStorage.GetCreateTable(table));
                if (table.Indexes.Count > 0) {
                    foreach (TableStructure.TableIndex index in table.Indexes) {
                        string sql = dbInterface.ScriptStorage.GetCreateIndex(index, table.TableName);
                        info.ExecuteNonQuery(sql);
                    }
                }
            }
            catch (Exception ex) {
                // Setup failures are logged and rethrown so the test fails with the original
                // exception.
                log.Error(ex);
                throw;
            }
            // The empty folderId and null newTable tell the finally block that neither a folder
            // nor a definition exists yet.
            string folderId = "";
            DatabaseTableDefinition newTable = null;
            try {
                // The integration folder points at the same connection string, so the service
                // reads the table just created.
                folderId = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(), DataBaseTypeEnum.Mysql, connectionString, "UnitTestDatabaseIntegration");
                string requestId = DatabaseDataService.Instance.StartGetAllTableFields(UserContextHolder.GetCurrent(),
                    table.TableName, "", folderId);
                // A status still Running after one minute means the wait timed out.
                var requestStatus = DatabaseDataService.Instance.GetRequestStatusWithTimeout(UserContextHolder.GetCurrent(),
                     requestId, TimeSpan.FromMinutes(1));

                // Only Running and Error are handled; any other status falls through to reading
                // the result.
                switch (requestStatus) {
                    case RequestStatus.Running:
                        throw new BusinessRuleException(string.Format("Timeout exceeded waiting for the request {0} to be completed.", requestId));
                    case RequestStatus.Error:
                        var error = DatabaseDataService.Instance.GetRequestError(UserContextHolder.GetCurrent(), requestId);
                        throw new BusinessRuleException(error);
                }
                IntegrationDefinitions.ParameterDefinition[] fields = DatabaseDataService.Instance.GetGetAllTableFieldsResult(UserContextHolder.GetCurrent(), requestId);

                // requestId is reused for the key-name request, so the field result has to be read
                // before this line. The key result is read further down with this new id.
                requestId = DatabaseDataService.Instance.StartGetAllKeyFieldNames(UserContextHolder.GetCurrent(),
                    table.TableName, "", folderId);
                requestStatus = DatabaseDataService.Instance.GetRequestStatusWithTimeout(UserContextHolder.GetCurrent(), requestId, TimeSpan.FromMinutes(1));
                switch (requestStatus) {
                    case RequestStatus.Running:
                        throw new BusinessRuleException(string.Format("Timeout exceeded waiting for the request {0} to be completed.", requestId));
                    case RequestStatus.Error:
                        var error = DatabaseDataService.Instance.GetRequestError(UserContextHolder.GetCurrent(), requestId);
                        throw new BusinessRuleException(error);
                }

                // Five columns were created, so exactly five reported fields are expected.
                FrameworkUnitTestAssertion.Assert(fields.Length == table.Fields.Count, "Fail. Count of fields does not match");

                foreach (TableStructure. TableFieldStructure field in table.Fields) {
                    var integrationField =  fields.FirstOrDefault(c => c.Name == field.Name);
                    // MySQL has no boolean column, so a bool field is expected to be reported as
                    // sbyte rather than as its declared type.
                    if (field.FieldType.FullName == typeof(bool).FullName) {
                    //MYSQL HACK. There is no bool type, we use int with length 1
                        FrameworkUnitTestAssertion.Assert(integrationField.TypeName == typeof(sbyte).FullName, 
                            $"Fail. Type of {field.Name} does not match to type of column from database");
                    } else {
                        FrameworkUnitTestAssertion.Assert(integrationField != null && 
                                                          integrationField.TypeName == field.FieldType.FullName, 
                            $"Fail. Type of {field.Name} does not match to type of column from database");
                    }
                }

                foreach (var field in table.Fields) {
                    var integrationField =  fields.FirstOrDefault(c => c.Name == field.Name);
                    // This compares database-level type names through the driver's synonym check,
                    // not the .NET type names compared above.
                    FrameworkUnitTestAssertion.Assert(integrationField != null && dbInterface.DBTypesAreSynonim(field.FieldDBType, integrationField.DBTypeName), 
                            $"Fail. Type of {field.Name} does not match to type of column from database");
                }
                
                foreach (var field in table.Fields) {
                    var integrationField =  fields.FirstOrDefault(c => c.Name == field.Name);
                    // The expected values are false for id and true for the other four columns.
                    FrameworkUnitTestAssertion.Assert(integrationField != null && integrationField.IsNullable == field.Nullable, 
                        $"Fail. Property Nullable of {field.Name} does not match to this property of column from database");
                }
                 // The primary index covers only id, so exactly one key, "id", must come back.
                 string[] keys = DatabaseDataService.Instance.GetGetAllKeyFieldNamesResult(UserContextHolder.GetCurrent(), requestId);
                 FrameworkUnitTestAssertion.Assert(keys.Count() == 1 && keys[0].Equals("id"), 
                    $"Fail. Keys were not get correctly");

                 // The definition is built from what the service reported, not from the local
                 // TableStructure, so the stored definition reflects the service's view of the
                 // table.
                 DatabaseTableDefinition table2 = new DatabaseTableDefinition()
                 {
                     TableName = table.TableName,
                     IsTableNameQuoted = true,
                     DefinitionId = null,
                     EntityName = table.TableName,
                     SchemaName = "",
                     Count = true,
                     GetAll = true,
                     Keys = keys,
                     Fields = fields,
                     IdentityColumn = ""
                 };

                // The per-row operations are enabled only when keys exist. With the key "id" all
                // six flags are set, and the assertions after AddTable expect each of them to be
                // true.
                if (keys != null && keys.Length > 0) {
                    table2.GetById = true;
                    table2.Insert = true;
                    table2.Update = true;
                    table2.InsertOrUpdate = true;
                    table2.Delete = true;
                    table2.Exists = true;
                }

                DatabaseTableDefinitionService.Instance.AddTable(UserContextHolder.GetCurrent(), folderId, table2);

                // The folder is new, so it should hold exactly the one definition just added.
                var integratedTables = DatabaseTableDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), folderId);
                FrameworkUnitTestAssertion.Assert(integratedTables.Length == 1, "Fail. Count of integrated tables != 1");
                newTable = integratedTables[0];
                FrameworkUnitTestAssertion.Assert(newTable != null && newTable.TableName == table.TableName, "Fail. Names of added table and integrated don't match" );
                FrameworkUnitTestAssertion.Assert(newTable != null && newTable.GetAll, "Fail. GetAll should equal true");
                FrameworkUnitTestAssertion.Assert(newTable != null && newTable.GetById, "Fail. GetById should equal true");
                FrameworkUnitTestAssertion.Assert(newTable != null && newTable.Insert, "Fail. Insert should equal true");
                FrameworkUnitTestAssertion.Assert(newTable != null && newTable.Update, "Fail. Update should equal true");
                FrameworkUnitTestAssertion.Assert(newTable != null && newTable.InsertOrUpdate, "Fail. InsertOrUpdate should equal true");
                FrameworkUnitTestAssertion.Assert(newTable != null && newTable.Delete, "Fail. Delete should equal true");
                FrameworkUnitTestAssertion.Assert(newTable != null && newTable.Exists, "Fail. Exists should equal true");
                FrameworkUnitTestAssertion.Assert(newTable != null && newTable.Count, "Fail. Count should equal true");
                // The stored definition's DefinitionId identifies the data type generated for it,
                // and that type is looked up by its full name.
                var t = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), newTable.DefinitionId);
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(t), "Fail. Generated type is empty");
                Type type = TypeUtilities.FindTypeByFullName(t, true);
                FrameworkUnitTestAssertion.Assert(type != null, "The Generated Data type is not available");
                foreach ( var field in table.Fields) {
                    // Property names are derived from column names through StringUtils, so the
                    // lookup goes through the same conversion.
                    var property = type.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName(field.Name));
                    FrameworkUnitTestAssertion.Assert(property != null, "The Generated Data type does not have a property '" + field.Name + " '");
                    Type realPropertyType = property.PropertyType;
                    // A nullable column may surface as Nullable<T>, so the wrapper is removed
                    // before comparing. For example, number_field becomes Nullable<Int32> and
                    // unwraps to Int32; a string property is not generic and stays as it is.
                    if (field.Nullable && realPropertyType.IsGenericType && realPropertyType.GetGenericTypeDefinition() == typeof(Nullable<>)) {
                        var converter = new NullableConverter(realPropertyType);
                        realPropertyType = converter.UnderlyingType;
                    }
                    FrameworkUnitTestAssertion.Assert(realPropertyType == field.FieldType, String.Format("The property {0} should be {1}", field.Name, field.FieldType.FullName));
                }
            } catch (Exception ex) {
                log.Error(ex);
                throw;
            } finally {
                // Cleanup only touches what was created: the definition when it was read back, and
                // the folder when its id was returned.
                if (!String.IsNullOrEmpty(folderId)) {
                    //Clear delete if some operations from the list above failed
                    if (newTable != null)
                        DatabaseTableDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), newTable.DefinitionId);
                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderId);
                }
                // table.TableName holds the final, possibly suffixed name, and "if exists" keeps
                // the drop from failing when the table is absent.
                info.ExecuteNonQuery(String.Format("drop table if exists {0}", table.TableName));
            }
        }
    }
}
