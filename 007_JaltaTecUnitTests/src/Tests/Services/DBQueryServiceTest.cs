/*
 * Exercises the DB query service on the default connection and the dbquery_test_table table.
 * Queries go through DBQueryTestUtilities.RunSingleQuery, and the returned SqlQueryDto's Stats are
 * checked for selected, deleted and updated row counts. Other tests read the current user's recent
 * queries and the table and view lists for the default connection. The tests share live database
 * state, so on the normal path each test that writes rows either removes them or leaves them in a
 * form its own WHERE clause no longer matches.
 */
using System.Linq;
using TorveNor.ServiceLayer.Services.Cache;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.DBQuery;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Services
{
    public class DBQueryServiceTest : IUnitTest
    {
        /// <summary>
        /// First throws InvalidOperationException when no recent entry has exactly the same script
        /// text, so a missing entry fails the test at the lookup rather than at the assertion.
        /// </summary>
        public void ShouldSaveQueryToRecents()
        {
            string queryText = "SELECT * FROM " + DBQueryTestUtilities.TEST_TABLE;
            DBQueryTestUtilities.RunSingleQuery(queryText);

            var savedQuery = DBQueryService.Instance.GetRecents(UserContextHolder.GetCurrent()).First(item => item.Script == queryText);
            FrameworkUnitTestAssertion.AssertNotNull(savedQuery, "Should save query to recents");
        }

        public void ShouldHaveSelectedRowsInStatistics()
        {
            // The finally block removes the inserted rows, so the table returns to its prior
            // contents even when an assertion throws.
            try
            {
                string insertQuery = @"INSERT INTO dbquery_test_table (first_name, last_name, country) VALUES 
                                    (""TEST_FIRST_NAME_1"", ""TEST_LAST_NAME_1"", ""TEST_COUNTRY_1""), 
                                    (""TEST_FIRST_NAME_2"", ""TEST_LAST_NAME_2"", ""TEST_COUNTRY_2"")";

                DBQueryTestUtilities.RunSingleQuery(insertQuery);

                string selectQuery = "SELECT TOP (1000) id, first_name, last_name, country FROM dbquery_test_table";

                var statsQuery = DBQueryTestUtilities.RunSingleQuery(selectQuery);

                var selectedStatistic = statsQuery.Stats.FirstOrDefault(item => item.Name == "Selected Rows");

                // 'Selected Rows' must equal the number of rows in the stored result. For example,
                // with three rows already present, the insert makes five, TOP (1000) returns all
                // five, and the statistic must read 5.
                var selectedLengthFromQuery = ((object[][])(SqlQueryRunner.GetQueryResult(statsQuery.Id).Result.Data)).Length;
                FrameworkUnitTestAssertion.AssertNotNull(selectedStatistic, "Should have 'Selected Rows' in statistics");
                FrameworkUnitTestAssertion.AssertEqual((long)selectedStatistic.OutputValue, selectedLengthFromQuery);
            }
            finally
            {
                // Deleting by both first names also clears rows with those names that an earlier
                // interrupted run left behind.
                DBQueryTestUtilities.RunSingleQuery("DELETE FROM dbquery_test_table WHERE (first_name = \"TEST_FIRST_NAME_1\") OR (first_name = \"TEST_FIRST_NAME_2\")");
            }
        }

        public void ShouldHaveDeletedRowsInStatistics()
        {
            // For correct deletion query, we need to add new item in DB just for deletion of it
            string insertQuery = @"INSERT INTO dbquery_test_table (first_name, last_name, country) VALUES 
                                 (""TEST_FIRST_NAME"", ""TEST_LAST_NAME"", ""TEST_COUNTRY"")";
            // Inserting one row that the delete then targets makes the expected 'Deleted Rows'
            // count 1, provided no other row already has that first name.
            DBQueryTestUtilities.RunSingleQuery(insertQuery);

            string deleteQuery = @"DELETE FROM dbquery_test_table WHERE " + " first_name = \"TEST_FIRST_NAME\"";
            var statsQuery = DBQueryTestUtilities.RunSingleQuery(deleteQuery);

            var deletedStatistic = statsQuery.Stats.FirstOrDefault(item => item.Name == "Deleted Rows");
            FrameworkUnitTestAssertion.AssertNotNull(deletedStatistic, "Should have 'Deleted Rows' in statistics");
            FrameworkUnitTestAssertion.AssertEqual((long)deletedStatistic.OutputValue, 1);
        }

        public void ShouldHaveUpdatedRowsInStatistics()
        {
            // For correct update query, we need to add new item in DB just for updating it
            string insertQuery = "INSERT INTO dbquery_test_table (first_name, last_name, country) VALUES (\"TEST_FIRST_NAME\", \"TEST_LAST_NAME\", \"TEST_COUNTRY\")";
            // The update renames the inserted row, so on later runs only the freshly inserted row
            // matches the WHERE clause and the expected 'Updated Rows' count stays 1.
            DBQueryTestUtilities.RunSingleQuery(insertQuery);

            var updateQuery = "UPDATE dbquery_test_table SET first_name = \"CHANGED_FIRST_NAME\" WHERE first_name = \"TEST_FIRST_NAME\"";
            var statsQuery = DBQueryTestUtilities.RunSingleQuery(updateQuery);

            var updatedStatistic = statsQuery.Stats.FirstOrDefault(item => item.Name == "Updated Rows");
            FrameworkUnitTestAssertion.AssertNotNull(updatedStatistic, "Should have 'Updated Rows' in statistics");
            FrameworkUnitTestAssertion.AssertEqual((long)updatedStatistic.OutputValue, 1);
        }

        public void GetTablesReturnsTestDb()
        {
            // Tables are listed for the default connection's Id, and the test only requires one of
            // them to carry the TEST_TABLE name.
            var tables = DBQueryService.Instance.GetTables(UserContextHolder.GetCurrent(), DBQueryTestUtilities.GetDefaultConnection().Id);

            var expectedTable = tables.FirstOrDefault(table => table.Name == DBQueryTestUtilities.TEST_TABLE);

            FrameworkUnitTestAssertion.AssertNotNull(expectedTable, "DB must has database: '" + DBQueryTestUtilities.TEST_TABLE + "'");
        }

        public void GetViewsReturnsTestView()
        {
            // Same check as GetTablesReturnsTestDb, but it runs against the view list and the
            // TEST_VIEW name.
            var tables = DBQueryService.Instance.GetViews(UserContextHolder.GetCurrent(), DBQueryTestUtilities.GetDefaultConnection().Id);

            var expectedTable = tables.FirstOrDefault(table => table.Name == DBQueryTestUtilities.TEST_VIEW);

            FrameworkUnitTestAssertion.AssertNotNull(expectedTable, "DB must has view: '" + DBQueryTestUtilities.TEST_VIEW + "'");
        }
    }
}
