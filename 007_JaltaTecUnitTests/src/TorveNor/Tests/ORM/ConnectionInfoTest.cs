/*
 * Integration tests for DynamicORM connections and transactions against a live SQL Server
 * database. Most tests drop and recreate a one-column TestTable, insert rows, change them inside
 * an open transaction, then check what a second reader or a rollback leaves visible. Two of them
 * start that second reader on another thread while the first transaction is still open, join it
 * before committing, and rethrow its captured exception on the test thread.
 * CascadingORMRollbackTest instead uses SimpleTestORMEntity to check that a failed store inside a
 * transaction undoes the whole transaction. Failures are logged through the shared log and
 * reported with FrameworkUnitTestAssertion.
 */
namespace TorveNor.Tests.ORM
{
    using System;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Settings;
    using System.Text.RegularExpressions;
    using TorveNor.Data.ORMapper.DatabaseDrivers;
    using System.Data.SqlClient;
    using TorveNor.Data;
    using TorveNor.Utilities.FrameworkUnitTests;
    using System.Data;
    using TorveNor;
    using System.Linq;
    using System.Threading;

    /// <summary>
    /// Minimal mapped entity used by CascadingORMRollbackTest; its three private fields are exposed
    /// through plain properties.
    /// </summary>
    [ORMEntity]
    public class SimpleTestORMEntity : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        string id;

        /// <summary>
        /// The index declared here is what CascadingORMRollbackTest counts on to make storing a
        /// repeated value fail.
        /// </summary>
        [ORMField]
        [ORMFieldIndex("UniqueIndex", true)]
        string uniqueField;
        
        [ORMField]
        string name;
        
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        public string Name 
        {
            get { return name; }
            set { name = value; }
        }

        public string UniqueField
        {
            get { return uniqueField; }
            set { uniqueField = value; }
        }
    }

    public class ConnectionInfoTest : IUnitTest
    {
        /// <summary>
        /// Static log shared by all tests here, for debug notes and failure details.
        /// </summary>
        public static Log log = new Log("Connection Info Testing.");

        /// <summary>
        /// Exercises three access paths in turn: raw ADO.NET against tempdb, a DynamicORM
        /// transaction on the configured database, and an ExternalDatabaseServer on tempdb reading
        /// the table made by the first path.
        /// </summary>
        public void TestConnectionStuff()
        {
            String str = InstanceSettings.DatabaseConnectString;

            String mainDBStr = null;

            // The lazy group plus the required trailing semicolon means only a catalog followed by
            // another setting is swapped; if the catalog is the last entry, the string passes
            // through unchanged.
            Regex regEx = new Regex(";Initial Catalog=(.*?);");

            // With an empty setting mainDBStr stays null and is handed to SqlConnection as is.
            if (!String.IsNullOrEmpty(str))
                mainDBStr = regEx.Replace(str, @";Initial Catalog=tempdb;");

            using (SqlConnection conn = new SqlConnection(mainDBStr))
            {
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                try
                {
                    // Dropping first lets reruns start clean; a failure here is only logged
                    // because the table may not exist yet.
                    comm.CommandText = "drop table TestTable";
                    comm.ExecuteNonQuery();
                }
                catch
                {
                    log.Debug("Could not drop test table before creating it.  Likely it did not exist.");
                }

                try
                {
                    comm.CommandText = "create table TestTable (a int)";
                    comm.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    FrameworkUnitTestAssertion.AssertAlways("Could not create test table for unit test. {0}", e.ToString());
                }

                DynamicORM orm = new DynamicORM();
                // The transaction name is passed again to Commit to close the same transaction.
                ConnectionInfo info = orm.StartTransaction(IsolationLevel.ReadCommitted, "test");

                SimpleSelectStatement selectStmt = new SimpleSelectStatement("entity_account");
                orm.RunQuery(selectStmt);
                info.Commit("test");

                try
                {
                    // The connection string is copied through a builder so the password can be
                    // masked before it is logged; mainDBStr itself is left intact.
                    SqlConnectionStringBuilder logBuilder = new SqlConnectionStringBuilder(mainDBStr);
                    if (!String.IsNullOrEmpty(logBuilder.Password))
                        logBuilder.Password = "*****";
                    log.Debug("Creating external connection with STR = {0}", logBuilder.ConnectionString);
                    // The driver gets the same tempdb string, so this connection sees the
                    // TestTable created above.
                    ExternalDatabaseServer externalConnection = new ExternalDatabaseServer(DatabaseDriversInfo.GetDriver(DataBaseTypeEnum.SQLSERVER, mainDBStr, null),mainDBStr);
                    externalConnection.StartTransaction(System.Data.IsolationLevel.ReadCommitted, null);
                    externalConnection.RunQuery("select * from TestTable");
                    externalConnection.Commit(null);
                }
                catch (Exception e)
                {
                    log.Error(e, "Test connection stuff failed.");
                    FrameworkUnitTestAssertion.AssertAlways(e.ToString());
                }

                conn.Close();
            }
        }

        /// <summary>
        /// Checks dirty reads: rows 1, 3, 4 are inserted, an open ReadCommitted transaction changes
        /// 1 to 2, and a ReadUncommitted reader must then count zero rows with a = 1 and one row
        /// with a = 2 before anything is committed.
        /// </summary>
        public void DynamicORMReadUnCommittedTransactions()
        {
            try
            {
                DynamicORM orm = new DynamicORM();

                try
                {
                    orm.RunQuery("drop table TestTable ");
                }
                catch
                {
                    log.Debug("Could not drop test table before creating it.  Likely it did not exist.");
                }

                try
                {

                    orm.RunQuery("create table TestTable (a int)");
                }
                catch (Exception e)
                {
                    FrameworkUnitTestAssertion.AssertAlways("Could not create test table for unit test. {0}", e.ToString());
                }

                // The same statement object is reused, with Values cleared between rows so each
                // insert sets only one value.
                InsertStatement insertStmt = new InsertStatement("TestTable");
                insertStmt.Values.Add(new FieldSetValue("a", 1));
                orm.RunUpdateQuery(insertStmt);
                insertStmt.Values.Clear();
                insertStmt.Values.Add(new FieldSetValue("a", 3));
                orm.RunUpdateQuery(insertStmt);
                insertStmt.Values.Clear();
                insertStmt.Values.Add(new FieldSetValue("a", 4));
                orm.RunUpdateQuery(insertStmt);

                // The inserts above run before this transaction starts, so only the update below
                // is uncommitted.
                orm.StartTransaction(IsolationLevel.ReadCommitted, null);

                var updateStmt = new UpdateStatement("TestTable");
                updateStmt.Values.Add(new FieldSetValue("a", 2));
                updateStmt.WhereConditions.Add(new FieldWhereCondition("a", QueryMatchType.Equals, 1));
                orm.RunUpdateQuery(updateStmt);
               
                long count1 = 0;
                long count2 = 0;

                Exception threadError = null;
                // The reader runs on its own thread and its own DynamicORM, so its reads happen
                // while the update above is still uncommitted.
                Thread thread = new Thread(() =>
                {
                    try
                    {
                    DynamicORM orm2 = new DynamicORM();
                    // ReadUncommitted is what lets this reader see the pending a = 2 instead of
                    // the committed a = 1.
                    orm2.StartTransaction(IsolationLevel.ReadUncommitted, "second thread");
                    SimpleSelectStatement select = new SimpleSelectStatement("TestTable");
                    select.WhereSets.Add(new AndWhereSet(new[] { new FieldWhereCondition("a", QueryMatchType.Equals, 1) }));
                    count1 = orm2.RunQueryForCount(select);
                    
                    select.WhereSets.Clear();
                    select.WhereSets.Add(new AndWhereSet(new[] { new FieldWhereCondition("a", QueryMatchType.Equals, 2) }));
                    count2 = orm2.RunQueryForCount(select);

                    orm2.Commit("second thread");
                    }
                    catch (Exception e)
                    {
                        threadError = e;
                    }
                });

                // Join comes before Commit so both counts are taken while the update is still
                // pending.
                thread.Start();
                thread.Join();

                // Committing before rethrowing the thread's error keeps the transaction from being
                // left open when the reader failed.
                orm.Commit(null);
                if (threadError != null)
                    throw threadError;

                FrameworkUnitTestAssertion.Assert(count2 == 1, "TestTable must have only one row with a = 2");
                FrameworkUnitTestAssertion.Assert(count1 == 0, "TestTable must not have rows with a = 1");
            }
            catch (Exception e)
            {
                log.Error(e, "Test connection stuff failed.");
                FrameworkUnitTestAssertion.AssertAlways(e.ToString());
            }
        }

        /// <summary>
        /// Same setup as the dirty-read test, but the second thread opens no transaction and sets
        /// NoLock on the select, so the expected counts (0 for a = 1, 1 for a = 2) come from the
        /// table hint alone.
        /// </summary>
        public void UnlockTableHintTest()
        {
            try
            {
                DynamicORM orm = new DynamicORM();

                try
                {
                    orm.RunQuery("drop table TestTable ");
                }
                catch
                {
                    log.Debug("Could not drop test table before creating it.  Likely it did not exist.");
                }

                try
                {

                    orm.RunQuery("create table TestTable (a int)");
                }
                catch (Exception e)
                {
                    FrameworkUnitTestAssertion.AssertAlways("Could not create test table for unit test. {0}", e.ToString());
                }

                InsertStatement insertStmt = new InsertStatement("TestTable");
                insertStmt.Values.Add(new FieldSetValue("a", 1));
                orm.RunUpdateQuery(insertStmt);
                insertStmt.Values.Clear();
                insertStmt.Values.Add(new FieldSetValue("a", 3));
                orm.RunUpdateQuery(insertStmt);
                insertStmt.Values.Clear();
                insertStmt.Values.Add(new FieldSetValue("a", 4));
                orm.RunUpdateQuery(insertStmt);

                orm.StartTransaction(IsolationLevel.ReadCommitted, null);

                var updateStmt = new UpdateStatement("TestTable");
                updateStmt.Values.Add(new FieldSetValue("a", 2));
                updateStmt.WhereConditions.Add(new FieldWhereCondition("a", QueryMatchType.Equals, 1));
                orm.RunUpdateQuery(updateStmt);

                long count1 = 0;
                long count2 = 0;

                Exception threadError = null;
                Thread thread = new Thread(() =>
                {
                    try
                    {
                    DynamicORM orm2 = new DynamicORM();
                    SimpleSelectStatement select = new SimpleSelectStatement("TestTable");
                    select.WhereSets.Add(new AndWhereSet(new[] { new FieldWhereCondition("a", QueryMatchType.Equals, 1) }));
                    // The flag stays set when WhereSets is cleared below, so the second count also
                    // uses it.
                    select.NoLock = true;
                    count1 = orm2.RunQueryForCount(select);

                    select.WhereSets.Clear();
                    select.WhereSets.Add(new AndWhereSet(new[] { new FieldWhereCondition("a", QueryMatchType.Equals, 2) }));
                    count2 = orm2.RunQueryForCount(select);
                    }
                    catch (Exception e)
                    {
                        threadError = e;
                    }
                });

                thread.Start();
                thread.Join();

                orm.Commit(null);
                if (threadError != null)
                    throw threadError;

                FrameworkUnitTestAssertion.Assert(count2 == 1, "TestTable must have only one row with a = 2");
                FrameworkUnitTestAssertion.Assert(count1 == 0, "TestTable must not have rows with a = 1");
            }
            catch (Exception e)
            {
                log.Error(e, "Test connection stuff failed.");
                FrameworkUnitTestAssertion.AssertAlways(e.ToString());
            }
        }

        /// <summary>
        /// Starts a transaction inside another, updates 1 to 2 and then 2 to 3, rolls back once and
        /// then commits. The test expects the single rollback to undo both levels, so the commit
        /// has no transaction and the table still holds only a = 1.
        /// </summary>
        public void CascadingRollbackTest()
        {
            try
            {
                DynamicORM orm = new DynamicORM();


                try
                {
                    orm.RunQuery("drop table TestTable ");
                }
                catch
                {
                    log.Debug("Could not drop test table before creating it.  Likely it did not exist.");
                }

                try
                {

                    orm.RunQuery("create table TestTable (a int)");
                }
                catch (Exception e)
                {
                    FrameworkUnitTestAssertion.AssertAlways("Could not create test table for unit test. {0}", e.ToString());
                }

                InsertStatement insertStmt = new InsertStatement("TestTable");
                insertStmt.Values.Add(new FieldSetValue("a", 1));
                orm.RunUpdateQuery(insertStmt);

                try
                {
                    orm.StartTransaction(IsolationLevel.ReadCommitted, null);
                    var updateStmt = new UpdateStatement("TestTable");
                    updateStmt.Values.Add(new FieldSetValue("a", 2));
                    updateStmt.WhereConditions.Add(new FieldWhereCondition("a", QueryMatchType.Equals, 1));
                    orm.RunUpdateQuery(updateStmt);

                    // This second StartTransaction runs while the first is still open, which is
                    // the nesting the test checks.
                    orm.StartTransaction(IsolationLevel.ReadCommitted, null);
                    var updateStmt2 = new UpdateStatement("TestTable");
                    updateStmt2.Values.Add(new FieldSetValue("a", 3));
                    updateStmt2.WhereConditions.Add(new FieldWhereCondition("a", QueryMatchType.Equals, 2));
                    orm.RunUpdateQuery(updateStmt2);

                    orm.Rollback(null);
                    // Reached only after the rollback; the catch below expects the exact message
                    // for a commit with no open transaction.
                    orm.Commit(null);
                               
                }
                catch(Exception e)
                {
                    FrameworkUnitTestAssertion.Assert(e.Message == "cannot commit transaction because we are not in one currently", "Commit should throw exception");
                }


                SimpleSelectStatement selectStmt = new SimpleSelectStatement("TestTable");
                DataSet result = orm.RunQuery(selectStmt);
                
                // One row with a = 1 left means both updates were undone, not only the inner one.
                FrameworkUnitTestAssertion.Assert(result.Tables[0].Rows.Count == 1, "TestTable must have only one row");
                FrameworkUnitTestAssertion.Assert((int)result.Tables[0].Rows[0]["a"] == 1, "TestTable must not have rows with a = 1");

            }
            catch (Exception e)
            {
                log.Error(e, "Test connection stuff failed.");
                FrameworkUnitTestAssertion.AssertAlways(e.ToString());
            }
        }

        /// <summary>
        /// Stores row1 outside any transaction, stores row2 inside one, then gives row1 row2's
        /// unique value. The test expects that failed store to discard the whole transaction, so
        /// only row1 remains.
        /// </summary>
        public void CascadingORMRollbackTest()
        {
            // Every existing entity is deleted first so the counts below depend only on this test.
            ORM<SimpleTestORMEntity> orm = new ORM<SimpleTestORMEntity>();
            // first clear the table
            foreach (var entity in orm.Fetch())
            {
                entity.Delete();
            }
            var OrmEntityRow1 = new SimpleTestORMEntity
            {
                Name = "row1",
                UniqueField = "value1"
            };
            // Stored before StartTransaction, so this row is expected to outlive the rollback.
            OrmEntityRow1.Store();
            try
            {
                
                orm.StartTransaction(IsolationLevel.ReadCommitted, null);
                var entityRow2 = new SimpleTestORMEntity
                {
                    Name = "row2",
                    UniqueField = "value2"
                };
                entityRow2.Store();
                var entities = orm.Fetch();
                // Both rows are visible inside the transaction before the failing store.
                FrameworkUnitTestAssertion.Assert(entities.Count() == 2, "SimpleTestORMEntity must have 2 rows");

                // Setting the value row2 already holds is meant to make the next Store fail on the
                // unique index.
                OrmEntityRow1.UniqueField = "value2";
                try
                {
                    OrmEntityRow1.Store();

                    // Runs only when the store succeeds; otherwise the exception is ignored and
                    // the count below decides the result.
                    orm.Commit(null);
                }
                catch (Exception)
                {
                    
                }

                var entities2 = orm.Fetch();
                // Exactly one row means row2's insert was rolled back together with the failed
                // update.
                FrameworkUnitTestAssertion.Assert(entities2.Count() == 1, "SimpleTestORMEntity must have only one row");
                

            }
            catch (Exception e)
            {
                log.Error(e, "Test connection stuff failed.");
                FrameworkUnitTestAssertion.AssertAlways(e.ToString());
            }
            finally
            {
                // Runs on success or failure so later runs start from an empty table.
                foreach (var entity in orm.Fetch())
                {
                    entity.Delete();
                }
            }
        }

    }
}
