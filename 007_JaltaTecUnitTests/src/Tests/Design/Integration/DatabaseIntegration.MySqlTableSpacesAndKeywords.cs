/*
 * Checks that a MySQL table whose name has spaces, with columns named "Field with space" and
 * "PLAN", can be read into the service layer's table definitions. It creates a real table through
 * the MySQL driver and registers a database data folder for the same connection. It then fetches
 * the table's fields through a request polled with a one-minute timeout and stores a definition
 * built from them. Finally it checks the stored definition and its generated type against the
 * original columns. The finally block deletes only what was recorded in folderId and createdTable,
 * then drops the physical table.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    public partial class DatabaseIntegration : IUnitTest
    {
        public void IntegrateWithMYSQLTableSpacesAndKeywords()
        {
            var connectionString = IntegrationSettings.GetSettings().MySqlConnectionString;
            // When no MySQL connection string is configured, the test is reported as missing.
            if (string.IsNullOrEmpty(connectionString))
            {
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
            }

            var dbInterface = MYSQLDatabaseInterface.GetInstance();

            var server = new ServerInfo
            {
                ServerConnection = dbInterface.CreateConnection(connectionString)
            };

            // This one open connection is used both to create the table and to drop it at the end.
            server.ServerConnection.Open();

            var table = new TableStructure()
            {
                TableName = "Simple Test Table"
            };

            try
            {
                // "id" is the only non-nullable column; the other two are nullable strings.
                table.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "id", typeof(string), false, 1));
                table.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "Field with space", typeof(string), true, null));
                table.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "PLAN", typeof(string), true, null));

                var i = 0;
                // Picks the first free name: if "Simple Test Table" exists, it tries "Simple Test
                // Table_0", then "Simple Test Table_1", and so on.
                while (dbInterface.DoesTableExist(connectionString, table.TableName))
                {
                    table.TableName = $"Simple Test Table_{i}";
                    i++;
                }

                server.ExecuteNonQuery(dbInterface.ScriptStorage.GetCreateTable(table), -1);
            }
            catch (Exception ex)
            {
                // Logged and rethrown before any folder or definition exists, so nothing in the
                // service layer needs cleaning up yet.
                log.Error(ex);
                throw;
            }

            // These start empty and null so the finally block can tell which service-layer objects
            // were actually created.
            var folderId = "";
            DatabaseTableDefinition createdTable = null;
            try
            {
                folderId = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(), DataBaseTypeEnum.MySql, connectionString, nameof(IntegrateWithMYSQLTableSpacesAndKeywords), null, false);

                var requestId = DatabaseDataService.Instance.StartGetAllTableFields(UserContextHolder.GetCurrent(), table.TableName, "", folderId);
                var status = DatabaseDataService.Instance.GetRequestStatusWithTimeout(UserContextHolder.GetCurrent(), requestId, TimeSpan.FromMinutes(1));
                // Only Timeout and Error stop the test here; any other status goes on to read the
                // fetched fields.
                switch (status)
                {
                    case RequestStatus.Timeout:
                        throw new BusinessRuleException($"Timeout exceeded waiting for the request {requestId} to be completed.");
                    case RequestStatus.Error:
                        var errorMessage = DatabaseDataService.Instance.GetRequestError(UserContextHolder.GetCurrent(), requestId);
                        throw new BusinessRuleException(errorMessage);
                }

                var allTableFields = DatabaseDataService.Instance.GetGetAllTableFieldsResult(UserContextHolder.GetCurrent(), requestId);

                // The name is flagged as quoted and reused as the entity name; no keys or identity
                // column are given, and the fields are exactly those the request returned.
                var tableDefinition = new DatabaseTableDefinition()
                {
                    TableName = table.TableName,
                    IsTableNameQuoted = true,
                    DefinitionId = null,
                    EntityName = table.TableName,
                    SchemaName = "",
                    Count = true,
                    GetAll = true,
                    Keys = new string[0],
                    Fields = allTableFields,
                    IdentityColumn = "",
                };

                DatabaseTableDefinitionService.Instance.AddTable(UserContextHolder.GetCurrent(), folderId, tableDefinition);

                var tables = DatabaseTableDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), folderId);

                // The folder was just created by this test, so exactly one definition is expected
                // in it.
                FrameworkUnitTestAssertion.Assert(tables.Length == 1, "Fail. Count of integrated tables != 1");
                createdTable = tables[0];
                FrameworkUnitTestAssertion.Assert(createdTable != null && createdTable.TableName == table.TableName, "Fail. Names of added table and integrated don't match");
                foreach (var field in table.Fields)
                {
                    FrameworkUnitTestAssertion.Assert(createdTable != null && createdTable.Fields.Any(fl => fl.Name == field.Name), $"Fail. Integrated table does not have {field.Name} column");
                }

                var dynamicTypeName = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), createdTable.DefinitionId);
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(dynamicTypeName), "Fail. Generated type is empty");

                var dynamicType = TypeUtilities.FindTypeByFullName(dynamicTypeName);
                FrameworkUnitTestAssertion.Assert(dynamicType != null, "The Generated Data type is not available");

                foreach (var original in table.Fields)
                {
                    // Property names are derived by
                    // StringUtils.GetPropertyNameFromDataBaseFieldName, so spaced or keyword
                    // column names must map to a property that exists on the generated type.
                    PropertyInfo dynprop = dynamicType.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName(original.Name));
                    FrameworkUnitTestAssertion.Assert(dynprop != null, "The Generated Data type does not have a property '" + original.Name + " '");
                    Type t = dynprop.PropertyType;
                    // A Nullable<T> property is unwrapped to T before the comparison; string
                    // properties are not generic, so they are compared as they are.
                    if (original.Nullable && t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        NullableConverter nullableConverter = new NullableConverter(t);
                        t = nullableConverter.UnderlyingType;
                    }

                    FrameworkUnitTestAssertion.Assert(t == original.FieldType, $"The property {original.Name} should be {original.FieldType.FullName}");
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                if (!string.IsNullOrEmpty(folderId))
                {
                    // The definition is deleted before its folder, and only if it was read back.
                    if (createdTable != null)
                        DatabaseTableDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), createdTable.DefinitionId);
                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderId);
                }

                // Runs whether or not the service steps succeeded; the name comes from
                // GetSafeTableName, and "if exists" keeps the drop from failing when the table was
                // never created.
                server.ExecuteNonQuery($"drop table if exists {dbInterface.GetSafeTableName(table.TableName)}", -1);
            }
        }
    }
}
