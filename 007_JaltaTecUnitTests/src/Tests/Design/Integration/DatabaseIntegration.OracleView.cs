/*
 * Creates two Oracle tables and a view that joins them, registers the connection through
 * DatabaseDataService, and checks that the service reads the view's columns and builds a matching
 * view definition and generated type. Free table and view names are found by adding a counter
 * suffix. The columns come back from an asynchronous request that the test waits on for up to one
 * minute. They are compared with a locally built TableStructure by count, name, CLR type and
 * database type, where int is expected to map to decimal and bool to short. The stored definition
 * and the properties of the generated dynamic type are then checked the same way. A finally block
 * removes the service records and drops the view and both tables through the one open connection
 * held in serverInfo.
 */
using TorveNor.Data;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor;

using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    public partial class DatabaseIntegration: IUnitTest
    {
        public void IntegrateWithOracleView()
        {
            var connectionString = IntegrationSettings.GetSettings().OracleConnectionString;
            // The test needs a live Oracle connection, so an empty setting is reported as a
            // missing test rather than a failure.
            if (string.IsNullOrEmpty(connectionString)) FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
            OracleDatabaseInterface dbinterface = OracleDatabaseInterface.GetInstance();
            // This opened connection runs every DDL statement below, including the drops in the
            // finally block.
            ServerInfo serverInfo = new ServerInfo { ServerConnection = dbinterface.CreateConnection(connectionString) };
            serverInfo.ServerConnection.Open();

            var mainTableStructure = new TableStructure();
            mainTableStructure.TableName = "SimpleTestMainTable";
            var joinTableStructure = new TableStructure();
            joinTableStructure.TableName = "SimpleTestJoinTable";
            var viewName = "SimpleTestView";
            var viewStructure = new TableStructure();
            viewStructure.TableName = viewName;
            try
            {
                mainTableStructure.Fields.Add(new TableStructure.TableFieldStructure("ID", typeof(string), new KeyFieldConverter(dbinterface).GetSqlDataType(), false, 1));
                mainTableStructure.Fields.Add(new TableStructure.TableFieldStructure(dbinterface, "TEXT_FIELD", typeof(string), true, null) );
                mainTableStructure.Fields.Add(new TableStructure.TableFieldStructure(dbinterface, "NUMBER_FIELD", typeof(int), true, null));

                // Probes for a free name: if SimpleTestMainTable exists, it tries
                // SimpleTestMainTable_0, then _1, and so on until DoesTableExist returns false.
                int count = 0;
                while (dbinterface.DoesTableExist(connectionString, mainTableStructure.TableName))
                {
                    mainTableStructure.TableName = string.Format("{0}_{1}", "SimpleTestMainTable", count);
                    count++;
                }
                serverInfo.ExecuteNonQuery(dbinterface.ScriptStorage.GetCreateTable(mainTableStructure));

                joinTableStructure.Fields.Add(new TableStructure.TableFieldStructure("JOIN_ID", typeof(string), new KeyFieldConverter(dbinterface).GetSqlDataType(), false, 1));
                joinTableStructure.Fields.Add(new TableStructure.TableFieldStructure(dbinterface, "JOIN_TEXT_FIELD", typeof(string), true, null));
                joinTableStructure.Fields.Add(new TableStructure.TableFieldStructure(dbinterface, "JOIN_DATE_FIELD", typeof(DateTime), true, null));

                // The counter is reset so the join table's suffixes also start at _0.
                count = 0;
                while (dbinterface.DoesTableExist(connectionString, joinTableStructure.TableName))
                {
                    joinTableStructure.TableName = string.Format("{0}_{1}", "SimpleTestJoinTable", count);
                    count++;
                }
                serverInfo.ExecuteNonQuery(dbinterface.ScriptStorage.GetCreateTable(joinTableStructure));

                // The counter is not reset here, so suffixes continue from the join table's count.
                // For example, if the join table moved to _0 (count 1), the first alternative view
                // name is SimpleTestView_1.
                while (dbinterface.DoesViewExist(connectionString, viewStructure.TableName))
                {
                    viewStructure.TableName  = string.Format("{0}_{1}", viewName, count);
                    count++;
                }

                // Argument {0} is the main table, {1} the join table and {2} the view. Rows are
                // joined on id = join_id, and the view selects exactly the five columns listed in
                // viewStructure below.
                serverInfo.ExecuteNonQuery(string.Format(
                    "create view {2} as select id, text_field, number_field,join_text_field, join_date_field from {0}, {1} where {0}.id = {1}.join_id",
                    mainTableStructure.TableName,  joinTableStructure.TableName, viewStructure.TableName));

                // These fields are never used to create anything. They are the expected columns of
                // the view and drive every comparison that follows.
                viewStructure.Fields.Add(new TableStructure.TableFieldStructure("ID", typeof(string), new KeyFieldConverter(dbinterface).GetSqlDataType(), false, 1));
                viewStructure.Fields.Add(new TableStructure.TableFieldStructure(dbinterface, "TEXT_FIELD", typeof(string), true, null));
                viewStructure.Fields.Add(new TableStructure.TableFieldStructure(dbinterface, "NUMBER_FIELD", typeof(int), true, null));
                viewStructure.Fields.Add(new TableStructure.TableFieldStructure(dbinterface, "JOIN_TEXT_FIELD", typeof(string), true, null));
                viewStructure.Fields.Add(new TableStructure.TableFieldStructure(dbinterface, "JOIN_DATE_FIELD", typeof(DateTime), true, null));
            }
            catch(Exception ex)
            {
                // Setup failures are logged and rethrown unchanged.
                this.log.Error(ex);
                throw;
            }
            //Arrange
            string folderId = "";
            DatabaseViewDefinition viewDef = null;
            try
            {
                //Act
                folderId = DatabaseDataService.Instance.CreateDatabaseData(
                    UserContextHolder.GetCurrent(), DataBaseTypeEnum.ORACLE, connectionString, "UnitTestIntegrateWithOracleView");
      
                // Starts an asynchronous field read for the view with an empty schema name and
                // returns a request id used to poll status and fetch the result.
                var connectionId = DatabaseDataService.Instance.StartGetAllTableFields(UserContextHolder.GetCurrent(),
                    viewStructure.TableName, "", folderId);
                // Timeout and Error become BusinessRuleExceptions carrying the request id or the
                // service's error text. Any other status falls through to reading the result.
                RequestStatus result = DatabaseDataService.Instance.GetRequestStatusWithTimeout(UserContextHolder.GetCurrent(),connectionId, TimeSpan.FromMinutes(1));
                switch (result)
                {
                    case RequestStatus.Timeout:
                        throw new BusinessRuleException(string.Format("Timeout exceeded waiting for the request {0} to be completed.", connectionId));
                    case RequestStatus.Error:
                        string errorMessage = DatabaseDataService.Instance.GetRequestError(UserContextHolder.GetCurrent(), connectionId);
                        throw new BusinessRuleException(errorMessage);
                }
                ParameterDefinition[] fields = DatabaseDataService.Instance.GetGetAllTableFieldsResult(UserContextHolder.GetCurrent(), connectionId);
                
                // The view selects five columns, so exactly five fields must come back.
                FrameworkUnitTestAssertion.Assert(fields.Length == viewStructure.Fields.Count, "Fail. Count of fields does not match");

                foreach (TableStructure.TableFieldStructure field in viewStructure.Fields)
                {
                    // Oracle stores the view's unquoted column names in upper case, so names are
                    // matched ignoring case.
                    var foundField = fields.FirstOrDefault(c => string.Equals(c.Name, field.Name, StringComparison.OrdinalIgnoreCase));
                    // A missing column is reported by asserting on null.
                    if (foundField == null) FrameworkUnitTestAssertion.AssertNotNull(null, string.Format("Fail. Column {0} does not exist", field.Name));

                    // Expected CLR mapping: a field declared int, such as NUMBER_FIELD, must come
                    // back as System.Decimal, a bool as System.Int16, and any other type
                    // unchanged.
                    if (field.FieldType.FullName == typeof(int).FullName)
                        FrameworkUnitTestAssertion.Assert(foundField.TypeName == typeof(decimal).FullName, string.Format("Fail. Type of {0} does not match to type of column from database", field.Name));
                    else
                        if (field.FieldType.FullName == typeof(bool).FullName)
                        FrameworkUnitTestAssertion.Assert(foundField.TypeName == typeof(short).FullName, string.Format("Fail. Type of {0} does not match to type of column from database", field.Name));
                    else
                        FrameworkUnitTestAssertion.Assert(foundField.TypeName == field.FieldType.FullName, string.Format("Fail. Type of {0} does not match to type of column from database", field.Name));
                }

                // A second pass compares database type names through DBTypesAreSynonim, so
                // equivalent Oracle type spellings count as a match.
                foreach (TableStructure.TableFieldStructure field in viewStructure.Fields)
                {
                    var foundField = fields.FirstOrDefault(c => string.Equals(c.Name, field.Name, StringComparison.OrdinalIgnoreCase));
                    FrameworkUnitTestAssertion.Assert(foundField != null && dbinterface.DBTypesAreSynonim(field.FieldDBType, foundField.DBTypeName), string.Format("Fail. Type of {0} does not match to type of column from database", field.Name));
                }

                // The definition reuses the fetched fields directly and leaves DefinitionId null;
                // the id read back from GetByFolderID is used below.
                DatabaseViewDefinition newView = new DatabaseViewDefinition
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

                DatabaseViewDefinitionService.Instance.AddView(UserContextHolder.GetCurrent(), folderId, newView);
                var views = DatabaseViewDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), folderId);
                // The folder was just created, so the view added here must be its only one.
                FrameworkUnitTestAssertion.Assert(views.Length == 1, "Fail. Count of integrated views != 1");
                // viewDef is set before the remaining asserts so cleanup can delete the definition
                // even if they fail.
                viewDef = views[0];
                FrameworkUnitTestAssertion.Assert(viewDef != null && viewDef.TableName == viewStructure.TableName, "Fail. Names of added and integrated views don't match");
                FrameworkUnitTestAssertion.Assert(viewDef != null && viewDef.GetAll, "Fail. GetAll should equal true");
                FrameworkUnitTestAssertion.Assert(viewDef != null && viewDef.Count, "Fail. Count should equal true");

                // Round-trip check: each stored field's CLR type name must equal the one
                // originally fetched.
                foreach (var field in viewDef.Fields)
                {
                    var foundField = fields.FirstOrDefault(c => String.Equals(c.Name, field.Name, StringComparison.OrdinalIgnoreCase));
                    FrameworkUnitTestAssertion.Assert(foundField != null && foundField.TypeName == field.TypeName,
                        string.Format("Fail. Type of {0} does not match to type of column from database", field.Name));                           
                }

                // The same round trip for database type names, again tolerating synonyms.
                foreach (var field in viewDef.Fields)
                {
                    var foundField = fields.FirstOrDefault(c => String.Equals(c.Name, field.Name, StringComparison.OrdinalIgnoreCase));
                    FrameworkUnitTestAssertion.Assert(foundField != null && dbinterface.DBTypesAreSynonim(field.DBTypeName, foundField.DBTypeName),
                        string.Format("Fail. Type of {0} does not match to type of column from database", field.Name));
                }

                // The dynamic type is looked up by the definition id assigned when the view was
                // stored.
                string typeName = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), viewDef.DefinitionId);
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(typeName), "Fail. Generated type is empty");
                Type type = TypeUtilities.FindTypeByFullName(typeName, true);
                FrameworkUnitTestAssertion.Assert(type != null, "The Generated Data type is not available");
                foreach (TableStructure.TableFieldStructure fieldStructure in viewStructure.Fields)
                {
                    // Property names are derived from the database column names, so each expected
                    // field is mapped through the same conversion.
                    PropertyInfo property = type.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName(fieldStructure.Name));
                    FrameworkUnitTestAssertion.AssertNotNull(property, "The Generated Data type does not have a property '" + fieldStructure.Name + " '");
                    Type typeGenerated = property.PropertyType;
                    // A nullable generated property, such as decimal? for NUMBER_FIELD, is
                    // unwrapped to its underlying type before the comparison.
                    if (fieldStructure.Nullable && typeGenerated.IsGenericType && typeGenerated.GetGenericTypeDefinition() == typeof(Nullable<>)) {
                        NullableConverter nullableConverter = new NullableConverter(typeGenerated);
                        typeGenerated = nullableConverter.UnderlyingType;
                    }

                    // Applies the same int to decimal and bool to short mapping used for the
                    // fetched fields.
                    if (fieldStructure.FieldType.FullName == typeof(int).FullName)
                        FrameworkUnitTestAssertion.Assert(typeGenerated.FullName == typeof(decimal).FullName, string.Format("The property {0} should be {1}", fieldStructure.Name, typeof(decimal).FullName));
                    else
                        if (fieldStructure.FieldType.FullName == typeof(bool).FullName)
                        FrameworkUnitTestAssertion.Assert(typeGenerated.FullName == typeof(short).FullName, string.Format("The property {0} should be {1}", fieldStructure.Name, typeof(decimal).FullName));
                    else
                        FrameworkUnitTestAssertion.Assert(typeGenerated == fieldStructure.FieldType, string.Format("The property {0} should be {1}", fieldStructure.Name, fieldStructure.FieldType));
                }
            }
            catch (Exception ex)
            {
                this.log.Error(ex);
                throw;
            }
            finally
            {
                // Service cleanup runs only if the folder was created. The view definition is
                // removed before its folder.
                if (!string.IsNullOrEmpty(folderId))
                {
                    if (viewDef != null)
                        DatabaseViewDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), viewDef.DefinitionId);
                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderId);					
                }
                // The view is dropped before the two tables it selects from.
                serverInfo.ExecuteNonQuery(string.Format("drop view {0}", viewStructure.TableName));
                serverInfo.ExecuteNonQuery(dbinterface.ScriptStorage.GetDropTableScript(mainTableStructure.TableName, ""));
                serverInfo.ExecuteNonQuery(dbinterface.ScriptStorage.GetDropTableScript(joinTableStructure.TableName, ""));
            }
        }        
    }
}
