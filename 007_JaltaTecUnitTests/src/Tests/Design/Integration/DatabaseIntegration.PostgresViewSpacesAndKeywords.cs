/*
 * Integration test that builds two PostgreSQL tables and a view whose quoted name contains spaces
 * and whose columns include a spaced alias and the keyword "rule". It then integrates that view
 * through the database data service and checks the result at three levels: the fetched column
 * list, the stored view definition, and the generated dynamic type. The first try block only
 * creates the server objects. The second creates the folder, polls the field request, saves and
 * reads back the definition, and inspects the type. The finally block uses folderGuid and
 * viewDefinition, set inside that second try, so it removes only what was actually registered.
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
using TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    public partial class DatabaseIntegration : IUnitTest
    {
        
        public void IntegrateWithPostGresViewTableSpacesAndKeywords()
        {
            string connectionString = IntegrationSettings.GetSettings().PostgreConnectionString;
            // The test needs a real server, so an empty setting makes the assertion report the
            // test as missing.
            if (string.IsNullOrEmpty(connectionString))
            {
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
            }
            PostgreSqlDatabase database = PostgreSqlDatabase.GetInstance();
            ServerInfo serverInfo = new ServerInfo()
            {
                ServerConnection = database.CreateConnection(connectionString)
            };
            // The connection is opened once here and reused by every ExecuteNonQuery, including
            // the cleanup statements in the finally block.
            serverInfo.ServerConnection.Open();

            TableStructure mainTable = new TableStructure()
            {
                TableName = "simpletestmaintable"
            };
            TableStructure joinTable = new TableStructure()
            {
                TableName = "simpletestjointable"
            };
            // The view name is kept in two forms. The bare viewName is used for the existence
            // check and the field request. The double-quoted TableName is used in SQL, because
            // PostgreSQL would otherwise fold the name to lowercase and reject the spaces.
            string viewName = "Simple Test View";
            TableStructure viewTable = new TableStructure()
            {
                TableName = $"\"{viewName}\""
            };
            
            try
            { 
                
                mainTable.Fields.Add(new TableStructure.TableFieldStructure(database, "id", typeof(string), false, "1"));
                mainTable.Fields.Add(new TableStructure.TableFieldStructure(database, "text_field", typeof(string), true, null));
                mainTable.Fields.Add(new TableStructure.TableFieldStructure(database, "number_field", typeof(int), true, null));
            
                // The loop picks an unused table name: if "simpletestmaintable" exists it tries
                // "simpletestmaintable_0", then "_1", and so on.
                int i = 0;
                while (database.DoesTableExist(connectionString, mainTable.TableName))
                {
                    mainTable.TableName = $"simpletestmaintable_{i}";
                    i++;
                }
                serverInfo.ExecuteNonQuery(database.ScriptStorage.GetCreateTable(mainTable));
                
                joinTable.Fields.Add(new TableStructure.TableFieldStructure(database, "join_id", typeof(string), false, "1"));
                joinTable.Fields.Add(new TableStructure.TableFieldStructure(database, "join_text_field", typeof(string), true, null));
                joinTable.Fields.Add(new TableStructure.TableFieldStructure(database, "join_date_field", typeof(DateTime), true, null));
                i = 0;
                while (database.DoesTableExist(connectionString, joinTable.TableName))
                {
                    joinTable.TableName = $"simpletestjointable_{i}";
                    i++;
                }
                serverInfo.ExecuteNonQuery(database.ScriptStorage.GetCreateTable(joinTable));

                // The counter is not reset here, so numbering continues from the join-table loop.
                // If that loop renamed twice, i is 2 and the first candidate becomes "Simple Test
                // View_2". Both forms of the name are updated together so they stay in sync.
                while (database.DoesViewExist(connectionString, viewName))
                {
                    viewName = $"Simple Test View_{i}";
                    viewTable.TableName = $"\"Simple Test View_{i}\"";
                    i++;
                }
                
                // The aliases "field with space" and "rule" are quoted because one contains spaces
                // and the other is a keyword. The two tables are joined through the where clause
                // on id = join_id.
                serverInfo.ExecuteNonQuery($"create view {viewTable.TableName} as select id, text_field as \"field with space\", number_field as \"rule\",join_text_field, join_date_field from {mainTable.TableName}, {joinTable.TableName} where {mainTable.TableName}.id = {joinTable.TableName}.join_id");

                // These fields are never sent to the server; they list the columns the view is
                // expected to expose, by alias. They are compared later by name, CLR type and
                // database type, and their count of five must match the fetched column list.
                viewTable.Fields.Add(new TableStructure.TableFieldStructure( database, "id", typeof(string), false, 1 ));
                viewTable.Fields.Add(new TableStructure.TableFieldStructure( database, "field with space", typeof(string), true, null ));
                viewTable.Fields.Add(new TableStructure.TableFieldStructure( database, "rule", typeof(int), true, null ));
                viewTable.Fields.Add(new TableStructure.TableFieldStructure( database, "join_text_field", typeof(string), true, null ));
                viewTable.Fields.Add(new TableStructure.TableFieldStructure( database, "join_date_field", typeof(DateTime), true, null ));


            }
            catch (Exception ex)
            {
                // Using a bare throw keeps the original stack trace after logging. A failure here
                // leaves the second try unentered, so its finally cleanup does not run.
                log.Error(ex);
                throw;
            }
            
            // Starting folderGuid empty and viewDefinition null lets the finally block tell how
            // far registration got.
            string folderGuid = "";
            DatabaseViewDefinition viewDefinition = null;
            
            try{

                // Registers the connection as a PostgreSQL data folder; the returned guid scopes
                // the field request, the view definition and the final delete.
                folderGuid = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(),
                    DataBaseTypeEnum.PostgreSql, connectionString, "UnitTestIntegrateWithPostgreView", null, false, null);
                string viewRequestId = DatabaseDataService.Instance.StartGetAllTableFields(UserContextHolder.GetCurrent(),viewName,"", folderGuid);
                // Waits up to one minute for the field request. Fail and Timeout are turned into
                // exceptions; any other status falls through to read the result.
                switch (DatabaseDataService.Instance.GetRequestStatusWithTimeout(UserContextHolder.GetCurrent(), viewRequestId, TimeSpan.FromMinutes(1)))
                {
                    case RequestStatus.Fail:
                        string error =
                            DatabaseDataService.Instance.GetRequestError(UserContextHolder.GetCurrent(), viewRequestId);
                        throw new BusinessRuleException(error);
                    case RequestStatus.Timeout:
                        throw new BusinessRuleException(
                            string.Format("Timeout exceeded waiting for the request {0} to be completed.", viewRequestId));
                }

                var parameters = DatabaseDataService.Instance.GetGetAllTableFieldsResult(UserContextHolder.GetCurrent(), viewRequestId);
                FrameworkUnitTestAssertion.Assert(parameters.Length == viewTable.Fields.Count, "Fail. Count of fields does not match");
                foreach (TableStructure.TableFieldStructure field in viewTable.Fields)
                {
                    // Fields are matched by exact name, so the spaced alias and the keyword column
                    // must come back exactly as written in the view.
                    var prop = parameters.FirstOrDefault(c => c.Name == field.Name);
                    // TypeName is compared with the CLR type's full name, for example
                    // "System.Int32" for "rule".
                    FrameworkUnitTestAssertion.Assert(prop != null && prop.TypeName == field.FieldType.FullName, $"Fail. Type of {field.Name} does not match to type of column from database");
                }
            
                foreach (TableStructure.TableFieldStructure field in viewTable.Fields)
                {
                    var prop = parameters.FirstOrDefault(c => c.Name == field.Name);
                    // Database type names go through DBTypesAreSynonim rather than plain equality,
                    // so different spellings of one PostgreSQL type still match.
                    FrameworkUnitTestAssertion.Assert(prop != null && database.DBTypesAreSynonim(field.FieldDBType, prop.DBTypeName), $"Fail. Type of {field.Name} does not match to type of column from database");
                }

                
                
                // The table name carries its quotes and IsTableNameQuoted is set. The fetched
                // parameters are stored unchanged as the view's fields, and DefinitionId is left
                // null.
                DatabaseViewDefinition newView = new DatabaseViewDefinition()
                {
                    TableName        = viewTable.TableName,
                    IsTableNameQuoted = true,
                    DefinitionId     = null,
                    EntityName       = viewTable.TableName,
                    SchemaName       = "public",
                    Count            = true,
                    GetAll           = true,
                    Fields           = parameters
                };
                
                DatabaseViewDefinitionService.Instance.AddView(UserContextHolder.GetCurrent(),folderGuid, newView);
                
                // The folder was created by this test, so exactly one view is expected in it.
                var matchingViews = DatabaseViewDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(),folderGuid);
                FrameworkUnitTestAssertion.Assert(matchingViews.Length == 1, "Fail. Count of integrated views != 1");
                viewDefinition = matchingViews[0];
                // The stored name must still include its double quotes to equal
                // viewTable.TableName.
                FrameworkUnitTestAssertion.Assert(viewDefinition != null && viewDefinition.TableName == viewTable.TableName, "Fail. Names of added and integrated views don't match");
                FrameworkUnitTestAssertion.Assert(viewDefinition != null && viewDefinition.GetAll, "Fail. GetAll should equal true");
                FrameworkUnitTestAssertion.Assert(viewDefinition != null && viewDefinition.Count, "Fail. Count should equal true");
                // These two loops repeat the earlier name and type checks against the definition
                // as it was stored, confirming that saving did not alter any field.
                foreach (ParameterDefinition field in viewDefinition.Fields)
                {
                    var prop = parameters.FirstOrDefault(c => c.Name == field.Name);
                    FrameworkUnitTestAssertion.Assert(prop != null && prop.TypeName == field.TypeName, $"Fail. Type of {field.Name} does not match to type of column from database");
                }
                foreach (ParameterDefinition field in viewDefinition.Fields)
                {
                    var prop = parameters.FirstOrDefault(c => c.Name == field.Name);
                    FrameworkUnitTestAssertion.Assert(prop != null && database.DBTypesAreSynonim(field.DBTypeName, prop.DBTypeName), $"Fail. Type of {field.Name} does not match to type of column from database");
                }

                // The DefinitionId filled in when the view was saved is used to look up the name
                // of the type generated for the view.
                string assemblyName = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(),viewDefinition.DefinitionId);

                // assert that assembly has been created
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(assemblyName),"Fail. Generated type is empty");
                Type dynamicType = TypeUtilities.FindTypeByFullName(assemblyName, true);
                FrameworkUnitTestAssertion.Assert(dynamicType != null, "The Generated Data type is not available");
                foreach (TableStructure.TableFieldStructure field in viewTable.Fields)
                {
                    // Column names such as "field with space" are converted by StringUtils to the
                    // property name the generated type uses, so lookup follows that conversion,
                    // not the raw name.
                    PropertyInfo property = dynamicType.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName(field.Name));
                    FrameworkUnitTestAssertion.Assert(property != null, "The Generated Data type does not have a property '" + field.Name + " '");
                    Type t = property.PropertyType;
                    // Nullable value columns surface as Nullable<T>, so an int? property is
                    // unwrapped to int before comparing. Strings are not generic and pass through
                    // unchanged.
                    if (field.Nullable && t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        NullableConverter nullableConverter = new NullableConverter(t);
                        t = nullableConverter.UnderlyingType;
                    }
                    FrameworkUnitTestAssertion.Assert(t == field.FieldType, $"The property {field.Name} should be {field.FieldType}");
                }

            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
            finally
            {
                // The view definition is deleted before the folder that holds it, and neither is
                // deleted if the folder was never created.
                if(!string.IsNullOrEmpty(folderGuid))
                {
                    if(viewDefinition != null)
                        DatabaseViewDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), viewDefinition.DefinitionId);
                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderGuid);
                }
                // The view is dropped before the tables because PostgreSQL refuses to drop a table
                // that a view still depends on. The quoted name is needed to match the identifier
                // exactly.
                serverInfo.ExecuteNonQuery($"drop view {viewTable.TableName}");
                serverInfo.ExecuteNonQuery(database.ScriptStorage.GetDropTableScript(mainTable.TableName, "public"));
                serverInfo.ExecuteNonQuery(database.ScriptStorage.GetDropTableScript(joinTable.TableName, "public"));
            }
        }
    }
}
