/*
 * Sends SQL text to DBQueryService for the current user on the connection flagged IsDefault and
 * returns the first query result. The tests use RunSingleQuery for statistics checks and
 * GetDefaultConnection for table and view lookups.
 */
using System.Linq;
using TorveNor.ServiceLayer.Services.DBQuery;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Services
{
    public static class DBQueryTestUtilities
    {
        public const string TEST_TABLE = "dbquery_test_table";
        public const string TEST_VIEW = "dbquery_test_view";

        public static SqlQueryDto RunSingleQuery(string queryText)
        {
            RunQueryResultsDto queryResults = RunQuery(queryText);

            SqlQueryDto query = queryResults.Queries[0];

            // Only the first entry of Queries is used. When that query is not FINISHED, its
            // results are fetched again by Id, so callers read the service's stored result rather
            // than the unfinished one.
            if(queryResults.Queries[0].QueryStatus != Status.FINISHED)
            {
                query = DBQueryService.Instance.GetQueryResults(UserContextHolder.GetCurrent(), query.Id);
            }

            return query;
        }

        public static RunQueryResultsDto RunQuery(string queryText)
        {
            ConnectionString defaultConnection = GetDefaultConnection();

            RunQueryResultsDto results = DBQueryService.Instance.RunQuery(UserContextHolder.GetCurrent(), new RunQueryParams
            {
                ConnectionStringId = defaultConnection.Id,
                QueryText = queryText,
                Slow = false
            });

            return results;
        }

        /// <summary>
        /// First throws when none of the current user's connection strings has IsDefault set, so
        /// every helper here depends on a default connection.
        /// </summary>
        public static ConnectionString GetDefaultConnection() =>
            DBQueryService.Instance.GetConnectionStrings(UserContextHolder.GetCurrent()).First(item => item.IsDefault);
    }
}
