/*
 * Integration test against SQL Server: it creates two tables under unused names, plus a view whose
 * name contains spaces and whose columns include a space-containing alias and the keyword alias
 * "rule". It then runs the service layer's asynchronous field discovery on that view and registers
 * the view as a definition in a new data folder. It checks that the discovered fields, the stored
 * definition and the generated dynamic type all match the expected columns. The finally block
 * deletes the service records it created and drops the view and both tables.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Linq;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.Data.ORMapper;
using JaltaTec.UnitTests.Tests.Design.Integration;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    public partial class DatabaseIntegration : IUnitTest
    {
        public void IntegrateWithMSSQLViewTableSpacesAndKeywords()
        {
            string ConnectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;
            // An empty or absent connection string setting reports the test as missing instead of
            // running it.
            if (string.IsNullOrEmpty(ConnectionString)) FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            MSSQLDatabaseInterface dbInterface = MSSQLDatabaseInterface.GetInstance();
            ServerInfo server = new ServerInfo()
            {
                ServerConnection = dbInterface.CreateConnection(ConnectionString)
            };

            // The connection is opened before any script runs and is reused by every
            // ExecuteNonQuery call, including those in the finally block.
            server.ServerConnection.Open();

            TableStructure testMainTable = new TableStructure()
            {
                TableName = "SimpleTestMainTable"
            };

            TableStructure testJoinTable = new TableStructure()
            {
                TableName = "SimpleTestJoinTable"
            };

            // The view name contains spaces, so every SQL statement that names it wraps it in
            // square brackets.
            TableStructure testView = new TableStructure()
            {
                TableName = "Simple Test View"
            };

            try
            {
                // The key column takes an explicit SQL type from KeyFieldConverter, while the
                // other columns get their type through the database interface constructor
                // overload.
                testMainTable.Fields.Add(new TableStructure.TableFieldStructure("id", typeof(string), new KeyFieldConverter(dbInterface).GetSqlDataType(), false, 1));
                testMainTable.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "text_field", typeof(string), true));
                testMainTable.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "number_field", typeof(int), true));

                int i = 0;
                // Suffixes are tried until a free name is found: if SimpleTestMainTable exists,
                // the loop tries SimpleTestMainTable_0, then SimpleTestMainTable_1, and so on.
                while (dbInterface.DoesTableExist(ConnectionString, testMainTable.TableName))
                {
                    testMainTable.TableName = string.Format("{0}_{1}", "SimpleTestMainTable", i);
                    i++;
                }

                server.ExecuteNonQuery(dbInterface.ScriptStorage.GetCreateTable(testMainTable), -1);

                testJoinTable.Fields.Add(new TableStructure.TableFieldStructure("join_id", typeof(string), new KeyFieldConverter(dbInterface).GetSqlDataType(), false, 1));
                testJoinTable.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "join_text_field", typeof(string), true));
                testJoinTable.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "join_date_field", typeof(DateTime), true));
                
                // The counter is reset here but not before the view loop, so the view's suffix
                // continues from the value left by this loop.
                i = 0;
                while (dbInterface.DoesTableExist(ConnectionString, testJoinTable.TableName))
                {
                    testJoinTable.TableName = string.Format("{0}_{1}", "SimpleTestJoinTable", i);
                    i++;
                }

                server.ExecuteNonQuery(dbInterface.ScriptStorage.GetCreateTable(testJoinTable), -1);

                // For example, if the join-table loop stopped with i at 1, the first alternative
                // view name tried is "Simple Test View_1".
                while (dbInterface.DoesViewExist(ConnectionString, testView.TableName))
                {
                    testView.TableName = string.Format("{0}_{1}", "Simple Test View", i);
                    i++;
                }

                // The view joins the two tables on id = join_id and bracket-aliases text_field as
                // "field with space" and number_field as the keyword "rule". The table names stay
                // unbracketed because their generated names contain no spaces.
                server.ExecuteNonQuery(string.Format(
@"create view [{2}] as
select id, text_field as [field with space], number_field as [rule],join_text_field, join_date_field from {0}, {1} where {0}.id = {1}.join_id"
                , testMainTable.TableName, testJoinTable.TableName, testView.TableName)
                    , -1);

                // These entries describe the columns the view is expected to expose; names and
                // types must match the aliases and source columns in the create statement above,
                // or the later assertions fail.
                testView.Fields.Add(new TableStructure.TableFieldStructure("id", typeof(string), new KeyFieldConverter(dbInterface).GetSqlDataType(), false, 1));
                testView.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "field with space", typeof(string), true));
                testView.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "rule", typeof(int), true));
                testView.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "join_text_field", typeof(string), true));
                testView.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "join_date_field", typeof(DateTime), true));
            }
            catch (Exception e)
            {
                // A bare throw rethrows with the original stack trace after logging.
                log.Error(e);
                throw;
            }

            // These start empty or null so the finally block can tell whether the folder and the
            // view definition were created and need deleting.
            string folderId = "";
            TorveNor.ServiceLayer.Services.DatabaseIntegration.DatabaseViewDefinition testViewDefinition = null;
            try
            {
                folderId = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(), DataBaseTypeEnum.MSSQL, ConnectionString, "UnitTestIntegrateWithMSSQLView", null);

                // Field discovery runs as a request: the start call returns a request id, and the
                // next call waits on its status for up to one minute.
                string requestId = DatabaseDataService.Instance.StartGetAllTableFields(UserContextHolder.GetCurrent(), testView.TableName, "dbo", folderId);

                RequestStatus rqs = DatabaseDataService.Instance.GetRequestStatusWithTimeout(UserContextHolder.GetCurrent(), requestId, TimeSpan.FromMinutes(1));

                // A timeout or an error status becomes a BusinessRuleException carrying the
                // request id or the service's error text; any other status goes on to read the
                // results.
                switch (rqs)
                {
                    case RequestStatus.TimedOut:
                        throw new TorveNor.BusinessRuleException(string.Format("Timeout exceeded waiting for the request {0} to be completed.", (object)requestId));
                    case RequestStatus.Error:
                        string typesError = DatabaseDataService.Instance.GetRequestError(UserContextHolder.GetCurrent(), requestId);
                        throw new TorveNor.BusinessRuleException(typesError);
                    default:
                        break;
                }

                var tableFields = DatabaseDataService.Instance.GetGetAllTableFieldsResult(UserContextHolder.GetCurrent(), requestId);

                // The view exposes exactly five columns, so discovery must return five fields,
                // with no extras.
                FrameworkUnitTestAssertion.Assert(tableFields.Length == testView.Fields.Count, "Fail. Count of fields does not match");

                // Fields are matched by exact name, and their CLR type full names are compared,
                // e.g. "System.String" for the "field with space" column.
                foreach (var field in testView.Fields)
                {
                    var dbField = tableFields.FirstOrDefault(c => c.Name == field.Name);

                    FrameworkUnitTestAssertion.Assert(dbField != null && dbField.TypeName == field.FieldType.FullName, string.Format("Fail. Type of {0} does not match to type of column from database", field.Name));
                }

                // A second pass compares SQL type names through DBTypesAreSynonim, so different
                // spellings of the same database type still count as equal.
                foreach (var field in testView.Fields)
                {

                    var dbField = tableFields.FirstOrDefault(c => c.Name == field.Name);

                    FrameworkUnitTestAssertion.Assert(dbField != null && dbInterface.DBTypesAreSynonim(field.FieldDBType, dbField.DBTypeName), string.Format("Fail. Type of {0} does not match to type of column from database", field.Name));
                }


                // IsTableNameQuoted is set because the view name contains spaces. DefinitionId is
                // left null here, and later code reads the id from the definition fetched back
                // from the service, not from this object.
                var viewDefinition = new TorveNor.ServiceLayer.Services.DatabaseIntegration.DatabaseViewDefinition()
                {
                    TableName = testView.TableName,
                    IsTableNameQuoted = true,
                    DefinitionId = null,
                    EntityName = testView.TableName,
                    SchemaName = "dbo",
                    Count = true,
                    GetAll = true,
                    Fields = tableFields
                };
                
                TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices.DatabaseViewDefinitionService.Instance.AddView(UserContextHolder.GetCurrent(), folderId, viewDefinition);


                var viewDefinitions = DatabaseViewDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), folderId);

                // The folder was created by this test, so it must hold exactly the one view just
                // added.
                FrameworkUnitTestAssertion.Assert(viewDefinitions.Length == 1, "Fail. Count of integrated views != 1");

                testViewDefinition = viewDefinitions[0];

                FrameworkUnitTestAssertion.Assert(testViewDefinition != null && testViewDefinition.TableName == testView.TableName, "Fail. Names of added and integrated views don't match");
                FrameworkUnitTestAssertion.Assert(testViewDefinition != null && testViewDefinition.GetAll == true, "Fail. GetAll should equal true");
                FrameworkUnitTestAssertion.Assert(testViewDefinition != null && testViewDefinition.Count == true, "Fail. Count should equal true");

                // The stored definition's fields are checked against the discovery result, which
                // shows the service kept the CLR type names when saving.
                foreach (TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions.ParameterDefinition field in testViewDefinition.Fields)
                {
                    var dbField = tableFields.FirstOrDefault(c => c.Name == field.Name);
                    FrameworkUnitTestAssertion.Assert(dbField != null && dbField.TypeName == field.TypeName, string.Format("Fail. Type of {0} does not match to type of column from database", field.Name));
                }

                // The same stored fields are then checked for equivalent SQL type names.
                foreach (TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions.ParameterDefinition field in testViewDefinition.Fields )
                {
                    var dbField = tableFields.FirstOrDefault(c => c.Name == field.Name);
                    FrameworkUnitTestAssertion.Assert(dbField != null && dbInterface.DBTypesAreSynonim(field.DBTypeName, dbField.DBTypeName), string.Format("Fail. Type of {0} does not match to type of column from database", field.Name));
                }

                // Assert that the Dynamic Data type is generated correctly
                string generatedTypeName = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), testViewDefinition.DefinitionId);
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(generatedTypeName), "Fail. Generated type is empty");

                // Check if the Generated Data Type can be found
                Type theType = TorveNor.Utilities.TypeUtilities.FindTypeByFullName(generatedTypeName, true);
                // The lookup uses the full name returned for the stored definition's id, so the
                // type must have been generated and loaded for the lookup to return a non-null
                // type.
                FrameworkUnitTestAssertion.Assert(theType != null, "The Generated Data type is not available");

                // For each Field check if it's present in the Type and equals to the Descired type
                foreach (var field in testView.Fields)
                {
                    // Property names come from the database column names through
                    // GetPropertyNameFromDataBaseFieldName, so "field with space" and "rule" must
                    // map to properties that exist on the generated type.
                    System.Reflection.PropertyInfo property = theType.GetProperty(TorveNor.StringUtils.GetPropertyNameFromDataBaseFieldName(field.Name));
                    FrameworkUnitTestAssertion.Assert(property != null, "The Generated Data type does not have a property '" + field.Name + " '");
                    
                    Type propType = property.PropertyType;
                    // Check for Nullable
                    if (field.Nullable && propType.IsGenericType && propType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        var converter = new System.ComponentModel.NullableConverter(propType);
                        propType = converter.UnderlyingType;
                    }
                    FrameworkUnitTestAssertion.Assert(propType == field.FieldType, string.Format("The property {0} should be {1}", field.Name, field.FieldType.FullName));
                }
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                // Service records are removed only if the folder was created. The view definition
                // goes first, and only if it was read back, and then the folder itself.
                if (!string.IsNullOrEmpty(folderId))
                {
                    if (testViewDefinition != null)
                        TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices.DatabaseViewDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), testViewDefinition.DefinitionId);

                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderId);
                }

                // The view is dropped, using its bracketed name, before the two tables it selects
                // from. The tables are dropped through the script storage using the names actually
                // chosen during setup.
                server.ExecuteNonQuery(string.Format("drop view [{0}]", testView.TableName), -1);
                server.ExecuteNonQuery(dbInterface.ScriptStorage.GetDropTableScript(testMainTable.TableName, "dbo"), -1);
                server.ExecuteNonQuery(dbInterface.ScriptStorage.GetDropTableScript(testJoinTable.TableName, "dbo"), -1);
            }
            

        }
    }
}
