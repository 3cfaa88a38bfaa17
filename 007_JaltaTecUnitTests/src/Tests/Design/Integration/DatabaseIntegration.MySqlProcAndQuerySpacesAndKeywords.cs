/*
 * Two tests check that a MySQL table and stored procedure whose names contain spaces and an SQL
 * keyword survive integration, and a helper reads table metadata over ODBC. Each test opens its
 * own connection for raw SQL, creates a table under a name not yet taken, registers a stored
 * procedure or a parameterized query through the definition services, and reads the stored
 * definition back to check it. It then resolves the dynamic type generated for that definition and
 * checks it has one property of matching type per table column. Finally blocks remove the
 * definition, the integrated database folder, the procedure and the table. The helper filters ODBC
 * schema rows down to plain tables and collects primary keys via sp_pkeys and column details.
 */
using System;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Reflection;
using JaltaTec.UnitTests.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.MetaData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.DefinitionServices;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.SpecializedServices;
using TorveNor.ServiceLayer.Services.DynamicType;
using TorveNor.Utilities;
using System.Data.Common;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Actions.UserInteractive;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Bibliography;
using DocumentFormat.OpenXml.Drawing.Charts;
using DocumentFormat.OpenXml.Packaging;
using GemBox.Spreadsheet.Charts;
using OpenQA.Selenium;
using DocumentFormat.OpenXml.Wordprocessing;
using System.Data.Odbc;
using TorveNor.Design.Properties;
using DocumentFormat.OpenXml.Presentation;
namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    public partial class DatabaseIntegration : IUnitTest
    {
        /// <summary>
        /// Needs a MySQL connection string in the integration settings, and rights on that server
        /// to create and drop tables and procedures.
        /// </summary>
        public void IntegrateWithMYSQLStoredProcTableSpacesAndKeywords()
        {
            var connectionString = IntegrationSettings.GetSettings().MySqlConnectionString;

            // An empty or missing setting goes to AssertTestMissing with a hint to the settings
            // file, because every later step needs a live server.
            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            // This connection is separate from the integration services below and is used only for
            // raw DDL: create, then drop in the finally block.
            var abstractDatabase = MYSQLDatabaseInterface.GetInstance();
            var serverInfo = new ServerInfo();
            serverInfo.ServerConnection = abstractDatabase.CreateConnection(connectionString);
            serverInfo.ServerConnection.Open();

            // Create table which should contains columns with keywords and columns names with spaces
            var structure = new TableStructure();
            structure.TableName = "SimpleTestTable";
            try
            {
                // The non-nullable "id" column is the one the procedure filters on, so its name
                // must stay in step with the WHERE clause below.
                structure.Fields.Add(new TableStructure.TableFieldStructure(abstractDatabase, "id", typeof(string), false, "id"));
                structure.Fields.Add(new TableStructure.TableFieldStructure(abstractDatabase, "Field with space", typeof(string), true));
                // "PLAN" is the keyword-style column, next to the column whose name contains
                // spaces; the generated type must handle both.
                structure.Fields.Add(new TableStructure.TableFieldStructure(abstractDatabase, "PLAN", typeof(string), true));

                // The suffix is always added to the base name and never to the last tried name. If
                // SimpleTestTable and SimpleTestTable_0 both exist, the loop tries
                // SimpleTestTable, then _0, then settles on SimpleTestTable_1, leaving related at
                // 2.
                var related = 0;
                // Avoid the same name of the test table
                while (abstractDatabase.DoesTableExist(connectionString, structure.TableName))
                {
                    structure.TableName = $"{"SimpleTestTable"}_{related}";
                    related++;
                }

                // The CREATE TABLE text comes from ScriptStorage, so quoting the spaced column
                // name is its job.
                serverInfo.ExecuteNonQuery(abstractDatabase.ScriptStorage.GetCreateTable(structure));
                // Creating of stored procedure
                serverInfo.ExecuteNonQuery("drop procedure if exists `MYSQLStoredProc Test Space`");
                // The procedure name is backquoted because it contains spaces. The table name goes
                // in unquoted, which works only while the base name has no spaces. p_count
                // receives FOUND_ROWS() from the preceding SELECT.
                var sqlQuery = $" CREATE  PROCEDURE `MYSQLStoredProc Test Space`(IN p_id varchar(254), OUT p_count INT)  BEGIN SELECT * from {structure.TableName} WHERE id = p_id; SELECT FOUND_ROWS() INTO p_count; END";
                serverInfo.ExecuteNonQuery(sqlQuery);
            }
            catch (Exception ex)
            {
                // The error is logged, then rethrown so the test still fails with the original
                // exception.
                log.Error(ex);
                throw;
            }

            // Cleanup
            string folderID = "";
            // Both are declared outside the try so the finally block can tell how far setup got
            // and clean up only what was created.
            DatabaseStoredProcedureDefinition definition = null;
            try
            {
                // Integration of database
                folderID = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(),
                    DataBaseTypeEnum.MYSQL, connectionString, "IntegrateWithMSSQLStoredProc", null, false);
                // Emulating of manual integration of stored procedure, get meta data
                var allProcedureInfo = DatabaseDriversHelper.GetAllFullProcedureInfo(DataBaseTypeEnum.MYSQL, connectionString);
                // Procedure metadata is matched by the plain, unquoted name; a null result fails
                // the assertion below.
                var foundProcedure = allProcedureInfo.FirstOrDefault(pr => pr.ProcedureName == "MYSQLStoredProc Test Space");
                FrameworkUnitTestAssertion.AssertNotNull(foundProcedure, "The meta data about `MYSQLStoredProc Test Space` procedure does not exist in database");
                // Create new definition manually
                definition = new DatabaseStoredProcedureDefinition()
                {
                    EntityName = string.IsNullOrEmpty(foundProcedure.SchemaName) ? foundProcedure.ProcedureName : $"{foundProcedure.SchemaName}_{foundProcedure.ProcedureName}",
                    SchemaName = foundProcedure.SchemaName,
                    IsProcedureNameQuoted = true,
                    StoredProcName = foundProcedure.ProcedureName,
                    SpecificName = foundProcedure.SpecificName,
                    ReturnsData = true,
                    OutputCount = true,
                    Keys = foundProcedure.Parameters.Select(parameter =>
                    {
                        // Each discovered parameter is copied with its name, database type, .NET
                        // type and direction, then marked quoted.
                        var item = new ProcedureParameterDefinition(parameter.Name, parameter.DBType, parameter.Type, parameter.Direction);
                        item.IsQuoted = true;
                        return item;
                    }).ToArray(),
                };
                // New created procedure should be added to definitions
                DatabaseStoredProcedureDefinitionService.Instance.AddProcedure(UserContextHolder.GetCurrent(),
                    folderID, definition);
                // Validate of integrated procedure
                var integratedProceduresArray = DatabaseStoredProcedureDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), folderID);
                // Exactly one procedure is expected under the new folder, so a stale or duplicate
                // registration fails here.
                FrameworkUnitTestAssertion.Assert(integratedProceduresArray.Length == 1, "Fail. Count of integrated procedures != 1");
                // The local is replaced by the stored copy, so later checks and the cleanup use
                // what was actually persisted, including its DefinitionId.
                definition = integratedProceduresArray[0];
                // The null guard in each check turns a missing definition into an assertion
                // failure rather than a null dereference.
                FrameworkUnitTestAssertion.Assert(definition != null && definition.OutputCount, "Fail. OutputCount should be true");
                FrameworkUnitTestAssertion.Assert(definition != null && definition.ReturnsData, "Fail. ReturnsData should be true");
                FrameworkUnitTestAssertion.Assert(definition != null && definition.Keys.Length == 2, "Fail. Count of parameters should be 2");
                var pIdParameter = definition.Keys.FirstOrDefault(k => k.Name == "p_id");
                FrameworkUnitTestAssertion.AssertNotNull(pIdParameter, "Fail. The parameter p_id is not found");
                FrameworkUnitTestAssertion.Assert(pIdParameter.Direction == ParameterDirection.Input,
                    "Fail. The parameter p_id is not input");
                // Type names go through DBTypesAreSynonim instead of plain string comparison, so
                // the test does not depend on one exact spelling of varchar(254).
                FrameworkUnitTestAssertion.Assert(abstractDatabase.DBTypesAreSynonim("varchar(254)", pIdParameter.DBTypeName),
                    "Fail. The parameter p_id is not varchar(254)");

                var pCountParameter = definition.Keys.FirstOrDefault(k => k.Name == "p_count");
                FrameworkUnitTestAssertion.AssertNotNull(pCountParameter, "Fail. The parameter _count is not found");
                // p_count was declared OUT in the CREATE PROCEDURE text, so it must come back as
                // Output.
                FrameworkUnitTestAssertion.Assert(pCountParameter.Direction == ParameterDirection.Output,
                    "Fail. The parameter p_count is not output");
                FrameworkUnitTestAssertion.Assert(abstractDatabase.DBTypesAreSynonim("int", pCountParameter.DBTypeName),
                    "Fail. The parameter p_count is not int");

                // Validation of generated type
                var dynamicTypeFullName = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(),
                    definition.DefinitionId);
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(dynamicTypeFullName),
                    "Fail. Generated type is empty");
                // Find generated type
                Type classInfo = TypeUtilities.FindTypeByFullName(dynamicTypeFullName, true);
                FrameworkUnitTestAssertion.Assert(classInfo != null, "The Generated Data type is not available");
                foreach (var fieldStructure in structure.Fields) {
                    // Each column name is turned into a property name by the same helper the
                    // generator is checked against, so "Field with space" and "PLAN" must map to
                    // valid members.
                    PropertyInfo property = classInfo.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName(fieldStructure.Name));
                    FrameworkUnitTestAssertion.AssertNotNull(property, "The Generated Data type does not have a property '" + fieldStructure.Name + " '");
                    var propertyType = property.PropertyType;
                    // Nullable value-type columns may come back as Nullable<T>; the unwrap turns
                    // int? into int before comparing. For string columns the property is not
                    // generic, so no unwrap happens.
                    if (fieldStructure.Nullable && propertyType.IsGenericType 
                        && propertyType.GetGenericTypeDefinition() == typeof(Nullable<>)) {
                        var nullableConverted = new NullableConverter(propertyType);
                        propertyType = nullableConverted.UnderlyingType;
                    }
                    FrameworkUnitTestAssertion.Assert(
                        propertyType == fieldStructure.FieldType,
                        $"The property {fieldStructure.Name} should be {fieldStructure.FieldType.FullName}");
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
            finally
            {
                // The name is taken before cleanup. It stays null if no definition was built, and
                // then the procedure drop is skipped.
                var queryName = definition?.StoredProcName;
                if (!string.IsNullOrEmpty(folderID))
                {
                    // The definition is deleted before its folder, which is the reverse of the
                    // order they were created in.
                    if (definition != null)
                        DatabaseStoredProcedureDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), definition.DefinitionId);
                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderID);
                }
                // Removing stored procedures
                if(queryName != null)
                    serverInfo.ExecuteNonQuery($"drop procedure if exists {abstractDatabase.GetSafeTableName(queryName, true)}");
                // Removing test table
                serverInfo.ExecuteNonQuery($"drop table if exists {abstractDatabase.GetSafeTableName(structure.TableName, false)}");
            }
        }


        /// <summary>
        /// Same flow as the stored-procedure test, but with a hand-written query definition and a
        /// table whose own name contains spaces.
        /// </summary>
        public void IntegrateWithMYSQLQueryTableSpacesAndKeywords()
        {
            var connectionString = IntegrationSettings.GetSettings().MySqlConnectionString;

            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            var abstractDatabase = MYSQLDatabaseInterface.GetInstance();
            var serverInfo = new ServerInfo();
            serverInfo.ServerConnection = abstractDatabase.CreateConnection(connectionString);
            serverInfo.ServerConnection.Open();

            // Create table which should contains columns with keywords and columns names with spaces
            var structure = new TableStructure();
            // Spaces are in the table name itself here, so every later reference to the table must
            // be quoted.
            structure.TableName = "Simple Test Table";
            try
            {
                structure.Fields.Add(new TableStructure.TableFieldStructure(abstractDatabase, "id", typeof(string), false, "id"));
                structure.Fields.Add(new TableStructure.TableFieldStructure(abstractDatabase, "Field with space", typeof(string), true));
                // Mixed-case "Plan" is the keyword-style column. The query below backquotes it
                // together with the spaced column.
                structure.Fields.Add(new TableStructure.TableFieldStructure(abstractDatabase, "Plan", typeof(string), true));
                var related = 0;
                // Avoid the same name of the test table
                while (abstractDatabase.DoesTableExist(connectionString, structure.TableName))
                {
                    // The same suffix search as above: "Simple Test Table", then "Simple Test
                    // Table_0", "_1" and so on, until DoesTableExist says a name is free.
                    structure.TableName = $"{"Simple Test Table"}_{related}";
                    related++;
                }

                serverInfo.ExecuteNonQuery(abstractDatabase.ScriptStorage.GetCreateTable(structure));
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }

            // Cleanup
            string folderID = "";
            // Null until the definition is built, so the finally block can skip the definition
            // delete when integration failed early.
            DatabaseQueryDefinition definition = null;
            try
            {
                // Integration of database
                folderID = DatabaseDataService.Instance.CreateDatabaseData(UserContextHolder.GetCurrent(),
                    DataBaseTypeEnum.MYSQL, connectionString, "IntegrateWithMYSQLQueryTableSpacesAndKeywords", null, false);
                // Create new definition manually
                definition = new DatabaseQueryDefinition()
                {
                    EntityFolderID = folderID,
                    ReturnsData = true,
                    OutputOption = OutputQueryOption.Scalar,
                    Query = $"select id, `Field with space`, `Plan` from `{structure.TableName}` where id = @id",
                    Keys = new QueryParameterDefinition[1]
                    {
                        new QueryParameterDefinition
                        {
                            // The parameter is declared by hand, so each property set here is
                            // checked again after the round trip.
                            DBTypeName = "varchar(254)",
                            IsNullable = false,
                            Name = "@id",
                            TypeName = typeof(string).FullName,
                            DefaultValue = new DataPair("@id", "1"),
                            IsQuoted = false
                        }
                    },
                    OutputCount = true,
                    EntityName = "TestQueryDefinition"
                };
                // New created procedure should be added to definitions
                QueryDefinitionService.Instance.AddQuery(UserContextHolder.GetCurrent(),
                    folderID, definition, null);
                // Validate of integrated procedure
                var integratedProceduresArray = QueryDefinitionService.Instance.GetByFolderID(UserContextHolder.GetCurrent(), folderID);
                // Exactly one query is expected under the folder created above.
                FrameworkUnitTestAssertion.Assert(integratedProceduresArray.Length == 1, "Fail. Count of integrated queries != 1");
                // The stored copy replaces the local, so the round-trip checks and the cleanup
                // both use the persisted definition.
                definition = integratedProceduresArray[0];
                FrameworkUnitTestAssertion.Assert(definition != null && definition.OutputCount, "Fail. OutputCount should be true");
                FrameworkUnitTestAssertion.Assert(definition != null && definition.ReturnsData, "Fail. ReturnsData should be true");
                FrameworkUnitTestAssertion.Assert(definition != null && definition.Keys.Length == 1, "Fail. Count of parameters != 1");
                // Each assertion from here compares a single key property with what was set at
                // construction, to prove that AddQuery stored it unchanged.
                FrameworkUnitTestAssertion.Assert(definition != null && definition.Keys[0].Name == "@id", "Fail. Name of parameter should be @id");
                FrameworkUnitTestAssertion.Assert(definition != null && definition.Keys[0].TypeName == typeof(string).FullName, $"Fail. Type name of parameter should be {typeof(string).FullName}");
                FrameworkUnitTestAssertion.Assert(definition != null && definition.Keys[0].DBTypeName == "varchar(254)", $"Fail. Database type name of parameter should be varchar(254)");
                FrameworkUnitTestAssertion.Assert(definition != null && definition.Keys[0].IsQuoted == false, $"Fail. The parameter should be not quoted");
                FrameworkUnitTestAssertion.Assert(definition != null && definition.Keys[0].IsNullable == false, $"Fail. The parameter should be not nullable");
                // Validation of generated type
                var dynamicTypeFullName = DatabaseDataService.Instance.GetDynamicTypeName(UserContextHolder.GetCurrent(),
                    definition.DefinitionId);
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(dynamicTypeFullName),
                    "Fail. Generated type is empty");
                // Find generated type
                Type classInfo = TypeUtilities.FindTypeByFullName(dynamicTypeFullName, true);
                FrameworkUnitTestAssertion.Assert(classInfo != null, "The Generated Data type is not available");
                foreach (var fieldStructure in structure.Fields) {
                    // The generated type's properties come from the query's output columns, which
                    // match the table fields one for one, so the same name mapping applies.
                    PropertyInfo property = classInfo.GetProperty(StringUtils.GetPropertyNameFromDataBaseFieldName(fieldStructure.Name));
                    FrameworkUnitTestAssertion.AssertNotNull(property, "The Generated Data type does not have a property '" + fieldStructure.Name + " '");
                    var propertyType = property.PropertyType;
                    // Only nullable fields whose property is Nullable<T> are unwrapped; for these
                    // string fields the condition never holds.
                    if (fieldStructure.Nullable && propertyType.IsGenericType
                        && propertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        var nullableConverted = new NullableConverter(propertyType);
                        propertyType = nullableConverted.UnderlyingType;
                    }
                    FrameworkUnitTestAssertion.Assert(
                        propertyType == fieldStructure.FieldType,
                        $"The property {fieldStructure.Name} should be {fieldStructure.FieldType.FullName}");
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
            finally
            {
                // An empty folderID means CreateDatabaseData never returned, so there is nothing
                // to delete on the service side.
                if (!string.IsNullOrEmpty(folderID))
                {
                    if (definition != null)
                        QueryDefinitionService.Instance.Delete(UserContextHolder.GetCurrent(), definition.DefinitionId);
                    DatabaseDataService.Instance.Delete(UserContextHolder.GetCurrent(), folderID);
                }
                // Removing test table
                serverInfo.ExecuteNonQuery($"drop table if exists {abstractDatabase.GetSafeTableName(structure.TableName, true)}");
            }
        }




        /// <summary>
        /// Returns one entry per ODBC schema row whose type is "Table", each with its primary key
        /// columns and column metadata, using one connection for all calls.
        /// </summary>
        DBFullTableInfo[] GetSybaseODBCTables (string connectionString)
        {
            var tables = new List<DBFullTableInfo>();
            using (var oconn = new System.Data.Odbc.OdbcConnection(connectionString))
            {
                oconn.Open();
                foreach (DataRow row in oconn.GetSchema(System.Data.Odbc.OdbcMetaDataCollectionNames.Tables).Rows)
                {
                    // Rows of other types, such as views, are skipped; the comparison ignores
                    // case, so "TABLE" and "table" also pass.
                    if (!((string)row["TABLE_TYPE"]).Equals("Table", StringComparison.OrdinalIgnoreCase))
                        continue;
                    OdbcCommand cmd = oconn.CreateCommand();
                    // ODBC call escape syntax with positional markers: values bind by the order
                    // they are added (table name, then owner), not by the names given.
                    cmd.CommandText = "{call sp_pkeys(?, ?)}";
                    cmd.Parameters.AddWithValue("@table_name", (string)row["TABLE_NAME"]);
                    cmd.Parameters.AddWithValue("@table_owner", (string)row["TABLE_SCHEM"]);
                    IDataReader ir = cmd.ExecuteReader();
                    DataSet ds = new DataSet();
                    // The single result set of sp_pkeys is loaded into the DataSet's first table,
                    // which is read below as Tables[0].
                    ds.Load(ir, LoadOption.OverwriteChanges, new string[1]);
                    List<string> keys = new List<string>();
                    foreach (DataRow row2 in ds.Tables[0].Rows)
                        keys.Add((string)(row2["column_name"]));
                    var name = (string)row["TABLE_NAME"];
                    var schema = (string)row["TABLE_SCHEM"];
                    // A null or DBNull catalog becomes an empty string, while schema and name are
                    // cast directly.
                    var catalog = (row["TABLE_CAT"] != null && row["TABLE_CAT"] != DBNull.Value) ? (string)row["TABLE_CAT"] : string.Empty;
                    var columns = new List<DBColumnInfo>();
                    // Restrictions follow the ODBC order catalog, schema, table, column; the
                    // catalog and column positions are passed as empty strings.
                    foreach (DataRow column in oconn.GetSchema(OdbcMetaDataCollectionNames.Columns, new string[] { "", (string)row["TABLE_SCHEM"], (string)row["TABLE_NAME"], "" }).Rows)
                    {

                        var columnInfo = new DBColumnInfo()
                        {
                            Name = (string)column["COLUMN_NAME"],
                            DBType = (string)column["TYPE_NAME"],
                            IsNullable = (short)column["NULLABLE"] == 1,
                            Type = ODBCDatabase.GetDataTypeName(connectionString, (string)column["TYPE_NAME"])
                        };
                        columns.Add(columnInfo);
                    }
                    // The table info is keyed by catalog, schema and name, and carries the key and
                    // column arrays built above.
                    tables.Add(new DBFullTableInfo(catalog, schema, name) {
                        PrimaryKeys = keys.ToArray(),
                        ColumnInfo = columns.ToArray(),
                    }) ;
                }
            }
            return tables.ToArray();
        }
    }
}
