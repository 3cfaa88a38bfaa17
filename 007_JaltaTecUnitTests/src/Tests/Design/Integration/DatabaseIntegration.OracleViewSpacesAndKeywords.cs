/*
 * Runs an Oracle integration test end to end for a view whose name contains spaces and whose
 * columns are aliased to a name with spaces and to the word rule. It creates two uniquely named
 * tables and a quoted view joining them over a raw connection. It then registers the connection as
 * a database-integration folder and asks the service for the view's columns, comparing them with
 * the expected TableStructure. It adds the view definition and checks the stored definition and
 * its generated CLR type. The finally block deletes the service records and drops the view and
 * both tables.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    public partial class DatabaseIntegration: IUnitTest
    {
        public void IntegrateWithOracleViewSpacesAndKeywords()
        {
            var connString = IntegrationSettings.GetSettings().OracleConnectionString;

            // Without a connection string the test is reported as missing rather than run against
            // a database.
            if (string.IsNullOrEmpty(connString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            OracleDatabaseInterface dbInterface = OracleDatabaseInterface.GetInstance();
            ServerInfo serverInfo = new ServerInfo
            {
                ServerConnection = dbInterface.CreateConnection(connString),
            };
            // The raw connection is used for DDL only: creating and dropping the tables and the
            // view. All checks go through the integration services.
            serverInfo.ServerConnection.Open();

            TableStructure tableStructure = new TableStructure() {TableName = "SimpleTestMainTable"};
            TableStructure joinTableStructure = new TableStructure() {TableName = "SimpleTestJoinTable"};
            string viewName = "Simple Test View";
            // The stored name keeps the double quotes, so the create and drop statements use a
            // quoted identifier that keeps the spaces and the lower case. viewName stays unquoted
            // for existence checks and the field request.
            TableStructure viewStructure = new TableStructure() {TableName = $"\"{viewName}\""};
            string folderId;
            DatabaseViewDefinition view;
            try
            {
                // The key column gets its SQL type from KeyFieldConverter and is declared not
                // nullable. The remaining columns are nullable and take their SQL type from
                // dbInterface.
                tableStructure.Fields.Add(new TableStructure.TableFieldStructure("ID", typeof(string),
                                                                      new KeyFieldConverter(dbInterface).GetSqlDataType(),
                                                                      false, 1));
                tableStructure.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "TEXT_FIELD", typeof(string), true));
                tableStructure.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "NUMBER_FIELD", typeof(int), true));

                int counter = 0;
                // Picks a free table name by adding a suffix. If SimpleTestMainTable and
                // SimpleTestMainTable_0 both exist, the loop sets _0 (counter 1), then _1 (counter
                // 2), and stops once _1 is free.
                while (dbInterface.DoesTableExist(connString, tableStructure.TableName))
                {
                    tableStructure.TableName = $"{"SimpleTestMainTable"}_{counter}";
                    counter++;
                }
                serverInfo.ExecuteNonQuery(dbInterface.ScriptStorage.GetCreateTable(tableStructure));


                joinTableStructure.Fields.Add(new TableStructure.TableFieldStructure("JOIN_ID", typeof(string),
                                                                          new KeyFieldConverter(dbInterface).GetSqlDataType(),
                                                                          false, 1));
                joinTableStructure.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "JOIN_TEXT_FIELD", typeof(string), true));
                joinTableStructure.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "JOIN_DATE_FIELD", typeof(DateTime), true));

                counter = 0;
                while (dbInterface.DoesTableExist(connString, joinTableStructure.TableName))
                {
                    joinTableStructure.TableName = $"{"SimpleTestJoinTable"}_{counter}";
                    counter++;
                } serverInfo.ExecuteNonQuery(dbInterface.ScriptStorage.GetCreateTable(joinTableStructure));

                // counter carries on from the value the join-table loop left it at. For example,
                // if that loop left it at 0 and the view exists, the name becomes "Simple Test
                // View_0".
                while (dbInterface.DoesViewExist(connString, viewName))
                {
                    viewName = $"{"Simple Test View"}_{counter}";
                    viewStructure.TableName = $"\"{"Simple Test View"}_{counter}\"";
                    counter++;
                }

                // Unquoted column names are stored by Oracle in upper case, while the quoted
                // aliases "field with space" and "rule" keep their exact spelling. The where
                // clause joins the two tables on id = join_id.
                serverInfo.ExecuteNonQuery($"create view {viewStructure.TableName} as select id, text_field as \"field with space\", number_field as \"rule\",join_text_field, join_date_field " + 
                                           $"from {tableStructure.TableName}, {joinTableStructure.TableName} where {tableStructure.TableName}.id = {joinTableStructure.TableName}.join_id");

                // The expected view columns use the names Oracle reports: upper case for the
                // unquoted columns and the exact alias text for the two quoted ones. The service
                // results are matched against these names.
                viewStructure.Fields.Add(new TableStructure.TableFieldStructure("ID", typeof(string),
                                                                    new KeyFieldConverter(dbInterface).GetSqlDataType(),
                                                                    false, 1));
                viewStructure.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "field with space", typeof(string), true));
                viewStructure.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "rule", typeof(int), true));
                viewStructure.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "JOIN_TEXT_FIELD", typeof(string), true));
                viewStructure.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "JOIN_DATE_FIELD", typeof(DateTime), true));
            }
            catch (Exception ex)
            {
                // Setup errors are logged and rethrown with the original stack. This block has no
                // finally, so cleanup below covers only the second phase.
                log.Error(ex);
                throw;
            }

            // These start empty so the finally block can tell whether a folder or a view
            // definition was actually created before trying to delete it.
            folderId = "";
            view = null;
            try
            {
                // Registers the Oracle connection as an integration folder. The returned id scopes
                // every later field request, view addition and deletion.
                folderId = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(), DataBaseTypeEnum.Oracle, connString,
                                                                             "UnitTestIntegrateWithOracleView", null, false, null);

                // The field lookup is asynchronous and keyed by the unquoted view name with an
                // empty schema. The request id is used for waiting and for fetching the result.
                var requestId = DatabaseDataService.Instance.StartGetAllTableFields(UserContextHolder.GetCurrent(), viewName, "", folderId);

                // Waits at most one minute for the request to finish.
                var status = DatabaseDataService.Instance.GetRequestStatusWithTimeout(UserContextHolder.GetCurrent(), requestId, TimeSpan.FromMinutes(1));

                // Only Timeout and Failed are turned into exceptions, and Failed carries the
                // service's error text. Any other status falls through to reading the result.
                switch (status)
                {
                    case RequestStatus.Timeout:
                        throw new BusinessRuleException($"Timeout exceeded waiting for the request {requestId} to be completed.");
                    case RequestStatus.Failed: {
                        var errMsg = DatabaseDataService.Instance.GetRequestError(UserContextHolder.GetCurrent(), requestId);
                        throw new BusinessRuleException(errMsg);
                    }
                }

                var fields = DatabaseDataService.Instance.GetGetAllTableFieldsResult(UserContextHolder.GetCurrent(), requestId);

                // The view must report exactly as many columns as the five expected.
                FrameworkUnitTestAssertion.Assert(fields.Length == viewStructure.Fields.Count, "Fail. Count of fields does not match");

                foreach (TableStructure.TableFieldStructure f in viewStructure.Fields)
                {
                    var field = fields.FirstOrDefault(c => c.Name == f.Name);

                    // Expected CLR mappings: an int column is expected to come back as decimal and
                    // a bool column as short. Any other type must match exactly, for example
                    // string stays string.
                    if (f.FieldType.FullName == typeof(int).FullName)
                        FrameworkUnitTestAssertion.Assert(field.TypeName == typeof(decimal).FullName,
                                             $"Fail. Type of {f.Name} does not match to type of column from database");
                    else if (f.FieldType.FullName == typeof(bool).FullName)
                        FrameworkUnitTestAssertion.Assert(field.TypeName == typeof(short).FullName,
                                             $"Fail. Type of {f.Name} does not match to type of column from database");
                    else
                        FrameworkUnitTestAssertion.Assert(field.TypeName == f.FieldType.FullName,
                                             $"Fail. Type of {f.Name} does not match to type of column from database");
                }

                foreach (TableStructure.TableFieldStructure f in viewStructure.Fields)
                {
                    var field = fields.FirstOrDefault(c => c.Name == f.Name);

                    // A second pass compares database type names. DBTypesAreSynonim is used rather
                    // than string equality, so equivalent spellings are accepted.
                    FrameworkUnitTestAssertion.Assert(field != null && dbInterface.DBTypesAreSynonim(f.FieldDBType, field.DBTypeName),
                                         $"Fail. Type of {f.Name} does not match to type of column from database");
                }

                // The definition is built from the fields the service returned. Because the table
                // and entity names include the quotes, IsTableNameQuoted is true. Count and GetAll
                // are set here and read back below.
                var databaseView = new DatabaseViewDefinition
                                   {
                                       TableName = viewStructure.TableName,
                                       IsTableNameQuoted = true,
                                       DefinitionId = null,
                                       EntityName = viewStructure.TableName,
                                       SchemaName = "",
                                       Count = true,
                                       GetAll = true,
                                       Fields = fields
                                   };

                DatabaseViewDefinitionService.Instance.AddView(UserContextHolder.GetCurrent(), folderId, databaseView);

                // check what we have in database integration folder
                var views = DatabaseViewDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), folderId);

                // The folder was created for this test, so it must hold exactly the one view just
                // added.
                FrameworkUnitTestAssertion.Assert(views.Length ==1, "Fail. Count of integrated views != 1");

                view = views[0];

                // The stored definition must keep the quoted name and the Count and GetAll flags
                // it was added with.
                FrameworkUnitTestAssertion.Assert(view != null && view.TableName == viewStructure.TableName, "Fail. Names of added and integrated views don't match");
                FrameworkUnitTestAssertion.Assert(view != null && view.GetAll, "Fail. GetAll should equal true");
                FrameworkUnitTestAssertion.Assert(view != null && view.Count, "Fail. Count should equal true");

                // assertion of fields
                foreach (ParameterDefinition f in view.Fields)
                {
                    // Each stored field must agree in CLR type name with the field the service
                    // reported under the same name.
                    var field = fields.FirstOrDefault(c => c.Name == f.Name);

                    FrameworkUnitTestAssertion.Assert(field != null && field.TypeName == f.TypeName,
                                             $"Fail. Type of {f.Name} does not match to type of column from database");
                }
                
                foreach (ParameterDefinition f in view.Fields)
                {
                    var field = fields.FirstOrDefault(c => c.Name == f.Name);

                    // Stored and reported database type names are compared using the synonym
                    // check.
                    FrameworkUnitTestAssertion.Assert(field != null && dbInterface.DBTypesAreSynonim(f.DBTypeName, field.DBTypeName),
                                         $"Fail. Type of {f.Name} does not match to type of column from database");
                }

                // assert that type was generated successfully
                string dataTypeName = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), view.DefinitionId);
                // The view definition id leads to the name of the type generated for the view.
                // That type must be resolvable by full name.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(dataTypeName), "Fail. Generated type is empty");
                Type type = TypeUtilities.FindTypeByFullName(dataTypeName, skipWarnings: true);
                FrameworkUnitTestAssertion.Assert(type != null, "The Generated Data type is not available");
                foreach (var ff in viewStructure.Fields)
                {
                    // Property names are derived from the database column names, including "field
                    // with space" and "rule", by the shared StringUtils conversion.
                    var prop = type.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName(ff.Name));
                    FrameworkUnitTestAssertion.Assert(prop != null, "The Generated Data type does not have a property '" + ff.Name + " '");
                    Type propType = prop.PropertyType;
                    // For nullable columns a Nullable<T> property is unwrapped to T before
                    // comparing, so that int? and int count as the same type.
                    if (ff.Nullable && propType.IsGenericType && propType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        NullableConverter nullable = new NullableConverter(propType);
                        propType = nullable.UnderlyingType;
                    }
                    // Uses the same int to decimal and bool to short expectations as the field
                    // check above, here applied to the generated property types.
                    if (ff.FieldType.FullName == typeof(int).FullName)
                        FrameworkUnitTestAssertion.Assert(propType.FullName == typeof(decimal).FullName, $"The property {ff.Name} should be {typeof(decimal).FullName}");
                    else if (ff.FieldType.FullName == typeof(bool).FullName)
                        FrameworkUnitTestAssertion.Assert(propType.FullName == typeof(short).FullName, $"The property {ff.Name} should be {typeof(decimal).FullName}");
                    else
                        FrameworkUnitTestAssertion.Assert(propType == ff.FieldType, $"The property {ff.Name} should be {ff.FieldType}");
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and rethrown. The finally block still runs, so database
                // objects are removed even when an assertion fails.
                log.Error(ex);
                throw;
            }
            finally
            {
                // Cleanup order: the view definition is deleted before its folder. Both deletions
                // are skipped if folder creation never returned an id.
                if (!string.IsNullOrEmpty(folderId))
                {
                    if (view != null)
                        DatabaseViewDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), view.DefinitionId);

                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderId);
                }

                // Drops the quoted view first and then both tables, using the names finally chosen
                // by the suffix loops.
                serverInfo.ExecuteNonQuery($"drop view {viewStructure.TableName}");
                serverInfo.ExecuteNonQuery(dbInterface.ScriptStorage.GetDropTableScript(tableStructure.TableName, ""));
                serverInfo.ExecuteNonQuery(dbInterface.ScriptStorage.GetDropTableScript(joinTableStructure.TableName, ""));

            }
        }
    }
}
