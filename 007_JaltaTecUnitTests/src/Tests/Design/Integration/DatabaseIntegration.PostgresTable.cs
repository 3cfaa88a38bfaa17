/*
 * Runs an end-to-end check of PostgreSQL table integration. It creates a scratch table, registers
 * the database as an integration source and reads the table's columns and key names back through
 * asynchronous requests. It then registers a table definition and checks the generated dynamic
 * type's properties against the columns it created. Setup errors are logged and rethrown. The `id`
 * and `integratedTable` locals are shared between the integration phase and the `finally` block,
 * which uses them to decide which registrations to remove before dropping the table.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Tests.Design.Shared;
using JaltaTec.UnitTests.Util;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.DataTypes;
using TorveNor.Design.Relational;
using TorveNor.Design.ProcessData;
using TorveNor.Design.UnitTests;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Integration;
using TorveNor.ServiceLayer.Actions.ReportingArtifacts;
using TorveNor.ServiceLayer.DataTypeService;
using TorveNor.ServiceLayer.Reporting;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Membership;
using TorveNor.Utilities;
using TorveNor.Utilities.Expressions;
using NUnit.Framework;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer.Services;
using static TorveNor.Data.ORMapper.TableStructure;
using System.Reflection;
using JaltaTec.UnitTests.Tests.Design.Shared.Database;
using TorveNor.ServiceLayer.Services.Context;
using TorveNor.ServiceLayer.Services.Database;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.AzureTables;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Integration;

public partial class DatabaseIntegration : IUnitTest
{
   /// <summary>
   /// Needs a PostgreSQL connection string from the integration settings, and writes to and drops
   /// tables in the `public` schema of that database.
   /// </summary>
   public void IntegrateWithPostGresTable()
   {
            string connectionString = IntegrationSettings.GetSettings().PostgreConnectionString;
            // With no connection string, the test is reported as missing through
            // `AssertTestMissing` rather than failing on a connection attempt.
            if (string.IsNullOrEmpty(connectionString))
            {
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
            }

            var pg = PostgreSqlDatabase.GetInstance();
            ServerInfo server = new()
            {
                ServerConnection = pg.CreateConnection(connectionString)
            };
            // The connection is opened outside both try blocks. It serves the create, alter and
            // drop statements, so a failure here leaves nothing to clean up.
            server.ServerConnection.Open();

            TableStructure tableStructure = new TableStructure
            {
                TableName = "simpletesttable"
            };

            try
            {
                // Column order and nullability here are the expected values. The metadata
                // assertions below compare against them: `id` is the only non-nullable column.
                tableStructure.Fields.Add(new TableFieldStructure(pg, "id", typeof(string), false, 1));
                tableStructure.Fields.Add(new TableFieldStructure(pg, "text_field", typeof(string), true));
                tableStructure.Fields.Add(new TableFieldStructure(pg, "number_field", typeof(int), true));
                tableStructure.Fields.Add(new TableFieldStructure(pg, "date_field", typeof(DateTime), true));
                tableStructure.Fields.Add(new TableFieldStructure(pg, "bool_field", typeof(bool), true));

                int i = 0;
                // Picks an unused table name. If `simpletesttable` and `simpletesttable_0` both
                // exist, the first pass sets `_0` (i becomes 1), that exists too, the second pass
                // sets `_1` and the loop stops, so the table is `simpletesttable_1`.
                while (pg.DoesTableExist(connectionString, tableStructure.TableName))
                {
                    tableStructure.TableName = string.Format("{0}_{1}", "simpletesttable", i);
                    i++;
                }
                // Must follow the name loop because the index name is built from the final table
                // name.
                tableStructure.Indexes.Add(new TableIndex(string.Format("{0}_index", tableStructure.TableName), new[] { "id" }, true) { IndexIsPrimary = true });

                // The table is created first and the primary key is added by a separate ALTER.
                // That key is what the key-name request later has to report as exactly `id`.
                server.ExecuteNonQuery(pg.ScriptStorage.GetCreateTable(tableStructure));
                var script = string.Format("ALTER TABLE {0} ADD PRIMARY KEY ({1})", tableStructure.TableName, "id");
                server.ExecuteNonQuery(script);
            }
            catch (Exception e)
            {
                this.log.Error(e);
                throw;
            }

            // Stays empty until the integration record is created, so the `finally` block can tell
            // whether there is a record to delete.
            String id = "";
            DatabaseTableDefinition integratedTable = null;

            try
            {
                // Integration DB 
                id = DatabaseDataService.Instance.CreateDatabaseData(
                    UserContextHolder.GetCurrent(),
                    DataBaseTypeEnum.PostgreSql,
                    connectionString,
                    "IntegrateWithPostGresTable");
                // Starts an asynchronous column-metadata request against the `public` schema of
                // the integration record just created, and returns a request id to poll.
                string requestId =
                    DatabaseDataService.Instance.StartGetAllTableFields(UserContextHolder.GetCurrent(),
                        tableStructure.TableName, "public", id);

                IAsyncService asyncService = DatabaseDataService.Instance;
                // Blocks for up to one minute. A timeout or an error status is turned into a
                // `BusinessRuleException` so the result is never read from an unfinished request.
                RequestStatus requestStatus = asyncService.GetRequestStatusWithTimeout(
                    UserContextHolder.GetCurrent(), requestId, TimeSpan.FromMinutes(1));
                if (requestStatus == RequestStatus.Timeout)
                    throw new BusinessRuleException(string.Format("Timeout exceeded waiting for the request {0} to be completed.", requestId));
                if (requestStatus == RequestStatus.Error)
                    throw new BusinessRuleException(asyncService.GetRequestError(UserContextHolder.GetCurrent(), requestId));

                ParameterDefinition[] parameterDefinitions =
                    DatabaseDataService.Instance.GetGetAllTableFieldsResult(UserContextHolder.GetCurrent(),
                        requestId);

                // `requestId` is reused for the key-name request. From here on it refers to this
                // second request, which is the one `GetGetAllKeyFieldNamesResult` reads below.
                requestId =
                    DatabaseDataService.Instance.StartGetAllKeyFieldNames(UserContextHolder.GetCurrent(),
                        tableStructure.TableName, "public", id);

                requestStatus = asyncService.GetRequestStatusWithTimeout(
                    UserContextHolder.GetCurrent(), requestId, TimeSpan.FromMinutes(1));
                if (requestStatus == RequestStatus.Timeout)
                    throw new BusinessRuleException(string.Format("Timeout exceeded waiting for the request {0} to be completed.", requestId));
                if (requestStatus == RequestStatus.Error)
                    throw new BusinessRuleException(asyncService.GetRequestError(UserContextHolder.GetCurrent(), requestId));

                // The count check together with the per-name lookups below means every created
                // column must appear exactly once by name in the returned metadata.
                FrameworkUnitTestAssertion.Assert(parameterDefinitions.Length == tableStructure.Fields.Count,
                    "Fail. Count of fields does not match");
                // Compares CLR type names, for example `System.Int32` for `number_field` and
                // `System.DateTime` for `date_field`.
                foreach (var field in tableStructure.Fields)
                {
                    var parameterDefinition = parameterDefinitions.FirstOrDefault(c => c.Name == field.Name);
                    FrameworkUnitTestAssertion.Assert(
                        parameterDefinition != null && parameterDefinition.TypeName == field.FieldType.FullName,
                        $"Fail. Type of {field.Name} does not match to type of column from database");
                }

                // Database type names are compared through `DBTypesAreSynonim` instead of string
                // equality, so differing spellings of the same PostgreSQL type still match.
                foreach (var field in tableStructure.Fields)
                {
                    var parameterDefinition = parameterDefinitions.FirstOrDefault(c => c.Name == field.Name);
                    FrameworkUnitTestAssertion.Assert(
                        parameterDefinition != null &&
                        pg.DBTypesAreSynonim(field.FieldDBType, parameterDefinition.DBTypeName),
                        $"Fail. Type of {field.Name} does not match to type of column from database");
                }

                // Only `id` was declared non-nullable, so only it should report `IsNullable` as
                // false.
                foreach (var field in tableStructure.Fields)
                {
                    var parameterDefinition = parameterDefinitions.FirstOrDefault(c => c.Name == field.Name);
                    FrameworkUnitTestAssertion.Assert(
                        parameterDefinition != null &&
                        parameterDefinition.IsNullable == field.Nullable,
                        $"Fail. Property Nullable of {field.Name} does not match to this property of column from database");
                }

                string[] keyFieldNames = DatabaseDataService.Instance.GetGetAllKeyFieldNamesResult(
                    UserContextHolder.GetCurrent(),
                    requestId);

                FrameworkUnitTestAssertion.Assert(keyFieldNames.Count() == 1 && keyFieldNames[0].Equals("id"),
                    "Fail. Keys were not get correctly");

                // Built from the fetched metadata with `DefinitionId` left null. The stored copy
                // read back after `AddTable` replaces this object.
                integratedTable = new DatabaseTableDefinition
                {
                    TableName = tableStructure.TableName,
                    IsTableNameQuoted = true,
                    DefinitionId = null,
                    EntityName = tableStructure.TableName,
                    SchemaName = "public",
                    Count = true,
                    GetAll = true,
                    Keys = keyFieldNames,
                    Fields = parameterDefinitions,
                    IdentityColumn = "",
                };

                // Key-based operations are enabled only when the table has keys. Here there is one
                // key, so all six are switched on, which the assertions after the read-back
                // expect.
                if (keyFieldNames != null && keyFieldNames.Length > 0)
                {
                    integratedTable.GetById = true;
                    integratedTable.Insert = true;
                    integratedTable.Update = true;
                    integratedTable.InsertOrUpdate = true;
                    integratedTable.Delete = true;
                    integratedTable.Exists = true;
                }

                //not set "Ordering"

                DatabaseTableDefinitionService.Instance.AddTable(UserContextHolder.GetCurrent(), id, integratedTable);
                // The integration record is new, so exactly one table definition should be stored
                // under its id.
                var tableDefinitions =
                    DatabaseTableDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), id);

                FrameworkUnitTestAssertion.Assert(tableDefinitions.Length == 1,
                    "Fail. Count of integrated tables != 1");
                // Replaces the local object with the stored definition, so the `DefinitionId` used
                // for the type lookup and for cleanup is the one the service holds.
                integratedTable = tableDefinitions[0];

                FrameworkUnitTestAssertion.Assert(integratedTable != null
                                                  && integratedTable.TableName == tableStructure.TableName,
                    "Fail. Names of added table and integrated don't match");

                FrameworkUnitTestAssertion.Assert(integratedTable != null &&
                                                  integratedTable.GetAll, "Fail. GetAll should equal true");
                FrameworkUnitTestAssertion.Assert(integratedTable != null &&
                                                  integratedTable.GetById, "Fail. GetById should equal true");
                FrameworkUnitTestAssertion.Assert(integratedTable != null &&
                                                  integratedTable.Insert, "Fail. Insert should equal true");
                FrameworkUnitTestAssertion.Assert(integratedTable != null &&
                                                  integratedTable.Update, "Fail. Update should equal true");
                FrameworkUnitTestAssertion.Assert(integratedTable != null &&
                                                  integratedTable.InsertOrUpdate, "Fail. InsertOrUpdate should equal true");
                FrameworkUnitTestAssertion.Assert(integratedTable != null &&
                                                  integratedTable.Delete, "Fail. Delete should equal true");
                FrameworkUnitTestAssertion.Assert(integratedTable != null &&
                                                  integratedTable.Exists, "Fail. Exists should equal true");
                FrameworkUnitTestAssertion.Assert(integratedTable != null &&
                                                  integratedTable.Count, "Fail. Count should equal true");

                // The dynamic type is looked up by the stored definition's id. An empty name means
                // no type was generated for the table.
                string typeName =
                    DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(),
                        integratedTable.DefinitionId);
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(typeName),
                    "Fail. Generated type is empty");

                Type type = TypeUtilities.FindTypeByFullName(typeName, true);
                FrameworkUnitTestAssertion.Assert(type != null,
                    $"The Generated Data type is not available");
                foreach (TableFieldStructure tableField in tableStructure.Fields)
                {
                    // Property names are derived from column names through
                    // `StringUtils.GetPropertyNameFromDataBaseFieldName`, so the lookup uses the
                    // same conversion the generated type is expected to follow.
                    PropertyInfo property = type.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName(tableField.Name));
                    FrameworkUnitTestAssertion.Assert(property != null,
                        $"The Generated Data type does not have a property '{tableField.Name} '");

                    Type propertyType = property.PropertyType;
                    // Nullable value-type columns are unwrapped before comparison, for example
                    // `number_field` as `int?` becomes `int`. Nullable `string` columns are not
                    // generic types and pass through unchanged.
                    if (tableField.Nullable && propertyType.IsGenericType &&
                        propertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        var nullableConverter = new System.ComponentModel.NullableConverter(propertyType);

                        propertyType = nullableConverter.UnderlyingType;
                    }
                    FrameworkUnitTestAssertion.Assert(propertyType == tableField.FieldType,
                        $"The property {tableField.Name} should be {tableField.FieldType.FullName}");

                }


            }
            catch (Exception e)
            {
                this.log.Error(e);
                throw;
            }
            finally
            {
                // IDFolder not created so id is ""
                if (!string.IsNullOrEmpty(id))
                {
                    // The table definition is removed before the integration record it belongs to.
                    if (integratedTable != null)
                        DatabaseTableDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(),
                            integratedTable.DefinitionId);
                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), id);
                }

                // Runs whether or not the integration steps succeeded, dropping the scratch table
                // under its final, schema-qualified name.
                server.ExecuteNonQuery(string.Format("drop table {0}.{1}", "public", tableStructure.TableName));

            }
        }
}
