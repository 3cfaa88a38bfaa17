/*
 * Integration tests for database drivers. The Sybase flow reads table, view and procedure metadata
 * through ODBCDatabase and compares it with the same metadata read straight from ODBC schema
 * collections and sp_sproc_columns. The Oracle test builds a table and a stored procedure, inserts
 * one row, runs the procedure through ExternalDatabaseServer, checks the output parameter and the
 * cursor result, then drops what it created. Two further tests pass null values into a query
 * parameter editor and into a non-query call. Connection strings come from IntegrationSettings,
 * and an empty one sends the test to AssertTestMissing instead of touching a database.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.Data.ORMapper.DatabaseDrivers.SqlServerConnector;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.DatabaseIntegration;
using TorveNor.ServiceLayer.Services.DatabaseIntegration.IntegrationDefinitions;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Data.SqlClient;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    public partial class DatabaseIntegration : IUnitTest
    {
        
        /// <summary>
        /// Builds the expected view list for CheckSybaseFlow. It opens its own connection, walks
        /// the ODBC Views schema collection, and for each view queries the Columns collection
        /// filtered to that view's schema and name. Each view becomes one DBFullTableInfo with its
        /// column array, in the order the driver reports them.
        /// </summary>
        private DBFullTableInfo[] GetSybaseODBCViews(string connectionString)
        {
            List<DBFullTableInfo> result = new List<DBFullTableInfo>();
            using (OdbcConnection conn = new OdbcConnection(connectionString))
            {
                conn.Open();
                foreach (DataRow viewRow in conn.GetSchema(OdbcMetaDataCollectionNames.Views).Rows)
                {
                    // The match is exact apart from case, so a row typed "VIEW" is kept but one
                    // typed "SYSTEM VIEW" is skipped.
                    if (!((string)viewRow["TABLE_TYPE"]).Equals("View", StringComparison.OrdinalIgnoreCase)) continue;
                    string tableName = (string)viewRow["TABLE_NAME"];
                    string tableSchema = (string)viewRow["TABLE_SCHEM"];
                    // The catalog column may hold DBNull, which becomes an empty string so
                    // DBFullTableInfo gets a non-null catalog; the schema and name casts above
                    // have no such guard.
                    string tableCat = (viewRow["TABLE_CAT"] != null && viewRow["TABLE_CAT"] != DBNull.Value) ? (string)viewRow["TABLE_CAT"] : String.Empty;
                    List<DBColumnInfo> fullColumnInfo = new List<DBColumnInfo>();
                    // ODBC schema restrictions are positional (catalog, schema, table, column), so
                    // the view's schema and name must sit in the second and third slots.
                    foreach (DataRow columnRow in conn.GetSchema(
                        OdbcMetaDataCollectionNames.Columns,
                        new string[] { "", (string)viewRow["TABLE_SCHEM"], (string)viewRow["TABLE_NAME"], "" }).Rows)
                    {
                        DBColumnInfo fullColumn = new DBColumnInfo()
                        {
                            // without sprocId
                            Name = (string)columnRow["COLUMN_NAME"],
                            DBType = (string)columnRow["TYPE_NAME"],
                            IsNullable = (short)columnRow["NULLABLE"] == 1,
                            Type = ODBCDatabase.GetDataTypeName(connectionString, (string)columnRow["TYPE_NAME"])
                        };
                        fullColumnInfo.Add(fullColumn);
                    }
                    result.Add(new DBFullTableInfo(tableCat, tableSchema, tableName)
                    {
                        ColumnInfo = fullColumnInfo.ToArray()
                    });
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Builds the expected procedure list for CheckSybaseFlow. Procedures come from the
        /// Procedures schema collection, and each one's parameters come from running
        /// sp_sproc_columns, whose result is loaded into a DataSet and turned into DBParameterInfo
        /// entries.
        /// </summary>
        private DBFullProcedureInfo[] GetSybaseODBCProcedures(string connectionString)
        {
            List<DBFullProcedureInfo> result = new List<DBFullProcedureInfo>();
            using (OdbcConnection conn = new OdbcConnection(connectionString))
            {
                conn.Open();
                foreach (DataRow procedureRow in conn.GetSchema(OdbcMetaDataCollectionNames.Procedures).Rows)
                {
                    string procedureName = (string)procedureRow["PROCEDURE_NAME"];
                    string schema = (string)procedureRow["PROCEDURE_SCHEM"];
                    string cat = (procedureRow["PROCEDURE_CAT"] != null && procedureRow["PROCEDURE_CAT"] != DBNull.Value)? (string) procedureRow["PROCEDURE_CAT"] : String.Empty;
                    OdbcCommand cmd = conn.CreateCommand();
                    // The ODBC call escape binds '?' markers by position, not by name, so the name
                    // must be added before the owner.
                    cmd.CommandText = "{call sp_sproc_columns(?, ?)}";
                    cmd.Parameters.AddWithValue("@procedure_name", procedureName);
                    cmd.Parameters.AddWithValue("@procedure_owner", schema);
                    IDataReader reader = cmd.ExecuteReader();
                    DataSet dataSetOut = new DataSet();
                    // The one-element table-name array makes Load put the single result set in one
                    // table, which is read as Tables[0] below.
                    dataSetOut.Load(reader, LoadOption.OverwriteChanges, new string[1]);
                    List<DBParameterInfo> fullColumnInfo = new List<DBParameterInfo>();
                    foreach (DataRow columnRow in dataSetOut.Tables[0].Rows)
                    {
                        string paramName = (string) columnRow["column_name"];
                        string paramMode = (string) columnRow["mode"];
                        // The RETURN_VALUE row describes the return value rather than a parameter,
                        // so it is left out of the parameter list.
                        if (paramMode == "Return type" && paramName == "RETURN_VALUE") continue;
                        // Only "in" and "out" are matched exactly; any other mode, for example
                        // "inout", becomes InputOutput.
                        ParameterDirection paramDirection = paramMode == "in" ? ParameterDirection.Input : 
                            (paramMode == "out" ? ParameterDirection.Output : ParameterDirection.InputOutput);
                        fullColumnInfo.Add(new DBParameterInfo()
                        {
                            Name = paramName,
                            DBType = (string)columnRow["type_name"],
                            Type = ODBCDatabase.GetDataTypeName(connectionString, (string)columnRow["type_name"]),
                            Direction = paramDirection
                        });
                    }
                    result.Add(new DBFullProcedureInfo(cat,schema,procedureName,procedureName,fullColumnInfo.ToArray()));
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Compares the driver's Sybase metadata with the directly read metadata for tables, views
        /// and procedures. Each pair is checked for equal counts, and then each expected item must
        /// be found in the driver's array with Contains, which uses the item type's equality. Equal
        /// counts plus containment prove the sets match only when neither side holds duplicates.
        /// </summary>
        public void CheckSybaseFlow()
        {
            string connectionString = IntegrationSettings.GetSettings().SybaseConnectionString;
            if (String.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            // The same identifier string is passed to all three ODBCDatabase calls, and each call
            // gets a new ODBCDatabase instance.
            DBFullTableInfo[] tables = new ODBCDatabase(connectionString, null).GetTableInfos(connectionString, "fb0db03c-48e1-11e4-a6b5-005056c00008");
            // The expected tables come from GetSybaseODBCTables, which is the table counterpart of
            // the view and procedure readers here.
            DBFullTableInfo[] allTables = GetSybaseODBCTables(connectionString);

            FrameworkUnitTestAssertion.Assert(tables.Count() == allTables.Count(), "Fail. Count of tables should be equal");
            foreach (DBFullTableInfo td in allTables)
            {
                FrameworkUnitTestAssertion.Assert(tables.Contains(td), 
                    String.Format("Fail. Sysbase Flow does not return info about {0}.{1} table", td.SchemaName, td.TableName));
            }

            DBFullTableInfo[] views = new ODBCDatabase(connectionString, null).GetViewInfos(connectionString, "fb0db03c-48e1-11e4-a6b5-005056c00008");
            DBFullTableInfo[] allViews = GetSybaseODBCViews(connectionString);
            FrameworkUnitTestAssertion.Assert(views.Count() == allViews.Count(), "Fail. Count of views should be equal");
            foreach (DBFullTableInfo td in allViews)
            {
                FrameworkUnitTestAssertion.Assert(views.Contains(td),
                   String.Format("Fail. Sysbase Flow does not return info about {0}.{1} view", td.SchemaName, td.TableName));
            }

            DBFullProcedureInfo[] procedures = new ODBCDatabase(connectionString, null).GetFullProcedures(connectionString, "fb0db03c-48e1-11e4-a6b5-005056c00008");
            DBFullProcedureInfo[] allProcedures = GetSybaseODBCProcedures(connectionString);
            FrameworkUnitTestAssertion.Assert(procedures.Count() == allProcedures.Count(), "Fail. Count of views should be equal");
            foreach (DBFullProcedureInfo td in allProcedures)
            {
                FrameworkUnitTestAssertion.Assert(procedures.Contains(td),
                    String.Format("Fail. Sysbase Flow does not return info about {0}.{1} procedure", td.SchemaName, td.ProcedureName));
            }
        }

        #region ODBC General
        public void IntegrateWithODBCTable()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        public void IntegrateWithODBCView()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        public void IntegrateWithODBCStoredProc()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }


        public void IntegrateWithODBCQuery()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }
        #endregion

        #region ODBC with spaces and keywords

        public void IntegrateWithODBCTableSpacesAndKeywords()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        public void IntegrateWithODBCViewTableSpacesAndKeywords()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        public void IntegrateWithODBCStoredProcTableSpacesAndKeywords()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }


        public void IntegrateWithODBCQueryTableSpacesAndKeywords()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        #endregion

        #region Access drivers

        public void IntegrateWithAccessTable()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        public void IntegrateWithAccessView()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        public void IntegrateWithAccessStoredProc()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        public void IntegrateWithAccessQuery()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        #endregion

        #region AccessDatabaseBuilderWithNameChecks
        public void IntegrateWithAccessTableSpacesAndKeywords()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        public void IntegrateWithAccessViewTableSpacesAndKeywords()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        public void IntegrateWithAccessStoredProcTableSpacesAndKeywords()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }

        public void IntegrateWithAccessQueryTableSpacesAndKeywords()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("jdoe");
        }
        #endregion AccessDatabaseBuilderWithNameChecks

        #region OracleDatabase

        /// <summary>
        /// Runs an Oracle procedure that has an input parameter, an OUT count and an OUT ref
        /// cursor. The test creates a two-column table under a free name, creates the procedure
        /// over it, and inserts one row. It then runs the procedure and expects a count of 1 and
        /// one result table with one row and two columns. The finally block drops the procedure and
        /// the table after the run.
        /// </summary>
        public void RunOracleStoredProcedure()
        {
            string oracleConnectionString = IntegrationSettings.GetSettings().OracleConnectionString;
            if (String.IsNullOrEmpty(oracleConnectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            OracleDatabaseInterface oracleDbInterface = OracleDatabaseInterface.GetInstance();
            ServerInfo connection = new ServerInfo()
            {
                ServerConnection = oracleDbInterface.CreateConnection(oracleConnectionString)
            };
            // The raw connection must be open before the ExecuteNonQuery calls below; data work
            // goes through testServer instead.
            connection.ServerConnection.Open();
            ExternalDatabaseServer testServer = new ExternalDatabaseServer(OracleDatabaseInterface.GetInstance(), oracleConnectionString);
            TableStructure testStruct = new TableStructure() {TableName = "SimpleTestTable"};
            string storedProcName = "ORACLE_STOREDPROC_TEST";
            try
            {
                // I. Run Preparation script. Create test table.
                testStruct.Fields.Add(new TableStructure.TableFieldStructure("ID",
                    typeof (string),
                    new KeyFieldConverter(oracleDbInterface).GetSqlDataType(),
                    false,
                    1));
                // The second column is a nullable string, which stays empty for the inserted row.
                testStruct.Fields.Add(new TableStructure.TableFieldStructure(oracleDbInterface,
                    "Field_string",
                    typeof (string),
                    true,
                    null));
                // Finds a table name not yet in use: if SimpleTestTable exists, it tries
                // SimpleTestTable_0, then SimpleTestTable_1, and so on. The chosen name is kept in
                // testStruct for the procedure text and the drop.
                int tryCount = 0;
                while (oracleDbInterface.DoesTableExist(oracleConnectionString, testStruct.TableName))
                {
                    testStruct.TableName = string.Format("{0}_{1}", "SimpleTestTable", tryCount);
                    tryCount++;
                }
                connection.ExecuteNonQuery(oracleDbInterface.ScriptStorage.GetCreateTable(testStruct), -1);
                // II. Create stored procedure
                string preparationStoredProcedure = String.Format(@"create or replace procedure {1}(p_id varchar2, p_count OUT int, p_cursor out sys_refcursor) as begin open p_cursor for select * from {0} where id = p_id; " + 
                                                                  Environment.NewLine + "select count(*) into p_count from {0} where id = p_id; end;" , testStruct.TableName,  storedProcName);
                // The script fills {0} with the chosen table name and {1} with the procedure name,
                // and "create or replace" lets a rerun overwrite a procedure left from an earlier
                // run.
                connection.ExecuteNonQuery(preparationStoredProcedure, -1);
                // III. Add data to test table
                InsertStatement insert = new InsertStatement(testStruct.TableName);
                // Only id is set, so the table holds exactly one row with id "test_id", which both
                // the count and the cursor should find.
                insert.Values.Add(new FieldSetValue("id", "test_id"));
                testServer.RunUpdateQuery(insert);
            }
            catch (Exception ex)
            {
                // Setup errors are logged and rethrown with "throw;", which keeps the original
                // stack trace.
                log.Error(ex);
                throw;
            }
            try
            {
                // IV. Run stored procedure
                try
                {
                    // p_count is held in a variable so its Value can be read after the run, when
                    // the driver has written the output back into it.
                    ProcedureParam p_count = new ProcedureParam("p_count", 0) { Direction = ParameterDirection.Output };
                    ProcedureParam[] parameters = {
                        new ProcedureParam("p_id", "test_id", new KeyFieldConverter(OracleDatabaseInterface.GetInstance())),
                        p_count
                    };
                    ExecuteStoredProcedureWithReturn runStoredProcedureStatement
                        = new ExecuteStoredProcedureWithReturn(storedProcName, parameters);
                    // The ref cursor comes back as the DataSet. One matching row over the ID and
                    // Field_string columns gives 1 table, 1 row and 2 columns, and p_count should
                    // be 1.
                    DataSet resultDataSet = testServer.RunQuery(runStoredProcedureStatement);
                    FrameworkUnitTestAssertion.Assert((int) p_count.Value== 1, "(int)countParameter.Value != 1");
                    FrameworkUnitTestAssertion.Assert(resultDataSet.Tables.Count == 1, "dataSet.Tables.Count != 1 ");
                    FrameworkUnitTestAssertion.Assert(resultDataSet.Tables[0].Rows.Count == 1, "dataSet.Tables[0].Rows.Count != 1 ");
                    FrameworkUnitTestAssertion.Assert(resultDataSet.Tables[0].Columns.Count == 2, "dataSet.Tables[0].Columns.Count != 2 ");

                }
                catch (Exception ex)
                {
                    log.Error(ex);
                    throw;
                }
            }
            finally
            {
                // Runs whether the assertions pass or fail, and drops the table under the possibly
                // suffixed name chosen earlier.
                connection.ExecuteNonQuery(string.Format("drop procedure {0}", storedProcName), -1);
                connection.ExecuteNonQuery(oracleDbInterface.ScriptStorage.GetDropTableScript(testStruct.TableName, ""), -1);
            }
        }

        #endregion

        #region DatabaseIntegration_RunUpdateWithNullEscaping

        /// <summary>
        /// A new expression never yields null, so this test passes as long as the
        /// QueryParameterEditor constructor does not throw for a default DataPair whose value is
        /// null.
        /// </summary>
        public void CreateQueryParameterWithNullValue()
        {
            QueryParameterDefinition paramDefinition = new QueryParameterDefinition()
            {
                Name = "testNullValue",
                DefaultValue = new DataPair("testNullValue", null)
            };
            QueryParameterEditor editor = new QueryParameterEditor(paramDefinition);
            FrameworkUnitTestAssertion.Assert(editor != null, String.Format("The QueryParameterEditor for {0} was not created", paramDefinition.Name));
        }



    /// <summary>
    /// Sends a LIKE query whose only parameter is null through the configured database type and the
    /// ORM connection string. The expected -1 matches what ADO.NET ExecuteNonQuery reports for a
    /// SELECT statement.
    /// </summary>
    public void ExecuteNonQueryWithNullParameter()
            {
        string query = @"select * from entity_account where account_id like @name";

        long result = DatabaseDriversHelper.ExecuteNonQuery(Settings.GetSettings().DataBaseType, DynamicORM.ConnectionString, query, new DataPair("@name", null));

            FrameworkUnitTestAssertion.Assert(result == -1, String.Format("ExecuteNonQuery for {0} should return -1", query));

        }

        #endregion

        /// <summary>
        /// Used by the Oracle test to record exceptions before rethrowing them.
        /// </summary>
        private Log log = new Log("DatabaseIntegration");
    }
}
