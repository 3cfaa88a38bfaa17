/*
 * Integration test that builds two MySQL tables and a view joining them, then checks that the
 * database integration services read the view's columns correctly. One view column is an alias
 * containing spaces and another is the backtick-quoted name rule. Control runs in order: create
 * uniquely named tables and the view, fetch the view's fields through an asynchronous request,
 * compare them with the expected list in t3, store a view definition and read it back by folder,
 * then resolve the generated runtime type and check its properties. The finally block relies on
 * folderId and generatedView to decide which service-side objects to delete, and always drops the
 * view and both tables over the shared open connection.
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
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Design.Integration;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    public partial class DatabaseIntegration : IUnitTest
    {
        private const string TestTableName = "SimpleTestMainTable";
        private const string TestTableName2 = "SimpleTestJoinTable";
        /// <summary>
        /// The view's base name contains spaces, so every SQL statement that uses it must quote it.
        /// </summary>
        private const string TestViewName = "Simple Test View";

        /// <summary>
        /// t1 and t2 are the real tables; t3 never creates anything and only holds the view's name
        /// and its expected columns.
        /// </summary>
        public void IntegrateWithMYSQLViewTableSpacesAndKeywords()
        {
            var mysqlConnectionString = IntegrationSettings.GetSettings().MySqlConnectionString;
            // When no MySQL connection string is configured, the test is reported as missing
            // through the framework assertion.
            if (string.IsNullOrEmpty(mysqlConnectionString))
                FrameworkUnitTestAssertion.AssertTestMissing(
                    "Please provide a connection string using IntegrationSettings.xml");

            var dbInterface = MYSQLDatabaseInterface.GetInstance();
            var server = new ServerInfo()
            {
                ServerConnection = dbInterface.CreateConnection(mysqlConnectionString)
            };
            // This one connection runs all the DDL, including the drops in the finally block.
            server.ServerConnection.Open();

            TableStructure t1 = new TableStructure
            {
                TableName = TestTableName
            };
            TableStructure t2 = new TableStructure()
            {
                TableName = TestTableName2
            };
            TableStructure t3 = new TableStructure()
            {
                TableName = TestViewName
            };

            try
            {
                // Only the key columns, id here and join_id in t2, are declared non-nullable.
                t1.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "id", typeof(string), false, 1));
                t1.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "text_field", typeof(string)));
                t1.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "number_field", typeof(int)));

                var i = 0;
                // When the base name is taken, a numeric suffix is appended and raised until the
                // name is free. For example, if SimpleTestMainTable and SimpleTestMainTable_0 both
                // exist, the table becomes SimpleTestMainTable_1.
                while (dbInterface.DoesTableExist(mysqlConnectionString, t1.TableName))
                {
                    t1.TableName = String.Format("{0}_{1}", TestTableName, i);
                    i++;
                }
                server.ExecuteNonQuery(dbInterface.ScriptStorage.GetCreateTable(t1));

                t2.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "join_id", typeof(string), false, 1));
                t2.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "join_text_field", typeof(string)));
                t2.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "join_date_field", typeof(DateTime)));

                i = 0;
                while (dbInterface.DoesTableExist(mysqlConnectionString, t2.TableName))
                {
                    t2.TableName = String.Format("{0}_{1}", TestTableName2, i);
                    i++;
                }
                server.ExecuteNonQuery(dbInterface.ScriptStorage.GetCreateTable(t2));

                // The counter is not reset before this loop, so the view's suffix continues from
                // t2's count. If t2 took two renames, i is 2 and the first alternative tried is
                // "Simple Test View_2".
                while (dbInterface.DoesViewExist(mysqlConnectionString, t3.TableName))
                {
                    t3.TableName = String.Format("{0}_{1}", TestViewName, i);
                    i++;
                }
                // The view name and the aliases field with space and rule are backtick-quoted,
                // while the generated table names need no quoting. The where clause joins rows
                // whose id equals join_id.
                server.ExecuteNonQuery(String.Format(
                    "create view `{2}` as select id, text_field as `field with space`, number_field as `rule`,join_text_field, join_date_field from {0}, {1} where {0}.id = {1}.join_id",
                    t1.TableName, t2.TableName, t3.TableName));

                // These entries must match the view's select list in name and CLR type, because
                // the assertions below compare field by field against them.
                t3.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "id", typeof(string), nullable: false, 1));
                t3.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "field with space", typeof(string)));
                t3.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "rule", typeof(int)));
                t3.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "join_text_field", typeof(string)));
                t3.Fields.Add(new TableStructure.TableFieldStructure(dbInterface, "join_date_field", typeof(DateTime)));
            }
            catch (Exception e)
            {
                this.log.Error(e);
                throw;
            }


            // An empty folderId and a null generatedView tell the finally block that nothing was
            // created on the service side.
            string folderId = "";
            DatabaseViewDefinition generatedView = null;
            try
            {
                // The folder id returned here scopes the later field request, the view definition
                // and the cleanup.
                folderId = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(),
                    DataBaseTypeEnum.MYSQL, mysqlConnectionString, "UnitTestIntegrateWithMYSQLView");
                string requestId =
                    DatabaseDataService.Instance.StartGetAllTableFields(UserContextHolder.GetCurrent(), t3.TableName, "",
                        folderId);
                // Waits at most one minute for the asynchronous field request.
                RequestStatus requestStatus =
                    ((IAsyncService)DatabaseDataService.Instance).GetRequestStatusWithTimeout(UserContextHolder.GetCurrent(), requestId, TimeSpan.FromMinutes(1));
                // Timeout and Error become BusinessRuleException; any other status falls through
                // to reading the result.
                switch (requestStatus)
                {
                    case RequestStatus.Timeout:
                        throw new BusinessRuleException(string.Format("Timeout exceeded waiting for the request {0} to be completed.",
                            (object) requestId));
                    case RequestStatus.Error:
                        string error = ((IAsyncService)DatabaseDataService.Instance).GetRequestError(UserContextHolder.GetCurrent(), requestId);
                        throw new BusinessRuleException(error);
                }
                var fields = DatabaseDataService.Instance.GetGetAllTableFieldsResult(UserContextHolder.GetCurrent(), requestId);
                // The count check comes first, so the per-field loops below only need to look for
                // a match for each expected field.
                FrameworkUnitTestAssertion.Assert(fields.Length == t3.Fields.Count, "Fail. Count of fields does not match");

                foreach (TableStructure.TableFieldStructure t3Field in t3.Fields)
                {
                    // Lookup is by exact name, so the names with spaces and rule must come back
                    // from the service unchanged.
                    var field = fields.FirstOrDefault(c => c.Name == t3Field.Name);
                    FrameworkUnitTestAssertion.Assert(field != null && field.TypeName == t3Field.FieldType.FullName,
                        string.Format("Fail. Type of {0} does not match to type of column from database",
                            t3Field.Name));
                }

                // Database type names are compared through DBTypesAreSynonim rather than string
                // equality, so equivalent spellings of one MySQL type pass.
                foreach (TableStructure.TableFieldStructure t3Field in t3.Fields)
                {
                    var field = fields.FirstOrDefault(c => c.Name == t3Field.Name);
                    FrameworkUnitTestAssertion.Assert(field != null && dbInterface.DBTypesAreSynonim(t3Field.FieldDBType, field.DBTypeName),
                        string.Format("Fail. Type of {0} does not match to type of column from database",
                            t3Field.Name));
                }

                // IsTableNameQuoted is set because the view name contains spaces. DefinitionId is
                // left null here; the id used later comes from the definition read back from the
                // folder.
                var dbView = new DatabaseViewDefinition()
                {
                    TableName = t3.TableName,
                    IsTableNameQuoted = true,
                    DefinitionId = null,
                    EntityName = t3.TableName,
                    SchemaName = "",
                    Count = true,
                    GetAll = true,
                    Fields = fields,
                };
                DatabaseViewDefinitionService.Instance.AddView(UserContextHolder.GetCurrent(), folderId, dbView);
                var definitions =
                    ((IBaseEntityService<DatabaseViewDefinition>)DatabaseViewDefinitionService.Instance).GetByFolderID(UserContextHolder.GetCurrent(), folderId);
                // The folder was created fresh by this test, so exactly one definition is
                // expected.
                FrameworkUnitTestAssertion.Assert(definitions.Length == 1, "Fail. Count of integrated views != 1");
                generatedView = definitions[0];
                FrameworkUnitTestAssertion.Assert(generatedView != null && generatedView.TableName == t3.TableName,
                    "Fail. Names of added and integrated views don't match");

                FrameworkUnitTestAssertion.Assert(generatedView != null && generatedView.GetAll,
                    "Fail. GetAll should equal true");
                FrameworkUnitTestAssertion.Assert(generatedView != null && generatedView.Count,
                    "Fail. Count should equal true");

                // Checks that the stored definition's fields kept the CLR and database types that
                // the field request reported.
                foreach (var parameterDefinition in generatedView.Fields)
                {
                    var field = fields.FirstOrDefault(c => c.Name == parameterDefinition.Name);
                    FrameworkUnitTestAssertion.Assert(field != null && field.TypeName == parameterDefinition.TypeName,
                        string.Format("Fail. Type of {0} does not match to type of column from database",
                            parameterDefinition.Name));
                }

                foreach (var parameterDefinition in generatedView.Fields)
                {
                    var field = fields.FirstOrDefault(c => c.Name == parameterDefinition.Name);
                    FrameworkUnitTestAssertion.Assert(field != null && dbInterface.DBTypesAreSynonim(parameterDefinition.DBTypeName, field.DBTypeName),
                                        string.Format("Fail. Type of {0} does not match to type of column from database",
                                            parameterDefinition.Name));
                }

                // The runtime type is looked up through the stored definition's id, not through
                // the local dbView object.
                var generatedType = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), generatedView.DefinitionId);
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(generatedType), "Fail. Generated type is empty");

                var type = TypeUtilities.FindTypeByFullName(generatedType, true);
                FrameworkUnitTestAssertion.Assert(type != null, "The Generated Data type is not available");

                foreach (var t3Field in t3.Fields)
                {
                    // The property name is derived from the column name, so a column such as field
                    // with space must map to a property that can be found.
                    var property = type.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName(t3Field.Name));
                    FrameworkUnitTestAssertion.Assert(property != null, "The Generated Data type does not have a property '" + t3Field.Name + " '");
                    Type propertyType = property.PropertyType;
                    // A nullable column may be generated as Nullable<T>, so the comparison uses
                    // the underlying type. For example, a Nullable<int> property is checked as
                    // int.
                    if (t3Field.Nullable && propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        //we pull the type out of the generic property type
                        // e.g., for a Nullable<int> property type we will get the int type
                        NullableConverter n = new NullableConverter(propertyType);
                        propertyType = n.UnderlyingType;
                    }
                    FrameworkUnitTestAssertion.Assert(propertyType == t3Field.FieldType,
                        string.Format("The property {0} should be {1}", t3Field.Name, t3Field.FieldType.FullName));
                }
            }
            catch (Exception e)
            {
                this.log.Error(e);
                throw;
            }
            finally
            {
                // The view definition is deleted before its folder, and only when it was actually
                // read back.
                if (!string.IsNullOrEmpty(folderId))
                {
                    if (generatedView != null)
                        ((IBaseEntityService<DatabaseViewDefinition>)DatabaseViewDefinitionService.Instance).Delete(UserContextHolder.GetCurrent(),
                            generatedView.DefinitionId);

                    ((IBaseEntityService<Folder>)DatabaseDataService.Instance).Delete(UserContextHolder.GetCurrent(), folderId);
                }

                // The view is dropped first, then the tables it selects from. GetSafeTableName is
                // called with true so the name with spaces is quoted, and "if exists" lets cleanup
                // run even when setup stopped partway.
                server.ExecuteNonQuery(string.Format("drop view if exists {0}", dbInterface.GetSafeTableName(t3.TableName, true)));
                server.ExecuteNonQuery(string.Format("drop table if exists {0}", dbInterface.GetSafeTableName(t1.TableName, true)));
                server.ExecuteNonQuery(string.Format("drop table if exists {0}", dbInterface.GetSafeTableName(t2.TableName, true)));
            }
        }
    }
}
