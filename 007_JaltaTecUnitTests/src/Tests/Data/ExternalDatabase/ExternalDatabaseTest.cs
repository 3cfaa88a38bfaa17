/*
 * Integration tests that run SQL against external MS SQL and PostgreSQL servers, using connection
 * strings read from IntegrationSettings. Each test resets its table first: it drops the table,
 * ignoring any error, and recreates it with one int column. It then opens transactions and runs
 * queries or ORM statements on an ExternalDatabaseServer. The first test only checks that both
 * servers accept a transaction. The other two count rows after an update, seen from the same
 * connection or from a second one. An exception in the main body is logged and turned into a
 * failed assertion.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Data.ORMapper;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using JaltaTec.UnitTests.Tests.Design.Integration;

namespace JaltaTec.UnitTests.Tests.Data.ExternalDatabase
{
    class ExternalDatabaseTest : IUnitTest
    {
        /// <summary>
        /// Static, so every test method and every instance writes to the same "External Database
        /// Testing" log.
        /// </summary>
        public static Log log = new Log("External Database Testing");

        /// <summary>
        /// Passes if both servers can create a table, open a ReadCommitted transaction, run a
        /// select and commit without throwing.
        /// </summary>
        public void ExternalConnectionTest()
        {
            string msSqlConnectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;
            // Both connection strings are checked up front, so a missing setting is reported as a
            // missing test rather than as a connection error later.
            if(String.IsNullOrEmpty(msSqlConnectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
            string postgreConnectionString = IntegrationSettings.GetSettings().PostgreConnectionString;
            if (String.IsNullOrEmpty(postgreConnectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
            try
            {
                log.Debug("Creating external connection");
                ExternalDatabaseServer server = new ExternalDatabaseServer(DatabaseDriversInfo.GetDriver(TorveNor.ServiceLayer.DataBaseTypeEnum.MSSql, msSqlConnectionString), msSqlConnectionString);
                try
                {
                    try
                    {
                        // Dropping first lets the create below succeed on a rerun that left the
                        // table behind. The error raised when the table does not exist is
                        // swallowed, so only a failing create is reported.
                        server.RunQuery("drop table TestTable ");
                    }
                    catch
                    {
                        log.Debug("Could not drop test table before creating it.  Likely it did not exist.");
                    }
                    server.RunQuery("create table TestTable (a int)");
                }
                catch (Exception e)
                {
                    // Setup failures get their own message, so they are not confused with failures
                    // of the transaction steps that follow.
                    FrameworkUnitTestAssertion.AssertAlways("Could not create test table for unit test. {0}", e.ToString());
                }

                server.StartTransaction(System.Data.IsolationLevel.ReadCommitted);
              
                server.RunQuery("select * from TestTable");

                ExternalDatabaseServer postgreServer = new ExternalDatabaseServer(DatabaseDriversInfo.GetDriver(TorveNor.ServiceLayer.DataBaseTypeEnum.PostgreSql  , postgreConnectionString), postgreConnectionString);
                try
                {
                    try
                    {
                        // IF EXISTS keeps PostgreSQL from raising an error when the table is
                        // absent. The catch still covers other drop failures, such as a lost
                        // connection.
                        postgreServer.RunQuery("drop table IF EXISTS postgretesttable ");
                    }
                    catch
                    {
                        log.Debug("Could not drop test table before creating it.  Likely it did not exist.");
                    }
                    postgreServer.RunQuery("create table postgretesttable (a int)");
                }
                catch (Exception e)
                {
                    FrameworkUnitTestAssertion.AssertAlways("Could not create test table for unit test. {0}", e.ToString());
                }

                postgreServer.StartTransaction(System.Data.IsolationLevel.ReadCommitted);

                // PostgreSQL folds unquoted identifiers to lower case, so PostgreTestTable names
                // the postgretesttable created above.
                postgreServer.RunQuery("select * from PostgreTestTable");

                // Commits close the two transactions opened earlier, PostgreSQL first and then MS
                // SQL.
                postgreServer.Commit();
                server.Commit();
            }
            catch(Exception e)
            {
                log.Error(e, "Test connection stuff failed.");
                FrameworkUnitTestAssertion.AssertAlways(e.ToString());
            }

            
        }

        /// <summary>
        /// Checks that inserts and an update made inside one ReadCommitted transaction are seen by
        /// counts run in that same transaction before commit.
        /// </summary>
        public void ExternalDBLongTransaction()
        {
            string msSqlConnectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;
            if (String.IsNullOrEmpty(msSqlConnectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
            try
            {
                log.Debug("Creating external connection");
                ExternalDatabaseServer server = new ExternalDatabaseServer(DatabaseDriversInfo.GetDriver(TorveNor.ServiceLayer.DataBaseTypeEnum.MSSql, msSqlConnectionString), msSqlConnectionString);
                try
                {
                    try
                    {
                        server.RunQuery("drop table TestTable ");
                    }
                    catch 
                    {
                        log.Debug("Could not drop test table before creating it.  Likely it did not exist.");
                    }
                    server.RunQuery("create table TestTable (a int)");

                }
                catch (Exception e)
                {
                    FrameworkUnitTestAssertion.AssertAlways("Could not create test table for unit test. {0}", e.ToString());
                }

    
                server.StartTransaction(System.Data.IsolationLevel.ReadCommitted);
              
                server.RunQuery("select * from TestTable");
              
                // One InsertStatement is reused, and Values is cleared between runs so each insert
                // carries a single a value instead of piling up fields.
                InsertStatement stIns = new InsertStatement("TestTable");
                stIns.Values.Add(new FieldSetValue("a", 1));


                server.RunUpdateQuery(stIns);
                stIns.Values.Clear();
                stIns.Values.Add(new FieldSetValue("a", 3));
                server.RunUpdateQuery(stIns);
                stIns.Values.Clear();
                stIns.Values.Add(new FieldSetValue("a", 4));
                server.RunUpdateQuery(stIns);

                UpdateStatement updStatement = new UpdateStatement("TestTable");
                updStatement.Values.Add(new FieldSetValue("a", 2));
                updStatement.WhereConditions.Add(new FieldWhereCondition("a", QueryMatchType.Equals, 1));
                // Trace: the table holds {1, 3, 4} after the inserts, and this update turns the 1
                // into 2, leaving {2, 3, 4}.
                server.RunUpdateQuery(updStatement);

                SimpleSelectStatement selStatement = new SimpleSelectStatement("TestTable");
                selStatement.WhereSets.Add(new AndWhereSet(new FieldWhereCondition("a", QueryMatchType.Equals, 1)));

                // With {2, 3, 4} in the table, no row matches a = 1, so the expected count is 0.
                long count = server.RunQueryForCount(selStatement);
                FrameworkUnitTestAssertion.Assert(count == 0, "TestTable must not have rows with a = 1");

                // WhereSets is cleared so only the a = 2 condition applies to the second count.
                // That condition matches exactly the one updated row.
                selStatement.WhereSets.Clear();
                 selStatement.WhereSets.Add(new AndWhereSet(new FieldWhereCondition("a", QueryMatchType.Equals, 2)));
                count = server.RunQueryForCount(selStatement);

                FrameworkUnitTestAssertion.Assert(count == 1, "TestTable must have only one row with a = 2");

                server.Commit();

            }
            catch (Exception e)
            {
                log.Error(e, "Test connection stuff failed.");
                FrameworkUnitTestAssertion.AssertAlways(e.ToString());
            }
        }

        /// <summary>
        /// Checks that a second connection at ReadUncommitted sees another connection's update
        /// before that update is committed.
        /// </summary>
        public void ExternalReadUnCommittedTransactions()
        {
            string msSqlConnectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;
            if (String.IsNullOrEmpty(msSqlConnectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");
            try
            {
                log.Debug("Creating external connection");
                ExternalDatabaseServer server = new ExternalDatabaseServer(DatabaseDriversInfo.GetDriver(TorveNor.ServiceLayer.DataBaseTypeEnum.MSSql, msSqlConnectionString), msSqlConnectionString);
                try
                {
                    try
                    {
                        server.RunQuery("drop table TestTable ");
                    }
                    catch 
                    {
                        log.Debug("Could not drop test table before creating it.  Likely it did not exist.");
                    }
                    server.RunQuery("create table TestTable (a int)");

                }
                catch (Exception e)
                {
                    FrameworkUnitTestAssertion.AssertAlways("Could not create test table for unit test. {0}", e.ToString());
                }

               
                // The table is selected and filled here before StartTransaction is called on
                // server, so these inserts run outside the explicit transaction that follows.
                server.RunQuery("select * from TestTable");
                
                InsertStatement stIns = new InsertStatement("TestTable");
                stIns.Values.Add(new FieldSetValue("a", 1));


                server.RunUpdateQuery(stIns);
                stIns.Values.Clear();
                stIns.Values.Add(new FieldSetValue("a", 3));
                server.RunUpdateQuery(stIns);
                stIns.Values.Clear();
                stIns.Values.Add(new FieldSetValue("a", 4));
                server.RunUpdateQuery(stIns);

                // A second, independent ExternalDatabaseServer on the same database, so its reads
                // run in a separate transaction from server's.
                ExternalDatabaseServer server2 = new ExternalDatabaseServer(DatabaseDriversInfo.GetDriver(TorveNor.ServiceLayer.DataBaseTypeEnum.MSSql, msSqlConnectionString), msSqlConnectionString);

                long count1 = 0, count2 = 0;
                server.StartTransaction(System.Data.IsolationLevel.ReadCommitted, "first thread");
               
                UpdateStatement updStatement = new UpdateStatement("TestTable");
                updStatement.Values.Add(new FieldSetValue("a", 2));
                updStatement.WhereConditions.Add(new FieldWhereCondition("a", QueryMatchType.Equals , 1));
                // This update stays uncommitted inside server's transaction until the Commit calls
                // further down.
                server.RunUpdateQuery(updStatement);
                log.Error("after server.RunUpdateQuery(updStatement);");
                // At ReadUncommitted, server2 reads the uncommitted 1 to 2 change instead of only
                // the committed data.
                server2.StartTransaction(System.Data.IsolationLevel.ReadUncommitted, "second thread");

                SimpleSelectStatement selStatement = new SimpleSelectStatement("TestTable");
                selStatement.WhereSets.Add(new AndWhereSet(new FieldWhereCondition("a", QueryMatchType.Equals , 1)));

                // The uncommitted update is visible here, so no row should still read a = 1 and
                // count1 is expected to be 0.
                count1 = server2.RunQueryForCount(selStatement);
                log.Error("count1 = " + count1.ToString());

                selStatement.WhereSets.Clear();
                selStatement.WhereSets.Add(new AndWhereSet(new FieldWhereCondition("a", QueryMatchType.Equals , 2)));
                // count2 is expected to be 1: the row changed from 1 to 2 by the pending update.
                count2 = server2.RunQueryForCount(selStatement);
                log.Error("count2 = " + count2.ToString());

                // Both transactions are committed before the assertions run, so a failing assert
                // does not leave them open.
                server.Commit("second thread");
                server2.Commit("first thread");

                FrameworkUnitTestAssertion.Assert(count2 == 1, "TestTable must have only one row with a = 2");
                FrameworkUnitTestAssertion.Assert(count1 == 0, "TestTable must not have rows with a = 1");
            }
            catch (Exception e)
            {
                log.Error(e, "Test connection stuff failed.");
                FrameworkUnitTestAssertion.AssertAlways(e.ToString());
            }
        }

    }
}
