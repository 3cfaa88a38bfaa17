/*
 * Two Oracle integration tests check that table and column names with spaces or keywords survive
 * integration. Each test opens a connection and creates a scratch table with an unquoted ID column
 * plus the quoted columns "Field with space" and "PLAN", picking a name no table yet uses. The
 * first test then creates a stored procedure over that table, discovers it through an asynchronous
 * request to DatabaseDataService, and registers it. The second test registers a hand-built
 * parameterised query instead. Both reload the stored definition, check its parameters, and check
 * that the generated data type has one property per table column. They then delete the
 * definitions, the data folder and the database objects in a finally block.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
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

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    public partial class DatabaseIntegration : IUnitTest
    {
        public void IntegrateWithOracleStoredProcTableSpacesAndKeywords()
        {
            // Both tests read the Oracle connection string from IntegrationSettings; when it is
            // null or empty they call AssertTestMissing rather than going on to the database.
            string connectionString = IntegrationSettings.GetSettings().OracleConnectionString;

            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            OracleDatabaseInterface ormInterface = OracleDatabaseInterface.GetInstance();
            // This one open connection runs all DDL, including the drops in the finally block,
            // while DoesTableExist is given the connection string instead.
            var serverInfo = new ServerInfo { ServerConnection = ormInterface.CreateConnection(connectionString) };
            serverInfo.ServerConnection.Open();

            TableStructure table = new TableStructure() { TableName = "SimpleTestTable" };
            try
            {
                // ID is left unquoted and not nullable, and its SQL type comes from
                // KeyFieldConverter. The two other columns are wrapped in double quotes so that
                // Oracle keeps the space and accepts PLAN as a plain column name.
                table.Fields.Add(new TableStructure.TableFieldStructure("ID", typeof(string), new TorveNor.Data.ORMapper.KeyFieldConverter(ormInterface).GetSqlDataType(), false, 1));
                table.Fields.Add(new TableStructure.TableFieldStructure(ormInterface, "\"Field with space\"", typeof(string), true));
                table.Fields.Add(new TableStructure.TableFieldStructure(ormInterface, "\"PLAN\"", typeof(string), true));

                int i = 0;
                // Suffixes are tried until the existence check fails: if SimpleTestTable exists
                // the next name is SimpleTestTable_0, then SimpleTestTable_1, and so on.
                while (ormInterface.DoesTableExist(connectionString, table.TableName))
                {
                    table.TableName = string.Format("{0}_{1}", "SimpleTestTable", i);
                    i++;
                }

                serverInfo.ExecuteNonQuery(ormInterface.ScriptStorage.GetCreateTable(table), -1);

                // The procedure name is quoted so that its spaces and upper case are kept, while
                // the table name is unquoted, as in CREATE TABLE. The procedure takes p_id as
                // input, returns the matching rows through p_cursor and returns the table's row
                // count through p_count.
                string script = string.Format(
                    "create or replace procedure \"ORACLE STOREDPROC TEST\"(p_id varchar2, p_count OUT int, p_cursor out sys_refcursor) as begin open p_cursor for select * from {0} where id = p_id; select count(*) into p_count from {0}; end;",
                    table.TableName);
                serverInfo.ExecuteNonQuery(script, -1);
            }
            catch (Exception error)
            {
                // A setup error is logged and rethrown, so the test stops before any integration
                // object is made.
                log.Error(error);
                throw;
            }

            // id stays empty until the data folder is created, and the finally block uses that to
            // decide whether folder cleanup is needed.
            string id = "";
            DatabaseStoredProcedureDefinition entity = null;
            try
            {
                id = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(),
                    DataBaseTypeEnum.Oracle, connectionString,
                    "IntegrateWithOracleStoredProc", null);

                // Discovery is asynchronous: a request is started, then its status is polled for
                // up to one minute before the result is read.
                string requestId = DatabaseDataService.Instance.StartGetAllProcedureDefinitions(UserContextHolder.GetCurrent(), DataBaseTypeEnum.Oracle, connectionString, null);
                RequestStatus status = DatabaseDataService.Instance.GetRequestStatusWithTimeout(UserContextHolder.GetCurrent(), requestId, TimeSpan.FromMinutes(1));
                switch (status)
                {
                    // If the status is still Processing after the wait, the request timed out. An
                    // Error status is turned into an exception carrying the service's error text,
                    // and any other status goes on to read the result.
                    case RequestStatus.Processing:
                        throw new BusinessRuleException(string.Format("Timeout exceeded waiting for the request {0} to be completed.", (requestId)));
                    case RequestStatus.Error:
                        string error = DatabaseDataService.Instance.GetRequestError(UserContextHolder.GetCurrent(), requestId);
                        throw new BusinessRuleException(error);
                }

                DatabaseStoredProcedureDefinition[] storedProcedures = DatabaseDataService.Instance.GetGetAllProcedureDefinitionsResult(UserContextHolder.GetCurrent(), requestId);
                // The match is exact, so the discovered name must keep the spaces and upper case
                // given by the quoted CREATE statement.
                entity = storedProcedures.FirstOrDefault(pr => pr.StoredProcName == "ORACLE STOREDPROC TEST");
                FrameworkUnitTestAssertion.AssertNotNull(entity, "The meta data about ORACLE STOREDPROC TEST procedure does not exist in database");

                // ReturnsData is set before AddProcedure so that the stored definition carries it,
                // which is checked after reloading.
                entity.ReturnsData = true;
                DatabaseStoredProcedureDefinitionService.Instance.AddProcedure(UserContextHolder.GetCurrent(), id, entity);
                DatabaseStoredProcedureDefinition[] all = DatabaseStoredProcedureDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), id);
                FrameworkUnitTestAssertion.Assert(all.Length == 1, "Fail. Count of integrated procedures != 1");

                // The definition is replaced by the reloaded copy, so the checks below test what
                // was stored, not the local object.
                entity = all[0];

                FrameworkUnitTestAssertion.Assert(entity != null && entity.ReturnsData, "Fail. ReturnsData should be true");
                FrameworkUnitTestAssertion.Assert(entity != null && entity.Keys.Length == 3, "Fail. Count of parameters != 3");

                // The procedure parameters were declared unquoted, so Oracle stores them in upper
                // case, and the lookups use P_ID, P_COUNT and P_CURSOR.
                ProcedureParameterDefinition parameter = entity.Keys.FirstOrDefault(k => k.Name == "P_ID");
                FrameworkUnitTestAssertion.AssertNotNull(parameter, "Fail. The parameter p_id is not found");
                FrameworkUnitTestAssertion.Assert(parameter.Direction == ParameterDirection.Input, "Fail. The parameter p_id is not input");
                // DBTypesAreSynonim is used instead of a string comparison because the type name
                // reported by discovery may differ in spelling from the declared one.
                FrameworkUnitTestAssertion.Assert(ormInterface.DBTypesAreSynonim("varchar2", parameter.DBTypeName), "Fail. The parameter p_id is not varchar2");

                parameter = entity.Keys.FirstOrDefault(k => k.Name == "P_COUNT");
                FrameworkUnitTestAssertion.AssertNotNull(parameter, "Fail. The parameter p_count is not found");
                FrameworkUnitTestAssertion.Assert(parameter.Direction == ParameterDirection.Output, "Fail. The parameter p_count is not output");
                FrameworkUnitTestAssertion.Assert(ormInterface.DBTypesAreSynonim("int", parameter.DBTypeName), "Fail. The parameter p_count is not int");


                parameter = entity.Keys.FirstOrDefault(k => k.Name == "P_CURSOR");
                FrameworkUnitTestAssertion.AssertNotNull(parameter, "Fail. The parameter p_cursor is not found");
                FrameworkUnitTestAssertion.Assert(parameter.Direction == ParameterDirection.Output, "Fail. The parameter p_cursor is not ref_cursor");
                FrameworkUnitTestAssertion.Assert(ormInterface.DBTypesAreSynonim("REF CURSOR", parameter.DBTypeName), "Fail. The parameter p_cursor is not int");

                // The dynamic type name is looked up by the definition id and then resolved to a
                // loaded Type; both steps must succeed before the properties are checked.
                string actualType = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), entity.DefinitionId);
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(actualType), "Fail. Generated type is empty");
                Type actualTypeObject = TypeUtilities.FindTypeByFullName(actualType);
                FrameworkUnitTestAssertion.Assert(actualTypeObject != null, "The Generated Data type is not available");

                foreach (TableStructure.TableFieldStructure field in table.Fields)
                {
                    // Quotes are stripped before the name is mapped to a property name, so
                    // "\"Field with space\"" becomes Field with space before conversion, while ID
                    // passes through unchanged.
                    PropertyInfo property = actualTypeObject.GetProperty(field.Name.Replace("\"", "").GetPropertyNameFromDataBaseFieldName());
                    FrameworkUnitTestAssertion.AssertNotNull(property, "The Generated Data type does not have a property '" + field.Name + " '");
                    Type propertyType = property.PropertyType;
                    // A nullable column may produce a Nullable<T> property, which is unwrapped to
                    // T before comparing. String is not generic, so the string columns here skip
                    // this step.
                    if (field.Nullable && propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        var nullableConverter = new NullableConverter(propertyType);
                        propertyType = nullableConverter.UnderlyingType;
                    }

                    // Columns declared as int are expected as decimal and columns declared as bool
                    // as short. Every column in this table is a string, so only the last branch,
                    // which requires an exact type match, runs here.
                    if (field.FieldType.FullName == typeof(int).FullName)
                        FrameworkUnitTestAssertion.Assert(propertyType.FullName == typeof(decimal).FullName, string.Format("The property {0} should be {1}", field.Name, typeof(decimal).FullName));
                    else if (field.FieldType.FullName == typeof(bool).FullName)
                        FrameworkUnitTestAssertion.Assert(propertyType.FullName == typeof(short).FullName, string.Format("The property {0} should be {1}", field.Name, typeof(decimal).FullName));
                    else
                        FrameworkUnitTestAssertion.Assert(propertyType == field.FieldType, string.Format("The property {0} should be {1}", field.Name, field.FieldType.FullName));

                }
            }
            catch (Exception error)
            {
                log.Error(error);
                throw;
            }
            finally
            {
                // The procedure definition is deleted before its data folder. Both deletions are
                // skipped when the folder was never created.
                if (!string.IsNullOrEmpty(id))
                {
                    if (entity != null)
                        DatabaseStoredProcedureDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), entity.DefinitionId);

                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), id);
                }

                // The procedure is dropped only when a definition was found for it.
                if (entity != null)
                    serverInfo.ExecuteNonQuery("drop procedure \"ORACLE STOREDPROC TEST\"", -1);
                // The scratch table is dropped whatever happened in the try block, using the name
                // chosen by the suffix loop.
                serverInfo.ExecuteNonQuery(ormInterface.ScriptStorage.GetDropTableScript(table.TableName, ""), -1);
            }
        }

        public void IntegrateWithOracleQueryTableSpacesAndKeywords()
        {
            string connectionString = IntegrationSettings.GetSettings().OracleConnectionString;

            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            OracleDatabaseInterface ormInterface = OracleDatabaseInterface.GetInstance();
            var serverInfo = new ServerInfo { ServerConnection = ormInterface.CreateConnection(connectionString) };
            serverInfo.ServerConnection.Open();

            string tableName = "Simple Test Table";
            // tableName holds the bare name used for the existence check and the query text, while
            // table.TableName holds the quoted form used in CREATE and DROP scripts.
            TableStructure table = new TableStructure() { TableName = string.Format("\"{0}\"", tableName) };
            try
            {
                table.Fields.Add(new TableStructure.TableFieldStructure("ID", typeof(string), new TorveNor.Data.ORMapper.KeyFieldConverter(ormInterface).GetSqlDataType(), false, 1));
                table.Fields.Add(new TableStructure.TableFieldStructure(ormInterface, "\"Field with space\"", typeof(string), true));
                table.Fields.Add(new TableStructure.TableFieldStructure(ormInterface, "\"PLAN\"", typeof(string), true));

                int i = 0;
                string modifiedTableName = tableName;
                while (ormInterface.DoesTableExist(connectionString, modifiedTableName))
                {
                    modifiedTableName = string.Format("{0}_{1}", tableName, i);
                    // Both forms are advanced together, for example Simple Test Table_0 and
                    // "Simple Test Table_0", so that they keep naming the same table.
                    table.TableName = string.Format("\"{0}_{1}\"", tableName, i);
                    i++;
                }

                // tableName is reassigned so that the query built below targets the table actually
                // created.
                tableName = modifiedTableName;

                serverInfo.ExecuteNonQuery(ormInterface.ScriptStorage.GetCreateTable(table), -1);
            }
            catch (Exception error)
            {
                log.Error(error);
                throw;
            }

            string id = "";
            DatabaseQueryDefinition entity = null;
            try
            {
                id = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(),
                    DataBaseTypeEnum.Oracle, connectionString,
                    nameof(IntegrateWithOracleQueryTableSpacesAndKeywords), null);

                // Unlike the procedure test, no discovery step is needed: the definition is
                // written by hand and stored directly under the new folder id.
                entity = new DatabaseQueryDefinition
                {
                    EntityFolderID = id,
                    ReturnsData = true,
                    OutputOption = OutputQueryOption.OneRecord,
                    Query = string.Format("select id, \"Field with space\", \"PLAN\" from \"{0}\" where id = :p_id", tableName),
                    OutputCount = true,
                    EntityName = "TestQueryDefinition",
                    Keys = new[]
                    {
                        new QueryParameterDefinition
                        {
                            // The database type name, quoting and nullability set here are each
                            // checked against the reloaded copy, so any change must be made in
                            // both places.
                            DBTypeName = "varchar2(254)",
                            IsNullable = false,
                            Name = "p_id",
                            TypeName = typeof(string).FullName,
                            DefaultValue = new DataPair("p_id", "1"),
                            IsQuoted = false
                        }
                    }
                };

                QueryDefinitionService.Instance.AddQuery(UserContextHolder.GetCurrent(), id, entity, null);
                DatabaseQueryDefinition[] all = QueryDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), id);
                FrameworkUnitTestAssertion.Assert(all.Length == 1, "Fail. Count of integrated queries != 1");

                // The reloaded copy replaces the local object, so the following checks test stored
                // values such as OutputCount and the parameter attributes.
                entity = all[0];

                FrameworkUnitTestAssertion.Assert(entity != null && entity.OutputCount, "Fail. OutputCount should be true");
                FrameworkUnitTestAssertion.Assert(entity != null && entity.ReturnsData, "Fail. ReturnsData should be true");
                FrameworkUnitTestAssertion.Assert(entity != null && entity.Keys.Length == 1, "Fail. Count of parameters != 1");
                FrameworkUnitTestAssertion.Assert(entity != null && entity.Keys[0].Name == "p_id",
                    "Fail. Name of parameter should be p_id");
                FrameworkUnitTestAssertion.Assert(entity != null && entity.Keys[0].TypeName == typeof(string).FullName,
                    string.Format("Fail. Type name of parameter should be {0}", (typeof(string).FullName)));
                FrameworkUnitTestAssertion.Assert(entity != null && entity.Keys[0].DBTypeName == "varchar2(254)", "Fail. Database type name of parameter should be varchar(254)");
                FrameworkUnitTestAssertion.Assert(entity != null && !entity.Keys[0].IsQuoted, "Fail. The parameter should be not quoted");
                FrameworkUnitTestAssertion.Assert(entity != null && !entity.Keys[0].IsNullable, "Fail. The parameter should be not nullable");

                string actualType = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(), entity.DefinitionId);
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(actualType), "Fail. Generated type is empty");

                Type actualTypeObject = TypeUtilities.FindTypeByFullName(actualType);
                FrameworkUnitTestAssertion.Assert(actualTypeObject != null, "The Generated Data type is not available");

                foreach (TableStructure.TableFieldStructure field in table.Fields)
                {
                    PropertyInfo property = actualTypeObject.GetProperty(field.Name.Replace("\"", "").GetPropertyNameFromDataBaseFieldName());
                    FrameworkUnitTestAssertion.AssertNotNull(property, "The Generated Data type does not have a property '" + field.Name + " '");
                    Type propertyType = property.PropertyType;
                    if (field.Nullable && propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        var nullableConverter = new NullableConverter(propertyType);
                        propertyType = nullableConverter.UnderlyingType;
                    }

                    // Unlike the procedure test, no int or bool mapping is applied here: every
                    // property type must equal the column's declared type, and all three columns
                    // are strings.
                    FrameworkUnitTestAssertion.Assert(propertyType == field.FieldType, string.Format("The property {0} should be {1}", field.Name, field.FieldType.FullName));

                }
            }
            catch (Exception error)
            {
                log.Error(error);
                throw;
            }
            finally
            {
                if (!string.IsNullOrEmpty(id))
                {
                    // The query definition is deleted before its folder, and the scratch table is
                    // dropped last whether or not the checks passed.
                    if (entity != null)
                        QueryDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), entity.DefinitionId);

                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), id);
                }
                serverInfo.ExecuteNonQuery(ormInterface.ScriptStorage.GetDropTableScript(table.TableName, ""), -1);
            }

        }

    }
}
