/*
 * Seeds and queries a pair of scratch tables through the TorveNor ORM so that composite (joined)
 * select statements can be counted against known data. The constructor builds two handles from the
 * same connection string: a ServerInfo wrapping a raw connection, which runs the CREATE and DROP
 * statements, and an ExternalDatabaseServer, which runs the inserts and the counts.
 * CreateTestTables must run first: it picks free table names, creates both tables, records the
 * chosen names in _tableName and _joinTableName, and fills the tables with rows. Each GetCount
 * method then builds an inner join of the main table to the join table on id = join_id and returns
 * the count, and DropTestTables removes both tables afterwards.
 */
using JaltaTec.ExpressionResolvers;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.CompositeSelectStatement;
using System;
using System.Collections.Generic;
using System.Data;

namespace JaltaTec.UnitTests.Tests.Design.SqlStatements
{
    class TestCompositeStatements
    {
        private String _connectionString;
        private TorveNor.Data.ORMapper.DatabaseDrivers.IORMDatabaseInterface _database;
        private TorveNor.Data.ORMapper.DatabaseDrivers.ServerInfo _server;
        private TorveNor.Data.ORMapper.ExternalDatabaseServer databaseServer;
        private TorveNor.Log log = new Log("TestStatements");
        /// <summary>
        /// Base name for the main table. CreateTestTables overwrites it with the name it actually
        /// created, for example SimpleTestMainTable_0 when the base name is taken, and the
        /// definitions, inserts and drop all read it afterwards.
        /// </summary>
        private string _tableName = "SimpleTestMainTable";
        private string _joinTableName = "SimpleTestJoinTable";
        /// <summary>
        /// Built lazily by the two properties below and then cached, so each definition keeps the
        /// table name that was current when it was first read.
        /// </summary>
        private TableDefinition mainTableDefinition;
        private TableDefinition joinTableDefinition;

        public TestCompositeStatements(String connectionString, TorveNor.Data.ORMapper.DatabaseDrivers.IORMDatabaseInterface database)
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
        /// Column list the composite statements select from. It must first be read after
        /// CreateTestTables, or it keeps the unsuffixed base name even when a suffixed table was
        /// created.
        /// </summary>
        protected TableDefinition MainTableDefinition
        {
            get
            {
                if (mainTableDefinition == null)
                {
                    mainTableDefinition = new TableDefinition(_tableName);
                    mainTableDefinition.Fields.Add(new FieldDefinition("id", true));
                    mainTableDefinition.Fields.Add(new FieldDefinition("text_field", true));
                    mainTableDefinition.Fields.Add(new FieldDefinition("number_field", true));
                }
                return mainTableDefinition;
            }
        }

        /// <summary>
        /// Same lazy pattern for the join table; its three names match the columns created in
        /// CreateTestTables.
        /// </summary>
        protected TableDefinition JoinTableDefinition
        {
            get
            {
                if (joinTableDefinition == null)
                {
                    joinTableDefinition = new TableDefinition(_joinTableName);
                    joinTableDefinition.Fields.Add(new FieldDefinition("join_id", false));
                    joinTableDefinition.Fields.Add(new FieldDefinition("join_text_field", false));
                    joinTableDefinition.Fields.Add(new FieldDefinition("join_date_field", false));
                }
                return joinTableDefinition;
            }
        }

        /// <summary>
        /// Opens the raw connection, creates the main and join tables under unused names, then
        /// inserts three main rows and four join rows. Any error is logged and rethrown, and the
        /// connection is closed in every case.
        /// </summary>
        public void CreateTestTables()
        {
            TableStructure newTable = new TableStructure()
            {
                TableName = this._tableName
            };

            TableStructure joinTable = new TableStructure()
            {
                TableName = this._joinTableName
            };
            
            try
            {
                _server.ServerConnection.Open();

                newTable.Fields.Add(new TableStructure.TableFieldStructure(_database, "id", typeof(string), false, 1));
                newTable.Fields.Add(new TableStructure.TableFieldStructure(_database, "text_field", typeof(string), true, null));
                newTable.Fields.Add(new TableStructure.TableFieldStructure(_database, "number_field", typeof(int), true, null));

                // Probe for a free name: the base name is tried first, then base_0, base_1 and so
                // on. Each candidate is built from _tableName, not from the previous candidate, so
                // suffixes do not pile up; if SimpleTestMainTable and SimpleTestMainTable_0 both
                // exist, the loop settles on SimpleTestMainTable_1.
                int counter = 0;
                while (_database.DoesTableExist(_connectionString, newTable.TableName))
                {
                    newTable.TableName = $"{_tableName}_{counter}";
                    counter += 1;
                }
                _server.ExecuteNonQuery(_database.ScriptStorage.GetCreateTable(newTable), -1);

                // Recorded only after the CREATE succeeds, so the definitions, count queries and
                // drop target the table that was really made.
                _tableName = newTable.TableName;

                // join_id uses an overload that takes an explicit SQL type, the one
                // KeyFieldConverter gives for this driver, while the other columns pass the driver
                // and a CLR type; the join condition compares this column with id.
                joinTable.Fields.Add(new TableStructure.TableFieldStructure("join_id", typeof(string), new KeyFieldConverter(_database).GetSqlDataType(), false, 1));
                joinTable.Fields.Add(new TableStructure.TableFieldStructure(_database, "join_text_field", typeof(string), true, null));
                joinTable.Fields.Add(new TableStructure.TableFieldStructure(_database, "join_date_field", typeof(DateTime), true, null));

                counter = 0;
                while (_database.DoesTableExist(_connectionString, joinTable.TableName))
                {
                    joinTable.TableName = $"{_joinTableName}_{counter}";
                    counter += 1;
                }
                _server.ExecuteNonQuery(_database.ScriptStorage.GetCreateTable(joinTable), -1);

                _joinTableName = joinTable.TableName;


                // insert statements
                InsertStatement insert = new InsertStatement(newTable.TableName, new List<FieldSetValue>()
                {
                    new FieldSetValue("id", "text1"),
                    new FieldSetValue("text_field", "text1"),
                    new FieldSetValue("number_field", "1"),
                });
                // The same InsertStatement object is reused below; only its Values, and later its
                // TableName, are swapped between runs.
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

                // insert into join
                insert.TableName = joinTable.TableName;
                // From here the statement targets the join table, and text1 is inserted twice so
                // that one main row matches two join rows.
                insert.Values = new List<FieldSetValue>()
                {
                    new FieldSetValue("join_id", "text1"),
                    new FieldSetValue("join_text_field", "text1"),
                    new FieldSetValue("join_date_field", DateTime.Now),
                };
                databaseServer.RunUpdateQuery(insert);
                insert.Values = new List<FieldSetValue>()
                {
                    new FieldSetValue("join_id", "text1"),
                    new FieldSetValue("join_text_field", "text1"),
                    new FieldSetValue("join_date_field", DateTime.Now),
                };
                databaseServer.RunUpdateQuery(insert);
                insert.Values = new List<FieldSetValue>()
                {
                    new FieldSetValue("join_id", "text2"),
                    new FieldSetValue("join_text_field", "text2"),
                    new FieldSetValue("join_date_field", DateTime.Now),
                };
                databaseServer.RunUpdateQuery(insert);
                insert.Values = new List<FieldSetValue>()
                {
                    new FieldSetValue("join_id", "text3"),
                    new FieldSetValue("join_text_field", "text3"),
                    new FieldSetValue("join_date_field", DateTime.Now),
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
        /// Drops both tables by their recorded names, opening the connection only if it is not
        /// already open. Every exception is swallowed, so cleanup does not fail a run.
        /// </summary>
        public void DropTestTables()
        {
            try
            {
                if (_server.ServerConnection.State != ConnectionState.Open)
                    _server.ServerConnection.Open();

                _server.ExecuteNonQuery(string.Format("drop table {0}", _tableName), -1);
                _server.ExecuteNonQuery(string.Format("drop table {0}", _joinTableName), -1);
            }
            catch
            {
                // do not throw exceptions, we just want to attempt to delete the rows and table\s that we have created.
            }
        }

        /// <summary>
        /// Plain inner join count. Over the seeded data, in SQL terms, the join yields four rows,
        /// because text1 matches two join rows and text2 and text3 match one each.
        /// </summary>
        public long GetCountTestStatement()
        {
            CompositeSelectStatement countstatement = new CompositeSelectStatement(this.MainTableDefinition);
            countstatement.JoinList.Add(new JoinDefinition(CompositeSelectStatement.JoinType.Inner, this.JoinTableDefinition, new AndWhereSet(
                new FieldToFieldWhereCondition("id", "join_id", QueryMatchType.Equals))));

            long result = this.databaseServer.RunQueryForCount(countstatement);
            return result;
        }

        /// <summary>
        /// Same join with a descending ORDER BY on number_field. Ordering does not change which
        /// rows match, so the joined row set is the same four rows as in GetCountTestStatement.
        /// </summary>
        public long GetCountTestStatementWithOrderBy()
        {
            CompositeSelectStatement countstatement = new CompositeSelectStatement(this.MainTableDefinition);
            countstatement.JoinList.Add(new JoinDefinition(CompositeSelectStatement.JoinType.Inner, this.JoinTableDefinition, new AndWhereSet(
                new FieldToFieldWhereCondition("id", "join_id", QueryMatchType.Equals))));
            countstatement.OrderBy.Add("number_field", ORMResultOrder.Descending);
            long result = this.databaseServer.RunQueryForCount(countstatement);
            return result;
        }

        /// <summary>
        /// Same join with DISTINCT, which in SQL collapses only joined rows that are identical in
        /// every selected column.
        /// </summary>
        public long GetCountTestStatementWithDistinct()
        {
            CompositeSelectStatement countstatement = new CompositeSelectStatement(this.MainTableDefinition);
            countstatement.JoinList.Add(new JoinDefinition(CompositeSelectStatement.JoinType.Inner, this.JoinTableDefinition, new AndWhereSet(
                new FieldToFieldWhereCondition("id", "join_id", QueryMatchType.Equals))));
            countstatement.Distinct = true;
            long result = this.databaseServer.RunQueryForCount(countstatement);
            return result;
        }

        /// <summary>
        /// Narrows the select to text_field, marks it DISTINCT and groups by it; FindByName looks
        /// up the names added in MainTableDefinition. Over the four joined rows text_field takes
        /// the values text1, text1, text2 and text3, so in SQL terms there are three groups.
        /// </summary>
        public long GetCountTestStatementWithGroupBy()
        {
            CompositeSelectStatement countstatement = new CompositeSelectStatement(this.MainTableDefinition);
            countstatement.JoinList.Add(new JoinDefinition(CompositeSelectStatement.JoinType.Inner, this.JoinTableDefinition, new AndWhereSet(
                new FieldToFieldWhereCondition("id", "join_id", QueryMatchType.Equals))));
            countstatement.PrimaryTable.AllFields = false;
            countstatement.PrimaryTable.Fields.FindByName("id").InResultSet = false;
            countstatement.PrimaryTable.Fields.FindByName("number_field").InResultSet = false;
            countstatement.PrimaryTable.Fields.FindByName("text_field").InResultSet = true;
            countstatement.Distinct = true;
            countstatement.GroupBy = new string[] { "text_field" };

            long result = this.databaseServer.RunQueryForCount(countstatement);
            return result;
        }

        /// <summary>
        /// Adds a Top of 2 and an ascending ORDER BY on text_field to the GroupBy variant. Of the
        /// three groups text1, text2 and text3, the ordered and limited select keeps text1 and
        /// text2.
        /// </summary>
        public long GetCountComplexTestStatement()
        {
            CompositeSelectStatement countstatement = new CompositeSelectStatement(this.MainTableDefinition);
            countstatement.JoinList.Add(new JoinDefinition(CompositeSelectStatement.JoinType.Inner, this.JoinTableDefinition, new AndWhereSet(
                new FieldToFieldWhereCondition("id", "join_id", QueryMatchType.Equals))));
            countstatement.PrimaryTable.AllFields = false;
            countstatement.PrimaryTable.Fields.FindByName("id").InResultSet = false;
            countstatement.PrimaryTable.Fields.FindByName("number_field").InResultSet = false;
            countstatement.PrimaryTable.Fields.FindByName("text_field").InResultSet = true;
            countstatement.Distinct = true;
            countstatement.Top = 2;
            countstatement.OrderBy.Add("text_field", ORMResultOrder.Ascending);
            countstatement.GroupBy = new string[] { "text_field" };

            long result = this.databaseServer.RunQueryForCount(countstatement);
            return result;
        }
    }
}
