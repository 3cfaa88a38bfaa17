/*
 * Runs an end-to-end check against a live MySQL server. It creates two tables and a view that
 * joins them, registers the connection as a database folder, reads the view's columns back through
 * the service layer, integrates the view, and checks the stored definition and the generated data
 * type. Every assertion compares against the local view TableStructure, which holds the expected
 * schema. Once integration starts, the finally block deletes the integration records and drops the
 * view and both tables.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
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

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
public class DatabaseIntegration : IUnitTest
{
    private Log log;

    /// <summary>
    /// Needs a MySQL connection string from IntegrationSettings. Every raw SQL statement, including
    /// the drops in the cleanup, goes through the single connection opened below.
    /// </summary>
    public void IntegrateWithMYSQLView()
    {
        // ------------------------------ SETTINGS FOR INTEGRATION TEST ------------------------------
        // create file IntegrationSettings.xml in test working directory and fill the mysql connection string value.
        // if the connection string is empty, the test is reported as missing.
        string connectionString = IntegrationSettings
                                    .GetSettings()
                                    .MySqlConnectionString;
        if(String.IsNullOrEmpty(connectionString)) FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

        MYSQLDatabaseInterface instance = MYSQLDatabaseInterface.GetInstance();

        ServerInfo serverInfo = new ServerInfo
        {
            ServerConnection = instance.CreateConnection(connectionString)
        };
        // The connection is opened once here and stays open for the create statements and the drop
        // statements at the end.
        serverInfo.ServerConnection.Open();

        // create test tables 
        TableStructure mainTable = new TableStructure
        {
            TableName = "SimpleTestMainTable"
        };
        TableStructure childTable = new TableStructure
        {
            TableName = "SimpleTestJoinTable"
        };
        string viewName = "SimpleTestView";
        TableStructure view = new TableStructure
        {
            TableName = viewName
        };

        // Builds the schema objects. Any error is logged and rethrown before the integration phase
        // begins.
        try
        {
            // The fourth argument is the flag later read back as Nullable. The id column is the
            // only non-nullable one in this table.
            mainTable.Fields.Add(new TableStructure.TableFieldStructure(instance, "id", typeof(string), false, "id"));
            mainTable.Fields.Add(new TableStructure.TableFieldStructure(instance, "text_field", typeof(string), true, null));
            mainTable.Fields.Add(new TableStructure.TableFieldStructure(instance, "number_field", typeof(int), true, null));
            int counter = 0;
            // Probes for a free table name. If SimpleTestMainTable exists, it tries
            // SimpleTestMainTable_0, then _1, and so on, so TableName ends as the first name not
            // already on the server.
            while (instance.DoesTableExist(connectionString, mainTable.TableName))
            {
                mainTable.TableName = string.Format("{0}_{1}", "SimpleTestMainTable", counter);
                counter++;
            }
            // The CREATE script is produced by the driver's ScriptStorage from the field list. The
            // fields must therefore be added before this call.
            serverInfo.ExecuteNonQuery(instance.ScriptStorage.GetCreateTable(mainTable));

            childTable.Fields.Add(new TableStructure.TableFieldStructure(instance, "join_id", typeof(string), false, "join_id"));
            childTable.Fields.Add(new TableStructure.TableFieldStructure(instance, "join_text_field", typeof(string), true, null));
            childTable.Fields.Add(new TableStructure.TableFieldStructure(instance, "join_date_field", typeof(DateTime), true, null));
            // The counter is reset so the child table's suffixes also start at _0.
            counter = 0;
            while (instance.DoesTableExist(connectionString, childTable.TableName))
            {
                childTable.TableName = string.Format("{0}_{1}", "SimpleTestJoinTable", counter);
                counter++;
            }
            serverInfo.ExecuteNonQuery(instance.ScriptStorage.GetCreateTable(childTable));
           
            // The counter continues from where the child-table loop left it. For example, if that
            // loop stopped at 2, the first alternative view name tried is SimpleTestView_2.
            while (instance.DoesViewExist(connectionString, view.TableName))
            {
                view.TableName = string.Format("{0}_{1}", viewName, counter);
                counter++;
            }
            // The view joins the two tables on id = join_id and exposes five columns. Placeholders
            // {0} and {1} are the resolved table names and {2} is the view name.
            serverInfo.ExecuteNonQuery(string.Format("create view {2} as select id, text_field, number_field,join_text_field, join_date_field from {0}, {1} where {0}.id = {1}.join_id", mainTable.TableName, childTable.TableName, view.TableName));
            // These fields mirror the view's select list column by column, with the nullability of
            // their source columns. They are the expected schema for every check that follows.
            view.Fields.Add(new TableStructure.TableFieldStructure(instance, "id", typeof(string), false, "id"));
            view.Fields.Add(new TableStructure.TableFieldStructure(instance, "text_field", typeof(string), true, null));
            view.Fields.Add(new TableStructure.TableFieldStructure(instance, "number_field", typeof(int), true, null));
            view.Fields.Add(new TableStructure.TableFieldStructure(instance, "join_text_field", typeof(string), true, null));
            view.Fields.Add(new TableStructure.TableFieldStructure(instance, "join_date_field", typeof(DateTime), true, null));
        }
        catch (Exception ex) 
        { 
            log.Error(ex); 
            throw; 
        }
        // Declared outside the try so the finally block can tell what was created. An empty
        // folderId or a null dvDef means there is nothing to delete.
        string folderId = "";
        DatabaseViewDefinition dvDef = null;
        try
        {
            // Registers the connection as a database folder. The returned id scopes the later
            // field request, view integration and cleanup.
            folderId = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(), DataBaseTypeEnum.MySQL, connectionString, "UnitTestIntegrateWithMYSSQLView");
            // Starts an asynchronous read of the view's columns and returns a request id. The
            // result is fetched only after the status wait below.
            string requestId = DatabaseDataService.Instance.StartGetAllTableFields(UserContextHolder.GetCurrent(), view.TableName, "", folderId);
            // Blocks for at most one minute. A timeout or an error turns into a
            // BusinessRuleException.
            RequestStatus status = DatabaseDataService.Instance.GetRequestStatusWithTimeout(UserContextHolder.GetCurrent(), requestId, TimeSpan.FromMinutes(1));
            switch (status)
            {
                case RequestStatus.Timeout:
                    throw new BusinessRuleException(String.Format("Timeout exceeded waiting for the request {0} to be completed.", requestId));
                case RequestStatus.Error:
                    string error = DatabaseDataService.Instance.GetRequestError(UserContextHolder.GetCurrent(), requestId);
                    throw new BusinessRuleException(error);
                // Any status other than Timeout or Error is treated as a finished request.
                default:
                    TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions.ParameterDefinition[] parameters = DatabaseDataService.Instance.GetGetAllTableFieldsResult(UserContextHolder.GetCurrent(), requestId);
                    // Expects exactly five parameters, one per column in the view's select list.
                    FrameworkUnitTestAssertion.Assert(parameters.Length == view.Fields.Count, "Fail. Count of fields does not match");
                    foreach (TableStructure.TableFieldStructure f in view.Fields) 
                    {
                        // Fields are matched by name. A column missing from the result leaves p
                        // null and fails the assertion.
                        TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions.ParameterDefinition p = parameters.FirstOrDefault(c => c.Name == f.Name);
                        // Compares .NET type full names, so number_field must be reported as
                        // System.Int32.
                        FrameworkUnitTestAssertion.Assert(p != null && p.TypeName == f.FieldType.FullName, string.Format("Fail. Type of {0} does not match to type of column from database", f.Name));
                    }
                    foreach (TableStructure.TableFieldStructure f in view.Fields)
                    {
                        TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions.ParameterDefinition p = parameters.FirstOrDefault(c => c.Name == f.Name);
                        // Database type names are compared through DBTypesAreSynonim rather than
                        // by plain string equality.
                        FrameworkUnitTestAssertion.Assert(p != null && instance.DBTypesAreSynonim(f.FieldDBType, p.DBTypeName), string.Format("Fail. Type of {0} does not match to type of column from database", f.Name));
                    }
                    // prep integration single view for test
                    DatabaseViewDefinition def = new DatabaseViewDefinition
                    {
                        TableName = view.TableName,
                        IsTableNameQuoted = true,
                        DefinitionId = null,
                        EntityName = view.TableName,
                        SchemaName = "",
                        Count = true,
                        GetAll = true,
                        Fields = parameters
                    };
                    // integrate views
                    DatabaseViewDefinitionService.Instance.AddView(UserContextHolder.GetCurrent(), folderId, def);
                    // check settings of integrated views
                    DatabaseViewDefinition[] definitions = DatabaseViewDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), folderId);
                    // The folder was created above and only this view was added to it, so exactly
                    // one definition is expected.
                    FrameworkUnitTestAssertion.Assert(definitions.Length == 1, "Fail. Count of integrated views != 1");
                    // get integrated view
                    dvDef = definitions[0];
                    // check its defintion is valid
                    FrameworkUnitTestAssertion.Assert(dvDef != null && dvDef.TableName == view.TableName, "Fail. Names of added and integrated views don't match");
                    // Count and GetAll were both set to true in the definition passed to AddView.
                    // These checks confirm they survived storage.
                    FrameworkUnitTestAssertion.Assert(dvDef != null && dvDef.GetAll, "Fail. GetAll should equal true");
                    FrameworkUnitTestAssertion.Assert(dvDef != null && dvDef.Count, "Fail. Count should equal true");
                    // Checks the round trip: each stored field must match, by name, a parameter
                    // that was originally read from the database.
                    foreach (TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions.ParameterDefinition f in dvDef.Fields)
                    {
                        TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions.ParameterDefinition p = parameters.FirstOrDefault(c => c.Name == f.Name);
                        FrameworkUnitTestAssertion.Assert(p != null && p.TypeName == f.TypeName, string.Format("Fail. Type of {0} does not match to type of column from database", f.Name));
                    }
                    foreach (TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions.ParameterDefinition f in dvDef.Fields)
                    {
                        TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions.ParameterDefinition p = parameters.FirstOrDefault(c => c.Name == f.Name);
                        FrameworkUnitTestAssertion.Assert(p != null && instance.DBTypesAreSynonim(f.DBTypeName, p.DBTypeName), string.Format("Fail. Type of {0} does not match to type of column from database", f.Name));
                    }

                    // verify integrated type is right (only exists view)
                    string name = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), dvDef.DefinitionId);
                    // The integrated definition must have a generated data type registered under a
                    // non-empty name.
                    FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(name), "Fail. Generated type is empty");
                    Type type = TypeUtilities.FindTypeByFullName(name, true);
                    FrameworkUnitTestAssertion.Assert(type != null, "The Generated Data type is not available");
                    foreach (TableStructure.TableFieldStructure f in view.Fields)
                    {
                        // Each property name is derived from the column name by StringUtils. A
                        // missing property fails the assertion that follows.
                        PropertyInfo pi = type.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName(f.Name));
                        FrameworkUnitTestAssertion.AssertNotNull(pi, "The Generated Data type does not have a property '" + f.Name + " '");
                        Type pType = pi.PropertyType;
                        // Nullable columns may be generated as Nullable<T>, so that wrapper is
                        // unwrapped before comparing. For example, an int? property for
                        // number_field becomes int. Strings and DateTime? on non-nullable columns
                        // are left as they are.
                        if (f.Nullable && pType.IsGenericType && pType.GetGenericTypeDefinition() == typeof(Nullable<>))
                        {
                            //get the underlying type instead of the nullable generic.
                            NullableConverter c = new NullableConverter(pType);
                            pType = c.UnderlyingType;
                        }

                        FrameworkUnitTestAssertion.Assert(pType == f.FieldType, String.Format("The property {0} should be {1}", f.Name, f.FieldType.FullName));
                    }
                    break;
            }
        }
        catch (Exception ex)
        {
            log.Error(ex);
            throw;
        }
        finally
        {
            // Integration records are removed only if the folder was created. The view definition
            // is deleted before its folder.
            if (!string.IsNullOrEmpty(folderId))
            {
                if (dvDef != null) DatabaseViewDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), dvDef.DefinitionId);
                DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderId);
            }
            // "if exists" lets these drops run even when the view or a table was never created.
            serverInfo.ExecuteNonQuery(string.Format("drop view if exists {0}", view.TableName));
            serverInfo.ExecuteNonQuery(string.Format("drop table if exists {0}", mainTable.TableName));
            serverInfo.ExecuteNonQuery(string.Format("drop table if exists {0}", childTable.TableName));
        }
    }

}
}
