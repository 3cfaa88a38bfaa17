/*
 * Creates one scratch table through the TorveNor ORM, fills it with four rows, and counts plain
 * and DISTINCT selects over it. A ServerInfo with its own connection runs the CREATE and DROP,
 * while an ExternalDatabaseServer runs the inserts and counts. CreateTestTables must run before
 * the count methods so that _tableName holds the name that was actually created.
 */
using JaltaTec.ExpressionResolvers;
using TorveNor;
using TorveNor.Data.ORMapper;
using System;
using System.Collections.Generic;
using System.Data;

namespace JaltaTec.UnitTests.Tests.Design.SqlStatements
{
    class TestSimpleStatements
    {
        private String _connectionString;
        private TorveNor.Data.ORMapper.DatabaseDrivers.IORMDatabaseInterface _database;
        private TorveNor.Data.ORMapper.DatabaseDrivers.ServerInfo _server;
        private TorveNor.Data.ORMapper.ExternalDatabaseServer databaseServer;
        private TorveNor.Log log = new Log("TestStatements");
        /// <summary>
        /// Overwritten by CreateTestTables with the free name it finds; the count methods and
        /// DropTestTables read it on every call.
        /// </summary>
        private string _tableName = "SimpleTestMainTable";

        public TestSimpleStatements(String connectionString, TorveNor.Data.ORMapper.DatabaseDrivers.IORMDatabaseInterface database)
        {
            _connectionString = connectionString;
            _database = database;
            _server = new TorveNor.Data.ORMapper.DatabaseDrivers.ServerInfo()
            {
                ServerConnection = _database.CreateConnection(_connectionString)
            };
            databaseServer = new TorveNor.Data.ORMapper.ExternalDatabaseServer(_database, _connectionString);
        }

        /// <summary>
        /// Opens the raw connection, creates the table under a free name, and inserts four rows
        /// through one reused InsertStatement. It logs and rethrows any error and closes the
        /// connection whether or not it succeeded.
        /// </summary>
        public void CreateTestTables()
        {
            TableStructure newTable = new TableStructure()
            {
                TableName = this._tableName
            };
            try
            {
                _server.ServerConnection.Open();

                newTable.Fields.Add(new TableStructure.TableFieldStructure(_database, "id", typeof(string), false, 1));
                newTable.Fields.Add(new TableStructure.TableFieldStructure(_database, "text_field", typeof(string), true, null));
                newTable.Fields.Add(new TableStructure.TableFieldStructure(_database, "number_field", typeof(int), true, null));

                // Tries the base name, then base_0, base_1 and so on, each built from the
                // unchanged base, until DoesTableExist reports a free name.
                int counter = 0;
                while (_database.DoesTableExist(_connectionString, newTable.TableName))
                {
                    newTable.TableName = $"{_tableName}_{counter}";
                    counter += 1;
                }
                _server.ExecuteNonQuery(_database.ScriptStorage.GetCreateTable(newTable), -1);

                _tableName = newTable.TableName;

                // insert statements
                InsertStatement insert = new InsertStatement(newTable.TableName, new List<FieldSetValue>()
                {
                    new FieldSetValue("id", "text1"),
                    new FieldSetValue("text_field", "text1"),
                    new FieldSetValue("number_field", "1"),
                });
                databaseServer.RunUpdateQuery(insert);

                insert.Values = new List<FieldSetValue>()
                {
                    new FieldSetValue("id", "text2"),
                    new FieldSetValue("text_field", "text2"),
                    new FieldSetValue("number_field", "2"),
                };
                databaseServer.RunUpdateQuery(insert);

                insert.Values = new List<FieldSetValue>()
                {
                    new FieldSetValue("id", "text3"),
                    new FieldSetValue("text_field", "text3"),
                    new FieldSetValue("number_field", "3"),
                };
                databaseServer.RunUpdateQuery(insert);

                // The fourth row repeats text_field text3 under a new id, so text_field holds four
                // values but only three distinct ones; the distinct count depends on this
                // duplicate.
                insert.Values = new List<FieldSetValue>()
                {
                    new FieldSetValue("id", "text4"),
                    new FieldSetValue("text_field", "text3"),
                    new FieldSetValue("number_field", "4"),
                };
                databaseServer.RunUpdateQuery(insert);
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
            finally
            {
                _server.ServerConnection.Close();
            }
        }

        /// <summary>
        /// Drops the recorded table, opening the connection if needed and swallowing any exception
        /// so that cleanup does not fail the run.
        /// </summary>
        public void DropTestTables()
        {
            try
            {
                if (_server.ServerConnection.State != ConnectionState.Open)
                    _server.ServerConnection.Open();

                _server.ExecuteNonQuery(string.Format("drop table {0}", _tableName), -1);
            }
            catch
            {
                // do not throw exceptions, we just want to attempt to delete the rows and table\s that we have created.
            }
        }

        /// <summary>
        /// Selects text_field from every row; over the seeded data that is four rows in SQL terms.
        /// </summary>
        public long GetCountTestStatement()
        {
            SimpleSelectStatement countstatement = new SimpleSelectStatement(_tableName);
            countstatement.Fields.Add("text_field");
            long result = this.databaseServer.RunQueryForCount(countstatement);
            return result;
        }

        /// <summary>
        /// With DISTINCT the two text3 values collapse, leaving three rows: text1, text2 and text3.
        /// </summary>
        public long GetCountTestStatementWithDistinct()
        {
            SimpleSelectStatement countstatement = new SimpleSelectStatement(_tableName);
            countstatement.Fields.Add("text_field");
            countstatement.Distinct = true;
            long result = this.databaseServer.RunQueryForCount(countstatement);
            return result;
        }
    }
}
