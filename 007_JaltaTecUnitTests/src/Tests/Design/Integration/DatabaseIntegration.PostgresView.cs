/*
 * Integration test that creates two PostgreSQL tables and a view joining them, registers the
 * database with the service layer, reads the view's columns through an asynchronous request,
 * stores the view as a definition, and checks that column types, settings and the generated data
 * type match the structure declared in code. The work runs in two phases: raw SQL sent through one
 * open ServerInfo connection creates the objects under unused names, then service calls work
 * against those names. Once the first phase succeeds, a finally block removes the service records
 * and drops the view and tables, whether or not the checks pass.
 */
namespace JaltaTec.UnitTests.Tests.Design.Integration {
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using TorveNor;
    using TorveNor.Data.ORMapper.DatabaseDrivers;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Services.DatabaseIntegration;
    using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;
    using TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions;
    using JaltaTec.UnitTests.Tests.Design.Database;
    using NUnit.Framework;
    using TorveNor.Utilities.FrameworkUnitTests;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Utilities;
    using TorveNor.Data.ORMapper;
    using TorveNor.Design.Flow.Mapping;
    using TorveNor.Design.Flow;

    public partial class DatabaseIntegration : IUnitTest {
        public void IntegrateWithPostGresView() {
            string connectionString = IntegrationSettings.GetSettings().PostgreConnectionString;
            if (string.IsNullOrEmpty(connectionString)) {
                // With no PostgreSQL connection string configured, the test is reported as missing
                // instead of being run against a database.
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
            }

            PostgreSqlDatabase driverInstance = PostgreSqlDatabase.GetInstance();
            // This connection is opened before either try block and carries all the raw DDL,
            // including the drops in the final finally block.
            var serverInfo = new ServerInfo { ServerConnection = driverInstance.CreateConnection(connectionString) };
            serverInfo.ServerConnection.Open();
            var table = new TableStructure { TableName = "simpletestmaintable" };
            var joinedTable = new TableStructure { TableName = "simpletestjointable" };
            string viewName = "simpletestview";
            var view = new TableStructure { TableName = viewName };
            try {
                // Each field gives the driver, column name, CLR type, nullability and a last
                // argument, which is 1 for the non-nullable id column and null for the others.
                table.Fields.Add(new TableStructure.TableFieldStructure(driverInstance, "id", typeof(string), false, 1));
                table.Fields.Add(new TableStructure.TableFieldStructure(driverInstance, "text_field", typeof(string), true, null));
                table.Fields.Add(new TableStructure.TableFieldStructure(driverInstance, "number_field", typeof(int), true, null));
                int counter = 0;
                // Picks a table name not already in use. If simpletestmaintable and
                // simpletestmaintable_0 both exist, the name becomes _0 with counter 1, then _1
                // with counter 2, and the loop stops on the free name simpletestmaintable_1.
                while (driverInstance.DoesTableExist(connectionString, table.TableName)) {
                    table.TableName = "simpletestmaintable" + "_" + counter;
                    counter++;
                }
                serverInfo.ExecuteNonQuery(driverInstance.ScriptStorage.GetCreateTable(table));

                joinedTable.Fields.Add(new TableStructure.TableFieldStructure(driverInstance, "join_id", typeof(string), false, 1));
                joinedTable.Fields.Add(new TableStructure.TableFieldStructure(driverInstance, "join_text_field", typeof(string), true, null));
                joinedTable.Fields.Add(new TableStructure.TableFieldStructure(driverInstance, "join_date_field", typeof(DateTime), true, null));
                // The counter is reset, so the join table's suffixes start again at _0.
                counter = 0;
                while (driverInstance.DoesTableExist(connectionString, joinedTable.TableName)) {
                    joinedTable.TableName = "simpletestjointable" + "_" + counter;

                    counter++;
                }
                serverInfo.ExecuteNonQuery(driverInstance.ScriptStorage.GetCreateTable(joinedTable));

                // The counter is not reset here, so view suffixes continue from where the join
                // table loop stopped. If that loop never ran, the first alternative is
                // simpletestview_0. If it ran twice, the first alternative is simpletestview_2.
                while (driverInstance.DoesViewExist(connectionString, view.TableName)) {
                    view.TableName = viewName + "_" + counter;
                    counter++;
                }
                // The selected columns can stay unqualified because the two tables share no column
                // names (id versus join_id and so on). The rows are joined through the where
                // clause on id = join_id.
                serverInfo.ExecuteNonQuery($"create view {view.TableName} as select id, text_field, number_field," +
                                  $"join_text_field, join_date_field from {table.TableName}, {joinedTable.TableName} " +
                                  $"where {table.TableName}.id = {joinedTable.TableName}.join_id");
                // These five fields are only the expected shape of the view, used for later
                // comparisons. They are not used to build the SQL, so they must be kept in step
                // with the select list above.
                view.Fields.Add(new TableStructure.TableFieldStructure(driverInstance, "id", typeof(string), false, 1));
                view.Fields.Add(new TableStructure.TableFieldStructure(driverInstance, "text_field", typeof(string), true, null));
                view.Fields.Add(new TableStructure.TableFieldStructure(driverInstance, "number_field", typeof(int), true, null));
                view.Fields.Add(new TableStructure.TableFieldStructure(driverInstance, "join_text_field", typeof(string), true, null));
                view.Fields.Add(new TableStructure.TableFieldStructure(driverInstance, "join_date_field", typeof(DateTime), true, null));
            } catch (Exception exception) {
                // The exception is logged and rethrown with its stack intact. A failure in this
                // phase skips the cleanup finally further down, so objects already created stay in
                // the database.
                this.log.Error(exception);
                throw;
            }

            // These start empty so the finally block can tell how far setup got. An empty id means
            // no database record was created, and null means no view definition exists to delete.
            var dataBaseId = "";
            DatabaseViewDefinition integrationView = null;
            try {
                // Registers the connection as a database record named after this test method. The
                // returned id later serves as the folder for view definitions and as the key for
                // deleting the record.
                dataBaseId = DatabaseDataService.Instance.CreateDatabaseData(
                    UserContextHolder.GetCurrent(),
                    DataBaseTypeEnum.PostgreSQL,
                    connectionString,
                    nameof(IntegrateWithPostGresView),
                    null,
                    false,
                    null);

                // Starts an asynchronous read of the view's columns in the public schema. The
                // returned request id is polled below.
                var requestId = DatabaseDataService.Instance.StartGetAllTableFields(
                    UserContextHolder.GetCurrent(),
                    view.TableName,
                    "public",
                    dataBaseId);
                // Waits up to one minute. A status still Executing after the wait counts as a
                // timeout, Error throws the stored error message, and any other status falls
                // through to reading the result.
                var status = DatabaseDataService.Instance.GetRequestStatusWithTimeout(
                    UserContextHolder.GetCurrent(),
                    requestId,
                    TimeSpan.FromMinutes(1));
                switch (status) {
                    case RequestStatus.Executing:
                        throw new BusinessRuleException($"Timeout exceeded waiting for the request {requestId} to be completed.");
                    case RequestStatus.Error:
                        var error = DatabaseDataService.Instance.GetRequestError(UserContextHolder.GetCurrent(), requestId);
                        throw new BusinessRuleException(error);
                }

                ParameterDefinition[] currentFields = DatabaseDataService.Instance.GetGetAllTableFieldsResult(
                    UserContextHolder.GetCurrent(),
                    requestId);

                //Check if all columns from table are resolved into view
                FrameworkUnitTestAssertion.Assert(
                    currentFields.Length == view.Fields.Count,
                    "Fail. Count of fields does not match");

                //Check if types matched
                foreach (TableStructure.TableFieldStructure field in view.Fields) {
                    // A column missing from the database result leaves currentField null, which
                    // fails the assertion instead of throwing.
                    ParameterDefinition currentField = currentFields.FirstOrDefault(c => c.Name == field.Name);
                    FrameworkUnitTestAssertion.Assert(
                        currentField != null && currentField.TypeName == field.FieldType.FullName,
                        $"Fail. Type of {field.Name} does not match to type of column from database");
                }

                // Check if DB types matched
                foreach (TableStructure.TableFieldStructure field in view.Fields) {
                    // Database type names are compared with the driver's DBTypesAreSynonim instead
                    // of string equality.
                    ParameterDefinition currentField = currentFields.FirstOrDefault(c => c.Name == field.Name);
                    FrameworkUnitTestAssertion.Assert(
                        currentField != null && driverInstance.DBTypesAreSynonim(field.FieldDBType, currentField.DBTypeName),
                        $"Fail. Type of {field.Name} does not match to type of column from database");
                }

                //Add view
                var definition = new DatabaseViewDefinition();
                // The name is marked as quoted. DefinitionId is left null here; the id used later
                // comes from the definition read back from GetByFolderID.
                definition.TableName = view.TableName;
                definition.IsTableNameQuoted = true;
                definition.DefinitionId = null;
                definition.EntityName = view.TableName;
                definition.SchemaName = "public";
                definition.Count = true;
                definition.GetAll = true;
                // The definition takes the columns as the database reported them, not the ones
                // declared in code.
                definition.Fields = currentFields;
                integrationView = definition;

                DatabaseViewDefinitionService.Instance.AddView(UserContextHolder.GetCurrent(), dataBaseId, integrationView);

                //Check if view integrated
                var integratedViews = DatabaseViewDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), dataBaseId);
                // Exactly one view is expected because the database record was created by this
                // test and holds only the view just added.
                FrameworkUnitTestAssertion.Assert(integratedViews.Length == 1, "Fail. Count of integrated views != 1");
                // The local definition is replaced with the stored one, so the remaining checks
                // and the cleanup use the DefinitionId the service stored.
                integrationView = integratedViews[0];
                FrameworkUnitTestAssertion.Assert(integrationView != null && integrationView.TableName == view.TableName,
                    "Fail. Names of added and integrated views don't match");

                //Check if integrated view by settigs
                FrameworkUnitTestAssertion.Assert(integrationView != null && integrationView.GetAll, "Fail. GetAll should equal true");
                FrameworkUnitTestAssertion.Assert(integrationView != null && integrationView.Count, "Fail. Count should equal true");

                //Check if types are matched
                foreach (ParameterDefinition field in integrationView.Fields) {
                    // Stored fields are compared with the columns read earlier, so this checks
                    // that AddView kept the CLR type names it was given.
                    ParameterDefinition currentField = currentFields.FirstOrDefault(c => c.Name == field.Name);
                    FrameworkUnitTestAssertion.Assert(
                        currentField != null && currentField.TypeName == field.TypeName,
                        $"Fail. Type of {field.Name} does not match to type of column from database");
                }

                //Check if types are matched
                foreach (ParameterDefinition field in integrationView.Fields) {
                    // Same round-trip check for database type names, again through the driver's
                    // synonym comparison.
                    ParameterDefinition currentField = currentFields.FirstOrDefault(c => c.Name == field.Name);
                    FrameworkUnitTestAssertion.Assert(
                        currentField != null && driverInstance.DBTypesAreSynonim(field.DBTypeName, currentField.DBTypeName),
                        $"Fail. Type of {field.Name} does not match to type of column from database");
                }

                // The generated data type is looked up by the stored definition's id and then
                // resolved to a runtime Type by its full name.
                string dynamicTypeName = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), integrationView.DefinitionId);
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(dynamicTypeName), "Fail. Generated type is empty");
                var type = TypeUtilities.FindTypeByFullName(dynamicTypeName, true);
                FrameworkUnitTestAssertion.Assert(type != null, "The Generated Data type is not available");

                foreach (TableStructure.TableFieldStructure field in view.Fields) {
                    // Property names come from column names through
                    // GetPropertyNameFromDataBaseFieldName, so the lookup depends on that mapping.
                    var prop = type.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName(field.Name));
                    FrameworkUnitTestAssertion.AssertNotNull(prop, "The Generated Data type does not have a property '" + field.Name + " '");
                    var typeToCheck = prop.PropertyType;
                    // Nullable value columns unwrap to their underlying type. For example,
                    // number_field is nullable int, so a property of type int? becomes int and
                    // matches typeof(int). String properties are not generic and are compared
                    // unchanged.
                    if (field.Nullable && typeToCheck.IsGenericType && typeToCheck.GetGenericTypeDefinition() == typeof(Nullable<>)) {
                        var converter = new NullableConverter(typeToCheck);
                        typeToCheck = converter.UnderlyingType;
                    }

                    FrameworkUnitTestAssertion.Assert(typeToCheck == field.FieldType, $"The property {field.Name} should be {field.FieldType.FullName}");
                }
            } catch (Exception exception) {
                this.log.Error(exception);
                throw;
            } finally {
                // The view definition is deleted before the database record that holds it, and
                // both only if setup reached that point.
                if (!string.IsNullOrEmpty(dataBaseId)) {
                    if (integrationView != null) {
                        DatabaseViewDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), integrationView.DefinitionId);
                    }

                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), dataBaseId);
                }

                // drop view and tables
                serverInfo.ExecuteNonQuery($"drop view {view.TableName}");
                serverInfo.ExecuteNonQuery($"drop table {"public"}.{table.TableName}");
                serverInfo.ExecuteNonQuery($"drop table {"public"}.{joinedTable.TableName}");
            }
        }

    }
}
