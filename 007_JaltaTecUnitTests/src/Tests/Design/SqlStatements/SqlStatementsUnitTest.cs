/*
 * Integration tests that check row counts produced by the ORM's composite and simple SQL statement
 * builders, run against both an MS SQL and an Oracle database. Each database-backed test follows
 * the same order. It reads a connection string from IntegrationSettings and picks the matching
 * driver instance. It hands both to a TestCompositeStatements or TestSimpleStatements helper,
 * which creates the tables, returns a count, and then drops the tables. Expected counts are the
 * same for both databases, so the builders should give matching results on either dialect. A
 * separate test builds a join over an assignment subquery and only checks that counting it does
 * not throw.
 */
using System;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DatabaseDrivers;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Design.Integration;

namespace JaltaTec.UnitTests.Tests.Design.SqlStatements
{
    /// <summary>
    /// Each public parameterless void method is one test case, grouped into regions by the kind of
    /// statement under test.
    /// </summary>
    class SqlStatementsUnitTest : IUnitTest
    {
        /// <summary>
        /// Only the catch block of CountOfComplexStatement writes to this log.
        /// </summary>
        Log log = new Log("SqlStatementsUnitTest");

        #region CompositeStatements

        /// <summary>
        /// Baseline composite case: the plain count statement over the seeded tables is expected to
        /// return 4, and the DISTINCT, ORDER BY, GROUP BY and complex variants below are read
        /// against this figure.
        /// </summary>
        public void CountOfCompositeStatementMsSql()
        {
            // MsSqlConnectionString feeds every MS SQL test here, and OracleConnectionString feeds
            // every Oracle test.
            string connectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;

            // Null and empty are treated alike, and both go to AssertTestMissing with a hint about
            // where the setting belongs.
            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            // The driver instance sets the SQL dialect, so it must match the database behind the
            // connection string read above.
            MSSQLDatabaseInterface mssqlInterface = MSSQLDatabaseInterface.GetInstance();

            // The same helper class serves both databases; only the connection string and driver
            // differ, which is why the expected counts match across dialects.
            TestCompositeStatements tcs = new TestCompositeStatements(connectionString, mssqlInterface);
            // Must run before the count, because the count reads whatever rows this call leaves in
            // the test tables, and the expected numbers depend on them.
            tcs.CreateTestTables();
            long count = tcs.GetCountTestStatement();

            // Four rows are expected from the plain composite statement on the seeded data.
            FrameworkUnitTestAssertion.Assert(count == 4, "The count should be 4");

            // Removes the tables made by CreateTestTables, so each test creates and drops its own
            // set.
            tcs.DropTestTables();
        }

        /// <summary>
        /// Expecting 3 here against the plain 4 means DISTINCT should collapse one duplicated row
        /// out of the four counted.
        /// </summary>
        public void CountOfCompositeStatementWithDistinctMsSql()
        {
            string connectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;

            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            MSSQLDatabaseInterface mssqlInterface = MSSQLDatabaseInterface.GetInstance();

            TestCompositeStatements tcs = new TestCompositeStatements(connectionString, mssqlInterface);
            tcs.CreateTestTables();
            long count = tcs.GetCountTestStatementWithDistinct();

            FrameworkUnitTestAssertion.Assert(count == 3, "The count should be 3");

            tcs.DropTestTables();
        }

        /// <summary>
        /// Oracle counterpart of the MS SQL baseline, with the same expected count of 4.
        /// </summary>
        public void CountOfCompositeStatementOracle()
        {
            string connectionString = IntegrationSettings.GetSettings().OracleConnectionString;

            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            // An Oracle driver paired with the Oracle connection string; mixing it with the MS SQL
            // string would send Oracle-dialect SQL to the wrong server.
            OracleDatabaseInterface oracleInterface = OracleDatabaseInterface.GetInstance();

            TestCompositeStatements tcs = new TestCompositeStatements(connectionString, oracleInterface);
            tcs.CreateTestTables();
            long count = tcs.GetCountTestStatement();

            FrameworkUnitTestAssertion.Assert(count == 4, "The count should be 4");

            tcs.DropTestTables();
        }

        /// <summary>
        /// Oracle counterpart of the DISTINCT test: 4 rows reduce to 3.
        /// </summary>
        public void CountOfCompositeStatementWithDistinctOracle()
        {
            string connectionString = IntegrationSettings.GetSettings().OracleConnectionString;

            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            OracleDatabaseInterface oracleInterface = OracleDatabaseInterface.GetInstance();

            TestCompositeStatements tcs = new TestCompositeStatements(connectionString, oracleInterface);
            tcs.CreateTestTables();
            long count = tcs.GetCountTestStatementWithDistinct();

            FrameworkUnitTestAssertion.Assert(count == 3, "The count should be 3");

            tcs.DropTestTables();
        }

        /// <summary>
        /// ORDER BY is expected to leave the count unchanged at 4, so the builder must count the
        /// ordered query without losing or duplicating rows.
        /// </summary>
        public void CountOfCompositeStatementWithOrderByMsSql()
        {
            string connectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;

            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            MSSQLDatabaseInterface mssqlInterface = MSSQLDatabaseInterface.GetInstance();

            TestCompositeStatements tcs = new TestCompositeStatements(connectionString, mssqlInterface);
            tcs.CreateTestTables();
            long count = tcs.GetCountTestStatementWithOrderBy();

            FrameworkUnitTestAssertion.Assert(count == 4, "The count should be 4");

            tcs.DropTestTables();
        }

        /// <summary>
        /// Oracle counterpart of the ORDER BY test, with the same expected 4.
        /// </summary>
        public void CountOfCompositeStatementWithOrderByOracle()
        {
            string connectionString = IntegrationSettings.GetSettings().OracleConnectionString;

            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            OracleDatabaseInterface oracleInterface = OracleDatabaseInterface.GetInstance();

            TestCompositeStatements tcs = new TestCompositeStatements(connectionString, oracleInterface);
            tcs.CreateTestTables();
            long count = tcs.GetCountTestStatementWithOrderBy();

            FrameworkUnitTestAssertion.Assert(count == 4, "The count should be 4");

            tcs.DropTestTables();
        }

        /// <summary>
        /// GROUP BY is expected to give 3, meaning the four seeded rows fall into three groups and
        /// the count is taken over groups rather than raw rows.
        /// </summary>
        public void CountOfCompositeStatementWithGroupByMsSql()
        {
            string connectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;

            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            MSSQLDatabaseInterface mssqlInterface = MSSQLDatabaseInterface.GetInstance();

            TestCompositeStatements tcs = new TestCompositeStatements(connectionString, mssqlInterface);
            tcs.CreateTestTables();
            long count = tcs.GetCountTestStatementWithGroupBy();

            FrameworkUnitTestAssertion.Assert(count == 3, "The count should be 3");

            tcs.DropTestTables();
        }
        
        /// <summary>
        /// Oracle counterpart of the GROUP BY test, with the same expected 3.
        /// </summary>
        public void CountOfCompositeStatementWithGroupByOracle()
        {
            string connectionString = IntegrationSettings.GetSettings().OracleConnectionString;

            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            OracleDatabaseInterface oracleInterface = OracleDatabaseInterface.GetInstance();

            TestCompositeStatements tcs = new TestCompositeStatements(connectionString, oracleInterface);
            tcs.CreateTestTables();
            long count = tcs.GetCountTestStatementWithGroupBy();

            FrameworkUnitTestAssertion.Assert(count == 3, "The count should be 3");

            tcs.DropTestTables();
        }

        /// <summary>
        /// The complex composite statement is expected to narrow the result to 2 rows on the same
        /// seeded tables.
        /// </summary>
        public void CountOfComplexCompositeStatementWMsSql()
        {
            string connectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;

            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            MSSQLDatabaseInterface mssqlInterface = MSSQLDatabaseInterface.GetInstance();

            TestCompositeStatements tcs = new TestCompositeStatements(connectionString, mssqlInterface);
            tcs.CreateTestTables();
            long count = tcs.GetCountComplexTestStatement();

            FrameworkUnitTestAssertion.Assert(count == 2, "The count should be 2");

            tcs.DropTestTables();
        }
        
        /// <summary>
        /// Oracle counterpart of the complex composite test, with the same expected 2.
        /// </summary>
        public void CountOfComplexCompositeStatementOracle()
        {
            string connectionString = IntegrationSettings.GetSettings().OracleConnectionString;

            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            OracleDatabaseInterface oracleInterface = OracleDatabaseInterface.GetInstance();

            TestCompositeStatements tcs = new TestCompositeStatements(connectionString, oracleInterface);
            tcs.CreateTestTables();
            long count = tcs.GetCountComplexTestStatement();

            FrameworkUnitTestAssertion.Assert(count == 2, "The count should be 2");

            tcs.DropTestTables();
        }
        #endregion

        #region SimpleStatements

        /// <summary>
        /// Simple statements go through TestSimpleStatements but keep the same create, count,
        /// assert and drop order, and expect the same 4 as the composite baseline.
        /// </summary>
        public void CountOfSimpleStatementMsSql()
        {
            string connectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;

            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            MSSQLDatabaseInterface mssqlInterface = MSSQLDatabaseInterface.GetInstance();

            // Built the same way as the composite helper, from a connection string and a driver
            // instance.
            TestSimpleStatements tss = new TestSimpleStatements(connectionString, mssqlInterface);
            tss.CreateTestTables();
            long count = tss.GetCountTestStatement();

            FrameworkUnitTestAssertion.Assert(count == 4, "The count should be 4");

            tss.DropTestTables();
        }

        /// <summary>
        /// The simple statement with DISTINCT is expected to drop from 4 to 3, like its composite
        /// counterpart.
        /// </summary>
        public void CountOfSimpleStatementWithDistinctMsSql()
        {
            string connectionString = IntegrationSettings.GetSettings().MsSqlConnectionString;

            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            MSSQLDatabaseInterface mssqlInterface = MSSQLDatabaseInterface.GetInstance();

            TestSimpleStatements tss = new TestSimpleStatements(connectionString, mssqlInterface);
            tss.CreateTestTables();
            long count = tss.GetCountTestStatementWithDistinct();

            FrameworkUnitTestAssertion.Assert(count == 3, "The count should be 3");

            tss.DropTestTables();
        }

        /// <summary>
        /// Oracle counterpart of the simple baseline, expecting 4.
        /// </summary>
        public void CountOfSimpleStatementOracle()
        {
            string connectionString = IntegrationSettings.GetSettings().OracleConnectionString;

            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            OracleDatabaseInterface oracleInterface = OracleDatabaseInterface.GetInstance();

            TestSimpleStatements tss = new TestSimpleStatements(connectionString, oracleInterface);
            tss.CreateTestTables();
            long count = tss.GetCountTestStatement();

            FrameworkUnitTestAssertion.Assert(count == 4, "The count should be 4");

            tss.DropTestTables();
        }
        
        /// <summary>
        /// Oracle counterpart of the simple DISTINCT test, expecting 3.
        /// </summary>
        public void CountOfSimpleStatementWithDistinctOracle()
        {
            string connectionString = IntegrationSettings.GetSettings().OracleConnectionString;

            if (string.IsNullOrEmpty(connectionString))
                FrameworkUnitTestAssertion.AssertTestMissing("Please provide a connection string using IntegrationSettings.xml");

            OracleDatabaseInterface oracleInterface = OracleDatabaseInterface.GetInstance();

            TestSimpleStatements tss = new TestSimpleStatements(connectionString, oracleInterface);
            tss.CreateTestTables();
            long count = tss.GetCountTestStatementWithDistinct();

            FrameworkUnitTestAssertion.Assert(count == 3, "The count should be 3");

            tss.DropTestTables();
        }
        
        #endregion

        #region OtherTests
        /// <summary>
        /// Unlike the tests above, no connection string is read and no tables are created; the
        /// statement is built by hand and handed straight to DynamicORM.
        /// </summary>
        public void CountOfComplexStatement()
        {
            // The alias "ea" is what the join condition below uses to refer to the
            // entity_assignment columns.
            CompositeSelectStatement neededForAssignmentsStatement = new CompositeSelectStatement(new CompositeSelectStatement.TableDefinition("entity_assignment","ea"));

            // Filters on entity_folder_id equal to the literal "test_id", with KeyFieldConverter
            // applied to how the field is converted.
            neededForAssignmentsStatement.WhereConditions.WhereConditions.Add( new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, "test_id"){FieldConverter = new KeyFieldConverter()});
            // The condition from LogicalDeleteHelper.GetDeletedWhere(null) goes into the same
            // WhereConditions collection as the folder filter above.
            neededForAssignmentsStatement.WhereConditions.WhereConditions.Add(LogicalDeleteHelper.GetDeletedWhere(null));
                
            // Inner-joins a subquery built by AssignmentSQLHelper. IsSubQuery marks it as a
            // subquery rather than a table name. It is aliased account_assignment_xref and matched
            // to ea on assignment_id through a field-to-field condition.
            neededForAssignmentsStatement.JoinList.Add(new CompositeSelectStatement.JoinDefinition(CompositeSelectStatement.JoinType.InnerJoin, 
                new CompositeSelectStatement.TableDefinition(AssignmentSQLHelper.GetSQLForAssignmentXref(), "account_assignment_xref"){IsSubQuery = true}, 
                    new AndWhereSet(new FieldToFieldWhereCondition("ea.assignment_id", "account_assignment_xref.assignment_id", QueryMatchType.Equals)
                    {
                        FieldConverter = new KeyFieldConverter()
                    })));
            
            try
            {
                // DynamicORM is created with no arguments, so the connection it uses is not set by
                // this test.
                DynamicORM orm = new DynamicORM();
                // The returned count is discarded; the only outcome checked is whether building
                // and running the query throws.
                orm.RunQueryForCount(neededForAssignmentsStatement);
            }
            catch (Exception ex)
            {
                // The full exception is logged before the assertion, so the cause stays in the log
                // as well as in the test result.
                log.Error(ex, "Test connection stuff failed.");
                // AssertAlways receives the exception text, so any failure while building or
                // running the query is reported with its details.
                FrameworkUnitTestAssertion.AssertAlways(ex.ToString());
            }
        }
        #endregion
    }
}
