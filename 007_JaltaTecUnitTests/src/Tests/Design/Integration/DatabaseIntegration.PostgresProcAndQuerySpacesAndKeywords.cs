/*
 * Two integration tests against a live PostgreSQL server check that identifiers with spaces or
 * unusual names survive the database integration services. Each test opens a raw ServerInfo
 * connection and creates the database objects. It then registers a folder with
 * DatabaseDataService, adds a stored procedure or query definition and reads it back by folder ID.
 * Finally it checks the saved flags and parameters and resolves the generated dynamic type to
 * compare its properties with the expected columns or output parameters. Each finally block
 * deletes the definition before its folder, then drops the database objects over the same open
 * connection.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using JaltaTec.UnitTests.Common;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Data.DataTypes;

#endregion

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    public partial class DatabaseIntegration : IUnitTest
    {
        // ReSharper disable once UnusedMember.Global
        public void IntegrateWithPostGresStoredProcTableSpacesAndKeywords()
        {
            // Without a configured PostgreSQL connection string neither test can reach a server,
            // so the empty case goes through AssertTestMissing instead of continuing to open a
            // connection.
            string connectionString = IntegrationSettings.GetSettings().PostgreConnectionString;
            if (string.IsNullOrEmpty(connectionString))
            {
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
            }
            PostgreSqlDatabase instance = PostgreSqlDatabase.GetInstance();
            // The connection comes from the PostgreSQL driver singleton and must be opened here,
            // because every later ExecuteNonQuery, including the cleanup ones, runs over it.
            ServerInfo serverInfo = new ServerInfo { ServerConnection = instance.CreateConnection(connectionString) };
            serverInfo.ServerConnection.Open();

            TableStructure tableStructure = new TableStructure {TableName = @"TestTable"};
            try
            {
                // The field names carry their double quotes as part of the string, because
                // PostgreSQL only accepts a space inside an identifier when the identifier is
                // quoted.
                tableStructure.Fields.Add(new TableStructure.TableFieldStructure(instance, "\"p text\"", typeof(string),
                    true, null));
                tableStructure.Fields.Add(new TableStructure.TableFieldStructure(instance, "\"p count\"", typeof(int),
                    true, null));
                // The function name and both OUT parameter names contain spaces and are quoted.
                // With two OUT parameters the function returns a record. CREATE OR REPLACE lets a
                // rerun succeed when the function is still present.
                string createStoredProc =
                    "CREATE OR REPLACE FUNCTION \"stored proc test\" (OUT \"p text\" text, OUT \"p count\" integer) RETURNS record AS $BODY$ BEGIN " +
                    " \"p text\" := 'test'; \"p count\" := 1;" +
                    "end;" +
                    " " +
                    " $BODY$ LANGUAGE plpgsql VOLATILE COST 100;";
                serverInfo.ExecuteNonQuery(createStoredProc);
            }
            catch (Exception ex)
            {
                // A setup failure is logged and rethrown before the second try is entered, so the
                // cleanup in its finally block does not run for it.
                this.log.Error(ex);
                throw;
            }

            // These start empty and null so the finally block can tell how far the test got:
            // folderId stays empty until CreateDatabaseData returns, and definition stays null
            // until the metadata lookup has succeeded.
            string folderId = "";
            DatabaseStoredProcedureDefinition definition = null;
            try
            {
                folderId = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(),
                    DataBaseTypeEnum.Postgre, connectionString, "IntegrateWithPostgreStoredProc");

                DBFullProcedureInfo[] procList = DatabaseDriversHelper.GetAllFullProcedureInfo(
                    DataBaseTypeEnum.Postgre, connectionString);
                // The metadata lists every procedure in the database, and the match uses the bare
                // name without quote characters.
                DBFullProcedureInfo procedureInfo =
                    procList.FirstOrDefault(pr => pr.ProcedureName == "stored proc test");
                FrameworkUnitTestAssertion.AssertNotNull(procedureInfo,
                    "The meta data about \"stored proc test\" procedure does not exist in database");
                // EntityName joins schema and procedure with an underscore: schema "public" gives
                // "public_stored proc test", and an empty schema gives just the procedure name.
                // The quoting flags on the procedure and on every parameter mark these names as
                // needing quotes when the call is built.
                definition = new DatabaseStoredProcedureDefinition
                {
                    EntityName = string.IsNullOrEmpty(procedureInfo.SchemaName)
                        ? procedureInfo.ProcedureName
                        : $"{procedureInfo.SchemaName}_{procedureInfo.ProcedureName}",
                    SchemaName = procedureInfo.SchemaName,
                    StoredProcName = procedureInfo.ProcedureName,
                    SpecificName = procedureInfo.SpecificName,
                    ReturnsData = true,
                    OutputCount = false,
                    IsProcedureNameQuoted = true,
                    Keys = procedureInfo.Parameters
                        .Select(parameter => new ProcedureParameterDefinition(parameter.Name, parameter.DBType,
                            parameter.Type, parameter.Direction)
                        {
                            IsQuoted = true
                        })
                        .ToArray()
                };
                DatabaseStoredProcedureDefinitionService.Instance.AddProcedure(UserContextHolder.GetCurrent(), folderId, definition);
                // The definition is read back from the service so the assertions test what was
                // stored, not the object built above. The folder is new, so exactly one definition
                // is expected.
                DatabaseStoredProcedureDefinition[] procedureDefinitions =
                    DatabaseStoredProcedureDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(),
                        folderId);
                FrameworkUnitTestAssertion.Assert(procedureDefinitions.Length == 1,
                    "Fail. Count of integrated procedures != 1");
                // Replacing the local with the stored copy means the finally block deletes by the
                // stored DefinitionId.
                definition = procedureDefinitions[0];
                FrameworkUnitTestAssertion.Assert(definition != null && definition.OutputCount == false,
                    "Fail. OutputCount should be false");
                FrameworkUnitTestAssertion.Assert(definition != null && definition.ReturnsData == true,
                    "Fail. ReturnsData should be true");
                FrameworkUnitTestAssertion.Assert(definition != null && definition.Keys.Length == 2,
                    "Fail. Count of parameters should be 2");
                // Parameter names are looked up without quotes even though they were created
                // quoted, so the stored name must have the quote characters stripped.
                var parameterDefinition = definition.Keys.FirstOrDefault(k => k.Name == "p count");
                FrameworkUnitTestAssertion.AssertNotNull(parameterDefinition,
                    "Fail. The parameter id \"p count\" not found");
                FrameworkUnitTestAssertion.Assert(parameterDefinition.Direction == ParameterDirection.Output,
                    "Fail. The parameter \"p count\" is not output");
                // Types are compared through the driver's synonym check rather than string
                // equality, since PostgreSQL reports some types under aliases, such as int4 for
                // integer.
                FrameworkUnitTestAssertion.Assert(instance.DBTypesAreSynonim("integer", parameterDefinition.DBTypeName),
                    "Fail. The parameter \"p count\"is not integer");
                var parameterText = definition.Keys.FirstOrDefault(k => k.Name == "p text");
                FrameworkUnitTestAssertion.AssertNotNull(parameterText, "Fail. The parameter \"p text\" is not found");
                FrameworkUnitTestAssertion.Assert(parameterText.Direction == ParameterDirection.Output,
                    "Fail. The parameter \"p text\" is not output");
                FrameworkUnitTestAssertion.Assert(instance.DBTypesAreSynonim("text", parameterText.DBTypeName),
                    "Fail. The parameter \"p text\" is not text");
                // The service generates a runtime type for the definition and returns its full
                // name, which TypeUtilities must then be able to resolve to a loaded Type.
                string dynamicTypeName =
                    DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(),
                        definition.DefinitionId);
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(dynamicTypeName),
                    "Fail. Generated type is empty");
                Type outType = TypeUtilities.FindTypeByFullName(dynamicTypeName);
                FrameworkUnitTestAssertion.Assert(outType != null, "The Generated Data type is not available");
                foreach (ProcedureParameterDefinition outParameter in definition.Keys.Where(p =>
                    p.Direction == ParameterDirection.Output))
                {
                    // Each output parameter must map to a property whose name comes from
                    // GetPropertyNameFromDataBaseFieldName, the same conversion the generated type
                    // is checked against here.
                    PropertyInfo propertyInfo = outType.GetProperty(
                        StringUtils.GetPropertyNameFromDataBaseFieldName(outParameter.Name));
                    FrameworkUnitTestAssertion.AssertNotNull(propertyInfo,
                        "The Generated Data type does not have a property '" + outParameter.Name + " '");
                    Type outParameterType = propertyInfo.PropertyType;
                    // A nullable value-type property is unwrapped before comparison, so int? for
                    // "p count" is compared as System.Int32. A string property is not generic and
                    // is compared as is.
                    if (outParameter.IsNullable && outParameterType.IsGenericType &&
                        outParameterType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        NullableConverter propertyNullableConverter = new NullableConverter(outParameterType);
                        outParameterType = propertyNullableConverter.UnderlyingType;
                    }
                    FrameworkUnitTestAssertion.Assert(outParameterType.FullName == outParameter.TypeName,
                        string.Format("The property {0} should be {1}", outParameter.Name, outParameter.TypeName));
                }
            }
            catch (Exception ex)
            {
                this.log.Error(ex);
                throw;
            }
            finally
            {
                // The name is captured before the definition is deleted. It is only non-null when
                // a definition was built, which means the function lookup succeeded.
                string storedProcName = definition?.StoredProcName;

                // The definition is deleted before its folder, and only when the folder was
                // created.
                if (!string.IsNullOrEmpty(folderId))
                {
                    if (definition != null)
                        DatabaseStoredProcedureDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(),
                            definition.DefinitionId);
                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderId);
                }
                if (storedProcName != null)
                    serverInfo.ExecuteNonQuery("drop function \"stored proc test\" (OUT \"p text\" text, OUT \"p count\" integer)");
                // The drop script targets the "TestTable" name in schema "public".
                serverInfo.ExecuteNonQuery(instance.ScriptStorage.GetDropTableScript(tableStructure.TableName,
                    "public"));
            }
        }

        public void IntegrateWithPostGresQueryTableSpacesAndKeywords()
        {
            string connectionString = IntegrationSettings.GetSettings().PostgreConnectionString;
            if (string.IsNullOrEmpty(connectionString))
            {
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
            }
            PostgreSqlDatabase instance = PostgreSqlDatabase.GetInstance();
            ServerInfo serverInfo = new ServerInfo { ServerConnection = instance.CreateConnection(connectionString) };
            serverInfo.ServerConnection.Open();

            // tableName holds the bare name used for existence checks and the query, while
            // TableName holds the quoted form used in DDL scripts.
            string tableName = "simple test table";
            TableStructure tableStructure = new TableStructure { TableName = $"\"{tableName}\"" };
            try
            {
                tableStructure.Fields.Add(new TableStructure.TableFieldStructure(instance, "id", typeof (string), false,
                    1));
                // "Field with space" needs quotes for its spaces, and quoting "PLAN" keeps its
                // upper case, which PostgreSQL would otherwise fold to lower case.
                tableStructure.Fields.Add(new TableStructure.TableFieldStructure(instance, "\"Field with space\"", typeof(string),
                    true, null));
                tableStructure.Fields.Add(new TableStructure.TableFieldStructure(instance, "\"PLAN\"", typeof(string),
                    true, null));

                // A free table name is found by suffixing. If "simple test table" exists, the loop
                // tries "simple test table_0", then "simple test table_1", and so on. It updates
                // both the bare name and the quoted TableName on each step.
                int suffix = 0;
                string tblName = tableName;
                while (instance.DoesTableExist(connectionString, tblName))
                {
                    tblName = $"{tableName}_{suffix}";
                    tableStructure.TableName = $"\"{tableName}_{suffix}\"";
                    suffix++;
                }
                // From here tableName is the chosen bare name, which the query below wraps in
                // quotes.
                tableName = tblName;
                serverInfo.ExecuteNonQuery(instance.ScriptStorage.GetCreateTable(tableStructure));
            }
            catch (Exception ex)
            {
                this.log.Error(ex);
                throw;
            }


            string folderId = "";
            DatabaseQueryDefinition queryDefinition = null;
            try
            {
                folderId = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(),
                    DataBaseTypeEnum.Postgre, connectionString, "IntegrateWithPostgreQueryTableSpacesAndKeywords");

                // The query quotes the table and the two unusual columns but leaves id bare. Its
                // one parameter defaults to "1", and OutputCount is true here, unlike the stored
                // procedure test.
                queryDefinition = new DatabaseQueryDefinition
                {
                    EntityFolderID = folderId,
                    ReturnsData = true,
                    OutputOption = OutputQueryOption.ListAndDataTable,
                    Query = $"select id, \"Field with space\", \"PLAN\" from \"{tableName}\" where id = @p_id",
                    Keys =
                        new[]
                        {
                            new QueryParameterDefinition
                            {
                                // This parameter is plain and not quoted, and the assertions below
                                // check that these settings come back unchanged.
                                IsNullable = false,
                                Name = "@p_id",
                                TypeName = typeof (string).FullName,
                                DefaultValue = new DataPair("@p_id", "1"),
                                IsQuoted = false
                            }
                        },
                    OutputCount = true,
                    EntityName = "TestQueryDefinition"
                };
                QueryDefinitionService.Instance.AddQuery(UserContextHolder.GetCurrent(), folderId, queryDefinition);
                DatabaseQueryDefinition[] definitions =
                    QueryDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), folderId);
                // The folder was just created, so exactly one query definition is expected when it
                // is read back.
                FrameworkUnitTestAssertion.Assert(definitions.Length == 1, "Fail. Count of integrated queries != 1");
                queryDefinition = definitions[0];
                FrameworkUnitTestAssertion.Assert(
                    queryDefinition != null && queryDefinition.OutputCount == true,
                    "Fail. OutputCount should be true");
                FrameworkUnitTestAssertion.Assert(queryDefinition != null && queryDefinition.ReturnsData == true,
                    "Fail. ReturnsData should be true");
                FrameworkUnitTestAssertion.Assert(queryDefinition != null && queryDefinition.Keys.Length == 1,
                    "Fail. Count of parameters != 1");
                FrameworkUnitTestAssertion.Assert(
                    queryDefinition != null && queryDefinition.Keys[0].Name == "@p_id",
                    "Fail. Name of parameter should be @p_id");
                FrameworkUnitTestAssertion.Assert(
                    queryDefinition != null && queryDefinition.Keys[0].TypeName == typeof (string).FullName,
                    $"Fail. Type name of parameter should be {typeof(string).FullName}");
                FrameworkUnitTestAssertion.Assert(
                    queryDefinition != null && queryDefinition.Keys[0].IsQuoted == false,
                    "Fail. The parameter should be not quoted");
                FrameworkUnitTestAssertion.Assert(
                    queryDefinition != null && queryDefinition.Keys[0].IsNullable == false,
                    "Fail. The parameter should be not nullable");
                string dynamicTypeName =
                    DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(),
                        queryDefinition.DefinitionId);
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(dynamicTypeName),
                    "Fail. Generated type is empty");
                Type outType = TypeUtilities.FindTypeByFullName(dynamicTypeName);
                FrameworkUnitTestAssertion.Assert(outType != null, "The Generated Data type is not available");
                // Every table column must appear on the generated type. Quote characters are
                // stripped first, so "\"Field with space\"" becomes "Field with space" before the
                // property name conversion.
                foreach (TableStructure.TableFieldStructure fieldStructure in tableStructure.Fields)
                {
                    PropertyInfo propertyInfo = outType.GetProperty(
                        StringUtils.GetPropertyNameFromDataBaseFieldName(fieldStructure.Name.Replace(@"""", "")));
                    FrameworkUnitTestAssertion.AssertNotNull(propertyInfo,
                        "The Generated Data type does not have a property '" + fieldStructure.Name + " '");
                    Type outParameterType = propertyInfo.PropertyType;
                    // Nullable value-type properties are unwrapped, and the result is compared by
                    // Type equality with the field's declared type.
                    if (fieldStructure.Nullable && outParameterType.IsGenericType &&
                        outParameterType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        NullableConverter propertyNullableConverter = new NullableConverter(outParameterType);
                        outParameterType = propertyNullableConverter.UnderlyingType;
                    }
                    FrameworkUnitTestAssertion.Assert(outParameterType == fieldStructure.FieldType,
                         $"The property {fieldStructure.Name} should be {fieldStructure.FieldType.FullName}");
                }
            }
            catch (Exception ex)
            {
                this.log.Error(ex);
                throw;
            }
            finally
            {
                // Cleanup deletes the query definition before the folder, and only if the folder
                // was created.
                if (!string.IsNullOrEmpty(folderId))
                {
                    if (queryDefinition != null)
                        QueryDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(),
                            queryDefinition.DefinitionId);
                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderId);
                }
                // The drop uses the quoted TableName, including any suffix chosen above, with an
                // empty schema name.
                serverInfo.ExecuteNonQuery(instance.ScriptStorage.GetDropTableScript(tableStructure.TableName, ""));
            }
        }
    }
}
