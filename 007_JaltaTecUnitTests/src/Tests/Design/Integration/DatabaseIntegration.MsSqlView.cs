/*
 * Builds two tables and a view that joins them in an MS SQL database, then checks that the
 * database integration service reports the view's columns correctly and can store a view
 * definition built from them. The view's expected columns are declared by the test and compared
 * with the service's answer three times: against the fetched field list, against the stored
 * definition, and against the properties of the generated data type. Work runs in two guarded
 * stages, each logging and rethrowing errors. The first stage creates the schema objects. The
 * second makes the service calls, and its finally block deletes the service records and drops the
 * view and both tables. That finally belongs to the second stage only, so it runs once setup has
 * completed.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    public partial class DatabaseIntegration : IUnitTest
    {
        public void IntegrateWithMSSQLView()
        {
            var connectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;
            // A missing or empty setting is reported as a missing test through AssertTestMissing.
            if (String.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
            var driver = MSSQLDatabaseInterface.GetInstance();
            var server = new ServerInfo() { ServerConnection = driver.CreateConnection(connectionString) };
            // This one open connection runs every DDL statement, including the drops in the
            // cleanup block.
            server.ServerConnection.Open();

            var structure = new TableStructure()
            { TableName = "SimpleTestMainTable" };
            var joinStructure = new TableStructure()
            { TableName = "SimpleTestJoinTable" };
            var utViewName = "SimpleTestView";
            var viewStructure = new TableStructure()
            { TableName = utViewName };

            try
            {
                // The key column takes its SQL type from KeyFieldConverter and is not nullable.
                // The other columns get their SQL type from the driver and the CLR type, and are
                // nullable.
                structure.Fields.Add(new TableStructure.TableFieldStructure("id", typeof(string), new KeyFieldConverter(driver).GetSqlDataType(), false, 1));
                structure.Fields.Add(new TableStructure.TableFieldStructure(driver, "text_field", typeof(string), true, null));
                structure.Fields.Add(new TableStructure.TableFieldStructure(driver, "number_field", typeof(int), true, null));

                int i = 0;
                // Probes for a free name. If SimpleTestMainTable exists, it tries
                // SimpleTestMainTable_0, then SimpleTestMainTable_1, and so on until
                // DoesTableExist returns false.
                while (driver.DoesTableExist(connectionString, structure.TableName))
                {
                    structure.TableName = String.Format("{0}_{1}", "SimpleTestMainTable", i);
                    i++;
                }
                server.ExecuteNonQuery(driver.ScriptStorage.GetCreateTable(structure));

                joinStructure.Fields.Add(new TableStructure.TableFieldStructure("join_id", typeof(string), new KeyFieldConverter(driver).GetSqlDataType(), false, 1));
                joinStructure.Fields.Add(new TableStructure.TableFieldStructure(driver, "join_text_field", typeof(string), true, null));
                joinStructure.Fields.Add(new TableStructure.TableFieldStructure(driver, "join_date_field", typeof(DateTime), true, null));

                // The counter is reset so the join table's suffixes also start at _0.
                i = 0;
                while (driver.DoesTableExist(connectionString, joinStructure.TableName))
                {
                    joinStructure.TableName = String.Format("{0}_{1}", "SimpleTestJoinTable", i);
                    i++;
                }
                server.ExecuteNonQuery(driver.ScriptStorage.GetCreateTable(joinStructure));

                // The counter is not reset here, so view suffixes continue from where the
                // join-table loop stopped. If that loop ended with i = 2, the first alternative
                // name is SimpleTestView_2.
                while (driver.DoesViewExist(connectionString, viewStructure.TableName))
                {
                    viewStructure.TableName = String.Format("{0}_{1}", utViewName, i);
                    i++;
                }
                // An implicit inner join on id = join_id. It selects exactly the five columns
                // listed in viewStructure below, and the field-count assertion depends on that.
                server.ExecuteNonQuery(String.Format("create view {2} as select id, text_field, number_field,join_text_field, join_date_field from {0}, {1} where {0}.id = {1}.join_id", structure.TableName, joinStructure.TableName, viewStructure.TableName));

                // These fields issue no DDL. They only describe the columns the service is
                // expected to report for the view.
                viewStructure.Fields.Add(new TableStructure.TableFieldStructure("id", typeof(string), new KeyFieldConverter(driver).GetSqlDataType(), false, 1));
                viewStructure.Fields.Add(new TableStructure.TableFieldStructure(driver, "text_field", typeof(string), true, null));
                viewStructure.Fields.Add(new TableStructure.TableFieldStructure(driver, "number_field", typeof(int), true, null));
                viewStructure.Fields.Add(new TableStructure.TableFieldStructure(driver, "join_text_field", typeof(string), true, null));
                viewStructure.Fields.Add(new TableStructure.TableFieldStructure(driver, "join_date_field", typeof(DateTime), true, null));
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // A bare throw keeps the original stack trace after logging.
                throw;
            }

            // The cleanup block reads these initial values. An empty folder id means nothing was
            // registered with the service, and a null view means there is no definition to delete.
            String viewFolderId = "";
            DatabaseViewDefinition integratedView = null;
            try
            {
                // Registers the connection as a data folder. The returned id scopes the field
                // request, the view definition and the final delete.
                viewFolderId = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(), DataBaseTypeEnum.MSSQL, connectionString, "UnitTestIntegrateWithMSSQLView");

                // The field lookup is asynchronous. It starts a request for the view in the dbo
                // schema, then waits up to one minute for its status.
                var requestId = DatabaseDataService.Instance.StartGetAllTableFields(UserContextHolder.GetCurrent(), viewStructure.TableName, "dbo", viewFolderId);
                var reqStatus = DatabaseDataService.Instance.GetRequestStatusWithTimeout(UserContextHolder.GetCurrent(), requestId, TimeSpan.FromMinutes(1));
                // Only Timeout and Error throw. Any other status falls through to reading the
                // result.
                switch (reqStatus)
                {
                    case RequestStatus.Timeout:
                        throw new BusinessRuleException(String.Format("Timeout exceeded waiting for the request {0} to be completed.", requestId));
                    case RequestStatus.Error:
                        var errorResponse = DatabaseDataService.Instance.GetRequestError(UserContextHolder.GetCurrent(), requestId);
                        throw new BusinessRuleException(errorResponse);
                }
                var vFields = DatabaseDataService.Instance.GetGetAllTableFieldsResult(UserContextHolder.GetCurrent(), requestId);

                //Compare original DB field and just generated definition's fields
                FrameworkUnitTestAssertion.Assert(vFields.Length == viewStructure.Fields.Count, "Fail. Count of fields does not match");
                // The first pass compares CLR type full names. The second compares database type
                // names through DBTypesAreSynonim, because the reported name may be spelled
                // differently from the one the driver produced.
                foreach (var vField in viewStructure.Fields)
                {
                    // Matching is by exact column name. A missing column gives null, which fails
                    // the assertion.
                    var generatedField = vFields.FirstOrDefault(c => c.Name == vField.Name);

                    FrameworkUnitTestAssertion.Assert(generatedField != null && generatedField.TypeName == vField.FieldType.FullName,
                        String.Format("Fail. Type of {0} does not match to type of column from database", vField.Name));
                }

                foreach (var vField in viewStructure.Fields)
                {
                    var generatedField = vFields.FirstOrDefault(c => c.Name == vField.Name);

                    FrameworkUnitTestAssertion.Assert(generatedField != null && driver.DBTypesAreSynonim(vField.FieldDBType, generatedField.DBTypeName),
                        String.Format("Fail. Type of {0} does not match to type of column from database", vField.Name));
                }

                //Add new definition based on created autogenerated list of fields
                DatabaseViewDefinition viewDef = 
                    new DatabaseViewDefinition()
                    {
                        TableName = viewStructure.TableName,
                        IsTableNameQuoted = true,
                        DefinitionId = null,
                        EntityName = viewStructure.TableName,
                        SchemaName = "dbo",
                        Count = true,
                        GetAll = true,
                        Fields = vFields
                    };

                // DefinitionId is left null on the new definition, and the stored copy is read
                // back from the folder.
                DatabaseViewDefinitionService.Instance.AddView(UserContextHolder.GetCurrent(), viewFolderId, viewDef);

                DatabaseViewDefinition[] views = DatabaseViewDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), viewFolderId);

                // The folder was created by this test, so it should hold exactly the one view just
                // added.
                FrameworkUnitTestAssertion.Assert(views.Length == 1, "Fail. Count of integrated views != 1");

                integratedView = views[0];

                FrameworkUnitTestAssertion.Assert(integratedView != null && integratedView.TableName == viewStructure.TableName, "Fail. Names of added and integrated views don't match");
                FrameworkUnitTestAssertion.Assert(integratedView != null && integratedView.GetAll, "Fail. GetAll should equal true");
                FrameworkUnitTestAssertion.Assert(integratedView != null && integratedView.Count, "Fail. Count should equal true");

                // These checks walk the stored definition's fields and look each one up in
                // vFields, whose count was already checked against the expected columns.
                foreach (var field in integratedView.Fields)
                {
                    var checkField = vFields.FirstOrDefault(c => c.Name == field.Name);

                    FrameworkUnitTestAssertion.Assert(checkField != null && checkField.TypeName == field.TypeName,
                        String.Format("Fail. Type of {0} does not match to type of column from database", field.Name));
                }

                foreach (var field in integratedView.Fields)
                {
                    var checkField = vFields.FirstOrDefault(c => c.Name == field.Name);

                    FrameworkUnitTestAssertion.Assert(checkField != null && driver.DBTypesAreSynonim(field.DBTypeName, checkField.DBTypeName),
                        String.Format("Fail. Type of {0} does not match to type of column from database", field.Name));
                }

                // The definition id from the stored copy names the dynamic type generated for the
                // view.
                var generatedType = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), integratedView.DefinitionId);
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(generatedType), "Fail. Generated type is empty");

                Type t = TypeUtilities.FindTypeByFullName(generatedType, true);
                FrameworkUnitTestAssertion.Assert(t != null, "The Generated Data type is not available");

                foreach (TableStructure.TableFieldStructure fieldStruct in viewStructure.Fields)
                {
                    // Each database column name is mapped through
                    // GetPropertyNameFromDataBaseFieldName to find its property on the generated
                    // type.
                    var propInfo = t.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName(fieldStruct.Name));
                    FrameworkUnitTestAssertion.AssertNotNull(propInfo, "The Generated Data type does not have a property '" + fieldStruct.Name + " '");
                    var propertyType = propInfo.PropertyType;
                    // A nullable column mapped to a value type, such as int shown as int?, is
                    // unwrapped to its underlying type before comparison. A string stays as it is,
                    // since it is not generic.
                    if (fieldStruct.Nullable && propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        System.ComponentModel.NullableConverter nullConverter = new System.ComponentModel.NullableConverter(propertyType);
                        propertyType = nullConverter.UnderlyingType;
                    }
                    FrameworkUnitTestAssertion.Assert(propertyType == fieldStruct.FieldType, string.Format("The property {0} should be {1}", fieldStruct.Name, fieldStruct.FieldType.FullName));
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
            finally
            {
                // Clean up all the stuff created in this test
                if (!String.IsNullOrEmpty(viewFolderId))
                {
                    // The view definition is deleted before the folder that contains it.
                    if (integratedView != null)
                        DatabaseViewDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), integratedView.DefinitionId);
                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), viewFolderId);
                }

                // The view is dropped before the two tables it selects from. The tables are
                // addressed by their probed names in the dbo schema.
                server.ExecuteNonQuery(String.Format("drop view {0}", viewStructure.TableName));
                server.ExecuteNonQuery(driver.ScriptStorage.GetDropTableScript(structure.TableName, "dbo"));
                server.ExecuteNonQuery(driver.ScriptStorage.GetDropTableScript(joinStructure.TableName, "dbo"));
            }
        }
    }
}
