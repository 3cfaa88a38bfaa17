/*
 * Tests the matrix (pivot) engine against a movie dataset. Each test builds a MatrixDefinition
 * from row and column dimensions, gets an Output, and checks its row, column and intersection
 * counts plus the computed value of chosen cells. Output comes from one of two paths. The
 * in-process path loads rows through the report's SQL statement into a DataTable and hands them to
 * MatrixCalculator. The service path computes on a server-side ReportViewContext that is addressed
 * only by its ContextId. Tests that build a context change its definition, compute, and then free
 * it with ReleaseReportContext. runtimeService, userContext and folderId come from the
 * AbstractReportTest base class.
 */
using TorveNor.Design.Report;
using TorveNor.Design.Report.Matrix;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TorveNor.Design.Report.Matrix.Dimensions;
using TorveNor.Utilities;
using TorveNor.Design.Report.Service;
using TorveNor.Design.Report.Service.Comunication;
using UnitTest;
using TorveNor.ServiceLayer;

namespace JaltaTec.UnitTests.Tests.Design.Reporting
{
    /// <summary>
    /// Every test method carries the "MatrixReportTest" framework attribute. Expected numbers are
    /// tied to the movie data behind the report: 229303 rows when unfiltered, 1066 rows for the
    /// stored matrix report, and 41 distinct Genre values.
    /// </summary>
    public class MatrixReportTest : AbstractReportTest
    {
        /// <summary>
        /// Used only inside assertion messages when the stored matrix report is missing or lacks a
        /// matrix.
        /// </summary>
        private const string BASE_REPORT_NAME = "Movies Report";
        /// <summary>
        /// Report id that SubTotalCalcuations opens in aggregation mode.
        /// </summary>
        private const string BASE_REPORT_ID = "ce628a11-86d7-4029-bdbd-9fd6529a44ef";
        private const string MATRIX_REPORT_NAME = "Movie Report with Matrix";
        /// <summary>
        /// Stored report id that WithDataAtIntersections and the context-based parts of the
        /// dimension tests use to build a view context.
        /// </summary>
        private const string MATRIX_REPORT_ID = "0d8529d5-fb45-4601-8c2e-cea28e09e6f5";
        /// <summary>
        /// Time limit in seconds for one matrix or aggregation call. It is compared only after the
        /// call returns, so a late result is reported as a failed assertion.
        /// </summary>
        private const int MATRIX_COMPUTATION_TIME_LIMIT = 30;

        /// <summary>
        /// Smoke test: computes a single by-value Genre row dimension over at most 1000 loaded
        /// rows. Its one assertion is on the loaded table, so it passes when loading and computing
        /// finish without throwing.
        /// </summary>
        [FrameworkUnitTest("MatrixReportTest", Description = "Unit test block for testing some basic matrix functionality")]
        public void OutputTest()
        {
            // Supplies the SQL statement and database driver that LoadTestDataTable uses.
            ReportDefinition report = MovieSQLReportFactory.CreateMovieReport();
            MatrixDefinition matrixDefinition = new MatrixDefinition();

            // ByValueDimension takes a field name; in the tests below it yields one row per
            // distinct value of that field.
            matrixDefinition.AddRowDimension(typeof(ByValueDimension).FullName, "Genre");

            // Passing 1000 sets both the TOP clause and the maximum result set size of the
            // statement.
            DataTable testDataTable = LoadTestDataTable(report, 1000);
            Output matrixOutput = ComputeMatrix(testDataTable, matrixDefinition);

            // Just test that we can get some output.
            FrameworkUnitTestAssertion.AssertNotNull(testDataTable, "Cannot load matrix data table");
        }

        /// <summary>
        /// With no dimensions at all, the calculator still returns an Output object, but its Rows
        /// and Columns are null and its intersection list is empty.
        /// </summary>
        [FrameworkUnitTest("MatrixReportTest", Description = "Ensures that a blank matrix returns no resut")]
        public void BlankMatrixDefinitionTest()
        {
            // A new report and definition are made here, so the empty definition carries nothing
            // over from other tests.
            ReportDefinition report = MovieSQLReportFactory.CreateMovieReport();
            MatrixDefinition matrixDefinition = new MatrixDefinition();

            DataTable testDataTable = LoadTestDataTable(report, 1000);
            Output matrixOutput = ComputeMatrix(testDataTable, matrixDefinition);

            // Checked first, because the next asserts read properties of the output.
            FrameworkUnitTestAssertion.AssertNotNull(matrixOutput, "Cannot compute output matrix");
            FrameworkUnitTestAssertion.AssertIsNull(matrixOutput.Rows, "Expected null matrix rows.");
            FrameworkUnitTestAssertion.AssertIsNull(matrixOutput.Columns, "Expected null matrix columns.");
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData.Count == 0, "Expected 0 intersection data. Got {1}", matrixOutput.IntersectionData.Count);
        }

        /// <summary>
        /// Walks one row dimension through several shapes. First an AllDimension over 1000 rows,
        /// then over all rows, then by-value Genre and Studio on the same table. The last part
        /// repeats the same steps through a service-side context of the stored matrix report.
        /// </summary>
        [FrameworkUnitTest("MatrixReportTest", Description = "Tests some basic row dimension functionality")]
        public void RowDimensionTest()
        {        
            // Equals the row limit passed below; AllDimension puts every loaded row into its
            // single bucket.
            int movieCount = 1000;   
            ReportDefinition report = MovieSQLReportFactory.CreateMovieReport();
            MatrixDefinition matrixDefinition = new MatrixDefinition();

            // The returned element id is kept so this dimension can be removed before the next one
            // is added.
            string rowId = matrixDefinition.AddRowDimension(typeof(AllDimension).FullName);

            // The variable's value is not used here; the literal limit is what equals movieCount.
            DataTable testDataTable = LoadTestDataTable(report, 1000);
            // The definition has only a row dimension, so the column axis gets a single implicit
            // column, later looked up by the name "All Dimension".
            Output matrixOutput = ComputeMatrix(testDataTable, matrixDefinition);

            FrameworkUnitTestAssertion.AssertNotNull(matrixOutput, "Cannot compute output matrix");
            // One AllDimension row times one implicit column gives exactly one intersection.
            FrameworkUnitTestAssertion.Assert(matrixOutput.Rows.Count == 1, "Expected 1 matrix row. Got {0}", matrixOutput.Rows.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.Columns.Count == 1, "Expected 1 matrix column. Got {0}", matrixOutput.Columns.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData.Count == 1, "Expected 1 intersection data. Got {0}", matrixOutput.IntersectionData.Count);
            // With one bucket, the cell's computed value is the count of loaded rows: 1000 here
            // and 229303 for the full table.
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData[0].ComputedValue == movieCount, "Expected computed value 1000. Got {0}", matrixOutput.IntersectionData[0].ComputedValue);

            // Note: we limit rows to 1000 so for this test that's the max that should return.

            // Test a def with totals
            int allMovieCount = 229303;
            // No limit, so Top stays null and the whole result set is loaded.
            testDataTable = LoadTestDataTable(report);
            matrixOutput = ComputeMatrix(testDataTable, matrixDefinition);

            FrameworkUnitTestAssertion.AssertNotNull(matrixOutput, "Cannot compute output matrix");
            FrameworkUnitTestAssertion.Assert(matrixOutput.Rows.Count == 1, "Expected 1 matrix row. Got {0}", matrixOutput.Rows.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.Columns.Count == 1, "Expected 1 matrix column. Got {0}", matrixOutput.Columns.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData.Count == 1, "Expected 1 intersection data. Got {0}", matrixOutput.IntersectionData.Count);
            // 229303 is the full row count of the movie query, the same total TotalsTest expects.
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData[0].ComputedValue == allMovieCount, "Expected computed value {0}. Got {1}", allMovieCount, matrixOutput.IntersectionData[0].ComputedValue);

            // Test less generic dimension
            matrixDefinition.RemoveElement(rowId);
            // The number of distinct Genre values in the full table, counting the empty one.
            int genreData = 41;
            // rowId is reassigned so the next RemoveElement drops the Genre dimension, not the
            // AllDimension that was already removed.
            rowId = matrixDefinition.AddRowDimension(typeof(ByValueDimension).FullName, "Genre");

            // Reuses the full table loaded above; only the definition has changed.
            matrixOutput = ComputeMatrix(testDataTable, matrixDefinition);
            
            FrameworkUnitTestAssertion.AssertNotNull(matrixOutput, "Cannot compute output matrix");
            // One row per genre, one implicit column, so rows and cells are both 41.
            FrameworkUnitTestAssertion.Assert(matrixOutput.Rows.Count == genreData, "Expected {0} matrix row. Got {1}", genreData, matrixOutput.Rows.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.Columns.Count == 1, "Expected {0} matrix column. Got {1}", 1, matrixOutput.Columns.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData.Count == genreData, "Expected {0} intersection data. Got {1}", genreData, matrixOutput.IntersectionData.Count);

            // For these counting dimensions, the computed value and the number of source rows in a
            // cell are equal, so both expectations carry the same number.
            TestIntersectionData(matrixOutput, "Documentary", "All Dimension", 18153, 18153);
            TestIntersectionData(matrixOutput, "Comedy", "All Dimension", 14402, 14402);
            // Source rows with an empty Genre value are grouped under a row named with the empty
            // string; there are 2 of them.
            TestIntersectionData(matrixOutput, "", "All Dimension", 2, 2);

            // test a two leve dimension
            matrixDefinition.RemoveElement(rowId);

            // Studio replaces Genre as the only row dimension; one row per distinct studio value.
            rowId = matrixDefinition.AddRowDimension(typeof(ByValueDimension).FullName, "Studio");
            
            matrixOutput = ComputeMatrix(testDataTable, matrixDefinition);
            FrameworkUnitTestAssertion.AssertNotNull(matrixOutput, "Cannot compute output matrix");

            // Each studio row's count must match its number of source rows, for example 3000 and
            // 3000 for the first checked studio.
            TestIntersectionData(matrixOutput, "MGM/UA", "All Dimension", 3000, 3000);
            TestIntersectionData(matrixOutput, "Fox", "All Dimension", 5196, 5196);
            TestIntersectionData(matrixOutput, "Sony Pictures", "All Dimension", 2050, 2050);
            TestIntersectionData(matrixOutput, "Image", "All Dimension", 4563, 4563);
            // The empty-string studio row holds the same 2 rows as the empty Genre row above.
            TestIntersectionData(matrixOutput, "", "All Dimension", 2, 2);

            /* I want to use this for the instanced report. I could load from service, but I don't want
               to perpetuate the match & actual blank trick for column & rows.
               Might use in for a later test. */
            ReportViewContext context = runtimeService.BuildReportViewInfo(userContext, MATRIX_REPORT_ID, folderId, config: null, viewContextId: null, MaxReportRows: 0, ReportOutputType: ReportTextOutputType.WindowsForm);
            FrameworkUnitTestAssertion.AssertNotNull(context.HasMatrix, "Report {0} does not have a matrix definition", MATRIX_REPORT_NAME);

            // The stored matrix is replaced by a blank definition on the local report, and that
            // report is attached to the context.
            report.MatrixDefinition = new MatrixDefinition();
            context.ReportDefinition = report;
            // Turned off so the matrix rows and columns are not capped and the counts below are
            // complete.
            context.ReportDefinition.LimitMatrixRowsAndColumns = false;
            // matrixDefinition is read back from the report, so the dimension edits below act on
            // the report attached to the context and not on the standalone definition used above.
            matrixDefinition = report.MatrixDefinition;
            // Pushes the changed context to the service with no configuration and maxReportRows 0
            // before any dimension is added.
            runtimeService.UpdateReportViewInfo(userContext, context.ContextId, null, maxReportRows: 0, ReportOutputType: ReportTextOutputType.WindowsForm);

            // The dimension is added after the update; ComputeMatrix(context) below sends only the
            // ContextId.
            rowId = matrixDefinition.AddRowDimension(typeof(AllDimension).FullName);

            // Row count of the stored report's own query, which is smaller than the unfiltered
            // 229303.
            allMovieCount = 1066;
            // Service path: the matrix is computed from the context's data, not from
            // testDataTable.
            matrixOutput = ComputeMatrix(context);

            FrameworkUnitTestAssertion.AssertNotNull(matrixOutput, "Cannot compute output matrix");
            FrameworkUnitTestAssertion.Assert(matrixOutput.Rows.Count == 1, "Expected 1 matrix row. Got {0}", matrixOutput.Rows.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.Columns.Count == 1, "Expected 1 matrix column. Got {0}", matrixOutput.Columns.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData.Count == 1, "Expected 1 intersection data. Got {0}", matrixOutput.IntersectionData.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData[0].ComputedValue == allMovieCount, "Expected computed value {0}. Got {1}", allMovieCount, matrixOutput.IntersectionData[0].ComputedValue);

            // Test less generic dimension
            matrixDefinition.RemoveElement(rowId);

            rowId = matrixDefinition.AddRowDimension(typeof(ByValueDimension).FullName, "Genre");

            matrixOutput = ComputeMatrix(context);

            FrameworkUnitTestAssertion.AssertNotNull(matrixOutput, "Cannot compute output matrix");
            // Counts here come from the 1066-row dataset, so they are far below the table-based
            // counts for the same genres.
            TestIntersectionData(matrixOutput, "Documentary", "All Dimension", 45, 45);
            TestIntersectionData(matrixOutput, "Comedy", "All Dimension", 124, 124);

            // test a two level dimension
            matrixDefinition.RemoveElement(rowId);

            rowId = matrixDefinition.AddRowDimension(typeof(ByValueDimension).FullName, "Studio");

            // Studio by value over the context's data; four studio rows are checked with their
            // smaller counts.
            matrixOutput = ComputeMatrix(context);

            TestIntersectionData(matrixOutput, "MGM/UA", "All Dimension", 3, 3);
            TestIntersectionData(matrixOutput, "Fox", "All Dimension", 35, 35);
            TestIntersectionData(matrixOutput, "Sony Pictures", "All Dimension", 15, 15);
            TestIntersectionData(matrixOutput, "Image", "All Dimension", 29, 29);

            // Frees the server-side context built above.
            runtimeService.ReleaseReportContext(userContext, context.ContextId);
        }

        /// <summary>
        /// Mirror of RowDimensionTest with the dimension placed on the column axis. The row axis
        /// then holds the single implicit "All Dimension" row, so every cell lookup passes that
        /// name as the row and the value as the column.
        /// </summary>
        [FrameworkUnitTest("MatrixReportTest", Description = "Tests some basic column dimension functionality")]
        public void ColumnDimensionTest()
        {
            int movieCount = 1000;
            ReportDefinition report = MovieSQLReportFactory.CreateMovieReport();
            MatrixDefinition matrixDefinition = new MatrixDefinition();

            // AllDimension as the only column; the row axis gets the one implicit row.
            string rowId = matrixDefinition.AddColumnDimension(typeof(AllDimension).FullName);

            DataTable testDataTable = LoadTestDataTable(report, 1000);
            Output matrixOutput = ComputeMatrix(testDataTable, matrixDefinition);

            FrameworkUnitTestAssertion.AssertNotNull(matrixOutput, "Cannot compute output matrix");
            FrameworkUnitTestAssertion.Assert(matrixOutput.Rows.Count == 1, "Expected 1 matrix row. Got {0}", matrixOutput.Rows.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.Columns.Count == 1, "Expected 1 matrix column. Got {0}", matrixOutput.Columns.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData.Count == 1, "Expected 1 intersection data. Got {0}", matrixOutput.IntersectionData.Count);
            // One bucket over 1000 loaded rows gives a computed value of 1000, as on the row axis.
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData[0].ComputedValue == movieCount, "Expected computed value 1000. Got {0}", matrixOutput.IntersectionData[0].ComputedValue);

            // Test a def with totals
            int allMovieCount = 229303;
            testDataTable = LoadTestDataTable(report);
            matrixOutput = ComputeMatrix(testDataTable, matrixDefinition);

            FrameworkUnitTestAssertion.AssertNotNull(matrixOutput, "Cannot compute output matrix");
            FrameworkUnitTestAssertion.Assert(matrixOutput.Rows.Count == 1, "Expected 1 matrix row. Got {0}", matrixOutput.Rows.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.Columns.Count == 1, "Expected 1 matrix column. Got {0}", matrixOutput.Columns.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData.Count == 1, "Expected 1 intersection data. Got {0}", matrixOutput.IntersectionData.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData[0].ComputedValue == allMovieCount, "Expected computed value {0}. Got {1}", allMovieCount, matrixOutput.IntersectionData[0].ComputedValue);

            // Test less generic dimension
            matrixDefinition.RemoveElement(rowId);
            int genreData = 41;
            // Genre by value on the columns gives 1 row and 41 columns, so again 41 cells.
            rowId = matrixDefinition.AddColumnDimension(typeof(ByValueDimension).FullName, "Genre");

            matrixOutput = ComputeMatrix(testDataTable, matrixDefinition);

            FrameworkUnitTestAssertion.AssertNotNull(matrixOutput, "Cannot compute output matrix");
            FrameworkUnitTestAssertion.Assert(matrixOutput.Rows.Count == 1, "Expected {0} matrix row. Got {1}", 1, matrixOutput.Rows.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.Columns.Count == genreData, "Expected {0} matrix column. Got {1}", genreData, matrixOutput.Columns.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData.Count == genreData, "Expected {0} intersection data. Got {1}", genreData, matrixOutput.IntersectionData.Count);

            // Row and column arguments are swapped compared with RowDimensionTest; the counts are
            // the same, for example 18153 documentaries.
            TestIntersectionData(matrixOutput, "All Dimension", "Documentary", 18153, 18153);
            TestIntersectionData(matrixOutput, "All Dimension", "Comedy", 14402, 14402);
            TestIntersectionData(matrixOutput, "All Dimension", "", 2, 2);

            // test a two level dimension
            matrixDefinition.RemoveElement(rowId);

            // Studio by value on the columns, computed over the same full table.
            rowId = matrixDefinition.AddColumnDimension(typeof(ByValueDimension).FullName, "Studio");

            matrixOutput = ComputeMatrix(testDataTable, matrixDefinition);
            FrameworkUnitTestAssertion.AssertNotNull(matrixOutput, "Cannot compute output matrix");

            TestIntersectionData(matrixOutput, "All Dimension", "MGM/UA", 3000, 3000);
            TestIntersectionData(matrixOutput, "All Dimension", "Fox", 5196, 5196);
            TestIntersectionData(matrixOutput, "All Dimension", "Sony Pictures", 2050, 2050);
            TestIntersectionData(matrixOutput, "All Dimension", "Image", 4563, 4563);
            // The empty-string studio column holds the same 2 rows as in the row test.
            TestIntersectionData(matrixOutput, "All Dimension", "", 2, 2);

            /* I want to use this for the instanced report. I could load from service, but I don't want
               to perpetuate the match & actual blank trick for column & rows.
               Might use in for a later test. */
            ReportViewContext context = runtimeService.BuildReportViewInfo(userContext, MATRIX_REPORT_ID, folderId, config: null, viewContextId: null, MaxReportRows: 0, ReportOutputType: ReportTextOutputType.WindowsForm);
            FrameworkUnitTestAssertion.AssertNotNull(context.HasMatrix, "Report {0} does not have a matrix definition", MATRIX_REPORT_NAME);

            report.MatrixDefinition = new MatrixDefinition();
            context.ReportDefinition = report;
            // Uncapped, so all column values are produced.
            context.ReportDefinition.LimitMatrixRowsAndColumns = false;
            matrixDefinition = report.MatrixDefinition;
            runtimeService.UpdateReportViewInfo(userContext, context.ContextId, null, maxReportRows: 0, ReportOutputType: ReportTextOutputType.WindowsForm);

            // AllDimension as a column on the definition attached to the context.
            rowId = matrixDefinition.AddColumnDimension(typeof(AllDimension).FullName);

            allMovieCount = 1066;
            // Expects the same 1066-row total as the row-axis version.
            matrixOutput = ComputeMatrix(context);

            FrameworkUnitTestAssertion.AssertNotNull(matrixOutput, "Cannot compute output matrix");
            FrameworkUnitTestAssertion.Assert(matrixOutput.Rows.Count == 1, "Expected 1 matrix row. Got {0}", matrixOutput.Rows.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.Columns.Count == 1, "Expected 1 matrix column. Got {0}", matrixOutput.Columns.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData.Count == 1, "Expected 1 intersection data. Got {0}", matrixOutput.IntersectionData.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData[0].ComputedValue == allMovieCount, "Expected computed value {0}. Got {1}", allMovieCount, matrixOutput.IntersectionData[0].ComputedValue);

            // Test less generic dimension
            matrixDefinition.RemoveElement(rowId);

            rowId = matrixDefinition.AddColumnDimension(typeof(ByValueDimension).FullName, "Genre");

            // Genre columns computed by the service from the context's data.
            matrixOutput = ComputeMatrix(context);

            FrameworkUnitTestAssertion.AssertNotNull(matrixOutput, "Cannot compute output matrix");
            TestIntersectionData(matrixOutput, "All Dimension", "Documentary", 45, 45);
            TestIntersectionData(matrixOutput, "All Dimension", "Comedy", 124, 124);

            // test a two level dimension
            matrixDefinition.RemoveElement(rowId);

            rowId = matrixDefinition.AddColumnDimension(typeof(ByValueDimension).FullName, "Studio");

            // Studio columns computed by the service; four studios are checked.
            matrixOutput = ComputeMatrix(context);

            TestIntersectionData(matrixOutput, "All Dimension", "MGM/UA", 3, 3);
            TestIntersectionData(matrixOutput, "All Dimension", "Fox", 35, 35);
            TestIntersectionData(matrixOutput, "All Dimension", "Sony Pictures", 15, 15);
            TestIntersectionData(matrixOutput, "All Dimension", "Image", 29, 29);

            // Frees the context built for the column-axis checks.
            runtimeService.ReleaseReportContext(userContext, context.ContextId);
        }

        /// <summary>
        /// Puts dimensions on both axes. All×All gives one cell, first over 1000 rows and then over
        /// all rows. Then Studio rows crossed with Genre columns are checked for a full grid of
        /// cells.
        /// </summary>
        [FrameworkUnitTest("MatrixReportTest", Description = "Tests some basic row dimension functionality")]
        public void RowAndColumnDimensionTest()
        {
            int movieCount = 1000;
            ReportDefinition report = MovieSQLReportFactory.CreateMovieReport();
            MatrixDefinition matrixDefinition = new MatrixDefinition();

            string rowId = matrixDefinition.AddRowDimension(typeof(AllDimension).FullName);
            // AllDimension on both axes gives one row, one column and one cell.
            string colId = matrixDefinition.AddColumnDimension(typeof(AllDimension).FullName);

            DataTable testDataTable = LoadTestDataTable(report, 1000);
            Output matrixOutput = ComputeMatrix(testDataTable, matrixDefinition);

            FrameworkUnitTestAssertion.AssertNotNull(matrixOutput, "Cannot compute output matrix");
            FrameworkUnitTestAssertion.Assert(matrixOutput.Rows.Count == 1, "Expected 1 matrix row. Got {0}", matrixOutput.Rows.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.Columns.Count == 1, "Expected 1 matrix column. Got {0}", matrixOutput.Columns.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData.Count == 1, "Expected 1 intersection data. Got {0}", matrixOutput.IntersectionData.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData[0].ComputedValue == movieCount, "Expected computed value 1000. Got {0}", matrixOutput.IntersectionData[0].ComputedValue);

            // Test a def with totals
            int allMovieCount = 229303;
            // Full table; the single cell must then hold all 229303 rows.
            testDataTable = LoadTestDataTable(report);
            matrixOutput = ComputeMatrix(testDataTable, matrixDefinition);

            FrameworkUnitTestAssertion.AssertNotNull(matrixOutput, "Cannot compute output matrix");
            FrameworkUnitTestAssertion.Assert(matrixOutput.Rows.Count == 1, "Expected 1 matrix row. Got {0}", matrixOutput.Rows.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.Columns.Count == 1, "Expected 1 matrix column. Got {0}", matrixOutput.Columns.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData.Count == 1, "Expected 1 intersection data. Got {0}", matrixOutput.IntersectionData.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData[0].ComputedValue == allMovieCount, "Expected computed value {0}. Got {1}", allMovieCount, matrixOutput.IntersectionData[0].ComputedValue);

            // Test less generic dimension
            matrixDefinition.RemoveElement(rowId);
            // Both AllDimensions are removed before the by-value dimensions are added.
            matrixDefinition.RemoveElement(colId);

            // Add some filters. This test is the silent version of year and price filters
            ReportFieldData yearField = report.GetAvailableFields().FirstOrDefault(item => item.Name == "Year");
            ReportFieldData priceField = report.GetAvailableFields().FirstOrDefault(item => item.Name == "Price");

            // Add Filters
            report.AddFilter(new TorveNor.Design.Report.Service.FilterFactory.TextFieldFilter(yearField, TorveNor.Design.Report.Service.FilterFactory.StringMatchType.Equal) { Value = "2005" }, false);
            // Decimal filter for Price greater than or equal to 10.
            report.AddFilter(new TorveNor.Design.Report.Service.FilterFactory.NumericFieldFilter<decimal>(priceField, TorveNor.Design.Report.Service.FilterFactory.NumericMatchType.GreateThanEqual) { Value = new decimal(10) }, false);

            // Studio by value on the rows and Genre by value on the columns.
            rowId = matrixDefinition.AddRowDimension(typeof(ByValueDimension).FullName, "Studio");
            colId = matrixDefinition.AddColumnDimension(typeof(ByValueDimension).FullName, "Genre");

            // The table was loaded before the filters were added, and this overload gets only the
            // table and the definition. So the filters play no part in these counts.
            matrixOutput = ComputeMatrix(testDataTable, matrixDefinition);
            FrameworkUnitTestAssertion.AssertNotNull(matrixOutput, "Cannot compute output matrix");
            // 7660 studio rows and 41 genre columns.
            FrameworkUnitTestAssertion.Assert(matrixOutput.Rows.Count == 7660, "Expected 7660 matrix row. Got {0}", 1, matrixOutput.Rows.Count);
            FrameworkUnitTestAssertion.Assert(matrixOutput.Columns.Count == 41, "Expected 41 matrix column. Got {0}", matrixOutput.Columns.Count);
            // 7660 × 41 = 314060, so every row and column pair has an intersection entry,
            // including pairs with no source rows.
            FrameworkUnitTestAssertion.Assert(matrixOutput.IntersectionData.Count == 314060, "Expected 314060 intersection data. Got {0}", matrixOutput.IntersectionData.Count);

            // Turns out this is used in a summary test below.
            TestIntersectionData(matrixOutput, "A&E Video", "Drama", 98, 98);
            // A pair with no matching source rows exists as a cell with a null computed value and
            // an empty row set; passing null makes the lifted int? comparison require exactly
            // null.
            TestIntersectionData(matrixOutput, "A&E Video", "Silent", null, 0);
        }

        /// <summary>
        /// Genre rows with Studio nested under them, with a total on Genre, over only 50 rows to
        /// keep the layout small.
        /// </summary>
        [FrameworkUnitTest("MatrixReportTest")]
        public void SubtotalTest()
        {
            ReportDefinition report = MovieSQLReportFactory.CreateMovieReport();
            MatrixDefinition matrixDefinition = new MatrixDefinition();

            string rowId1 = matrixDefinition.AddRowDimension(typeof(ByValueDimension).FullName, "Genre");
            string rowId2 = matrixDefinition.AddRowDimension(typeof(ByValueDimension).FullName, "Studio");
            
            // Switches on the total for the outer Genre dimension only; the Studio dimension has
            // none.
            matrixDefinition.SetDimensionTotal(rowId1, true);

            // 50 rows keep the expected layout at 14 rows and 23 cells.
            DataTable testDataTable = LoadTestDataTable(report, 50);
            Output output = ComputeMatrix(testDataTable, matrixDefinition);

            FrameworkUnitTestAssertion.AssertNotNull(output, "Cannot compute output matrix");

            // These counts are fixed by the first 50 rows of the query; a different row order or
            // limit would change them.
            int expectedRows = 14;
            int expectedColumns = 1;
            int expectedIntersectionDataRows = 23;
            FrameworkUnitTestAssertion.Assert(output.Rows.Count == expectedRows, "Expected {0} matrix rows. Got {1}", expectedRows, output.Rows.Count);
            FrameworkUnitTestAssertion.Assert(output.Columns.Count == expectedColumns, "Expected {0} matrix columns. Got {1}", expectedColumns, output.Columns.Count);
            FrameworkUnitTestAssertion.Assert(output.IntersectionData.Count == expectedIntersectionDataRows, "Expected {0} intersection data. Got {1}", expectedIntersectionDataRows, output.IntersectionData.Count);

            int index;

            // Only odd indices are checked: rows 1, 3, 5, 7, 9, 11 and 13 must be totals, while
            // even indices are not examined.
            for (index = 0; index < expectedRows; index++)
            {           
                if (index % 2 == 1)
                {
                    // The summary rows for a dimension total are expected to be typed GrandTotal
                    // and named "Total".
                    FrameworkUnitTestAssertion.Assert(output.Rows[index].DimensionType == DataDimensionType.GrandTotal, "Output row at index {0} should be a summary one. Actual is {1}", index, output.Rows[index].DimensionType);
                    FrameworkUnitTestAssertion.Assert(output.Rows[index].Name == "Total", "Output row at index {0} should be a total.", index);

                    // The cell is found by row Id rather than by name because every summary row
                    // shares the name "Total".
                    var intersectionData = output.IntersectionData
                        .FirstOrDefault(item => item.Row.Id == output.Rows[index].Id);

                    // Each checked summary row must have at least one intersection cell.
                    FrameworkUnitTestAssertion.AssertNotNull(intersectionData, "Output does not contains intersection data for a total row at index {0}", index);
                }
            }
        }

        /// <summary>
        /// Same layout as SubtotalTest, but the outer Genre dimension is set to show percentages
        /// instead of totals.
        /// </summary>
        [FrameworkUnitTest("MatrixReportTest")]
        public void PercentTest()
        {
            ReportDefinition report = MovieSQLReportFactory.CreateMovieReport();
            MatrixDefinition matrixDefinition = new MatrixDefinition();

            string rowId1 = matrixDefinition.AddRowDimension(typeof(ByValueDimension).FullName, "Genre");
            string rowId2 = matrixDefinition.AddRowDimension(typeof(ByValueDimension).FullName, "Studio");

            // Switches on the percentage summary for Genre; the resulting layout has the same 14
            // rows and 23 cells as with totals.
            matrixDefinition.SetDimensionPercentage(rowId1, true);

            DataTable testDataTable = LoadTestDataTable(report, 50);
            Output output = ComputeMatrix(testDataTable, matrixDefinition);

            FrameworkUnitTestAssertion.AssertNotNull(output, "Cannot compute output matrix");

            int expectedRows = 14;
            int expectedColumns = 1;
            int expectedIntersectionDataRows = 23;
            FrameworkUnitTestAssertion.Assert(output.Rows.Count == expectedRows, "Expected {0} matrix rows. Got {1}", expectedRows, output.Rows.Count);
            FrameworkUnitTestAssertion.Assert(output.Columns.Count == expectedColumns, "Expected {0} matrix columns. Got {1}", expectedColumns, output.Columns.Count);
            FrameworkUnitTestAssertion.Assert(output.IntersectionData.Count == expectedIntersectionDataRows, "Expected {0} intersection data. Got {1}", expectedIntersectionDataRows, output.IntersectionData.Count);

            int index;

            for (index = 0; index < expectedRows; index++)
            {
                if (index % 2 == 1)
                {
                    // The percentage summary rows are still typed GrandTotal; only their name
                    // differs.
                    FrameworkUnitTestAssertion.Assert(output.Rows[index].DimensionType == DataDimensionType.GrandTotal, "Output row at index {0} should be a summary one. Actual is {1}", index, output.Rows[index].DimensionType);
                    // At odd indices the summary row must be named "Percent".
                    FrameworkUnitTestAssertion.Assert(output.Rows[index].Name == "Percent", "Output row at index {0} should be a total.", index);

                    var intersectionData = output.IntersectionData
                        .FirstOrDefault(item => item.Row.Id == output.Rows[index].Id);

                    // As with totals, each percentage row must own at least one intersection cell.
                    FrameworkUnitTestAssertion.AssertNotNull(intersectionData, "Output does not contains intersection data for a total row at index {0}", index);
                }
            }
        }

        /// <summary>
        /// AllDimension on both axes with grand totals switched on for rows and columns, checked
        /// first over 1000 rows and then over the full table.
        /// </summary>
        [FrameworkUnitTest("MatrixReportTest")]
        public void TotalsTest()
        {
            ReportDefinition report = MovieSQLReportFactory.CreateMovieReport();
            MatrixDefinition matrixDefinition = new MatrixDefinition();

            string rowId1 = matrixDefinition.AddRowDimension(typeof(AllDimension).FullName);
            string colId1 = matrixDefinition.AddColumnDimension(typeof(AllDimension).FullName);

            // Grand total flags act on the whole matrix, not on one dimension.
            matrixDefinition.GrandTotalRows = true;
            matrixDefinition.GrandTotalColumns = true;

            int movieCount = 1000;

            DataTable testDataTable = LoadTestDataTable(report, 1000);
            Output output = ComputeMatrix(testDataTable, matrixDefinition);

            FrameworkUnitTestAssertion.AssertNotNull(output, "Cannot compute output matrix");

            // One data row plus one total row, one data column plus one total column, giving 2 × 2
            // = 4 cells.
            int expectedRows = 2;
            int expectedColumns = 2;
            int expectedIntersectionDataRows = 4;

            // The grand total comes after the data entry on each axis, so it sits at index 1.
            int expectedRowIndexOfFirstGrandTotal       = 1;
            int expectedColumnIndexOfFirstGrandTotal    = 1;

            FrameworkUnitTestAssertion.Assert(output.Rows.Count == expectedRows, "Expected {0} rows. Actual is {1}", expectedRows, output.Rows.Count);
            FrameworkUnitTestAssertion.Assert(output.Columns.Count == expectedColumns, "Expected {0} columns. Actual is {1}", expectedColumns, output.Columns.Count);
            FrameworkUnitTestAssertion.Assert(output.IntersectionData.Count == expectedIntersectionDataRows, "Expected {0} intersection data. Actual is {1}", expectedIntersectionDataRows, output.IntersectionData.Count);

            // two rows and 1 column
            FrameworkUnitTestAssertion.Assert(output.Rows[expectedRowIndexOfFirstGrandTotal].DimensionType == DataDimensionType.GrandTotal, "Output row at index {0} should be a summary one. Actual is {1}", expectedRowIndexOfFirstGrandTotal, output.Rows[expectedRowIndexOfFirstGrandTotal].DimensionType);
            FrameworkUnitTestAssertion.Assert(output.Rows[expectedRowIndexOfFirstGrandTotal].Name == "Total", "Output row at index {0} should be a total.", expectedRowIndexOfFirstGrandTotal);

            FrameworkUnitTestAssertion.Assert(output.Columns[expectedColumnIndexOfFirstGrandTotal].DimensionType == DataDimensionType.GrandTotal, "Output column at index {0} should be a summary one. Actual is {1}", expectedColumnIndexOfFirstGrandTotal, output.Columns[expectedColumnIndexOfFirstGrandTotal].DimensionType);
            FrameworkUnitTestAssertion.Assert(output.Columns[expectedColumnIndexOfFirstGrandTotal].Name == "Total", "Output row at index {0} should be a total.", expectedColumnIndexOfFirstGrandTotal);

            // The last of the 4 cells, index 3, is taken to be the total-row by total-column cell;
            // it holds every loaded row, 1000 here.
            FrameworkUnitTestAssertion.Assert(output.IntersectionData[expectedIntersectionDataRows-1].ComputedValue == movieCount, "Expected intersection data for grand total should be {0}. Actual is {1}", movieCount, output.IntersectionData[expectedIntersectionDataRows - 1].ComputedValue);

            // Expected grand total for the unlimited load.
            movieCount = 229303;

            testDataTable = LoadTestDataTable(report);
            // Same definition with its grand totals, recomputed over the full table.
            output = ComputeMatrix(testDataTable, matrixDefinition);

            FrameworkUnitTestAssertion.AssertNotNull(output, "Cannot compute output matrix");

            FrameworkUnitTestAssertion.Assert(output.Rows.Count == expectedRows, "Expected {0} rows. Actual is {1}", expectedRows, output.Rows.Count);
            FrameworkUnitTestAssertion.Assert(output.Columns.Count == expectedColumns, "Expected {0} columns. Actual is {1}", expectedColumns, output.Columns.Count);
            FrameworkUnitTestAssertion.Assert(output.IntersectionData.Count == expectedIntersectionDataRows, "Expected {0} intersection data. Actual is {1}", expectedIntersectionDataRows, output.IntersectionData.Count);

            // two rows and 1 column
            FrameworkUnitTestAssertion.Assert(output.Rows[expectedRowIndexOfFirstGrandTotal].DimensionType == DataDimensionType.GrandTotal, "Output row at index {0} should be a summary one. Actual is {1}", expectedRowIndexOfFirstGrandTotal, output.Rows[expectedRowIndexOfFirstGrandTotal].DimensionType);
            FrameworkUnitTestAssertion.Assert(output.Rows[expectedRowIndexOfFirstGrandTotal].Name == "Total", "Output row at index {0} should be a total.", expectedRowIndexOfFirstGrandTotal);

            FrameworkUnitTestAssertion.Assert(output.Columns[expectedColumnIndexOfFirstGrandTotal].DimensionType == DataDimensionType.GrandTotal, "Output column at index {0} should be a summary one. Actual is {1}", expectedColumnIndexOfFirstGrandTotal, output.Columns[expectedColumnIndexOfFirstGrandTotal].DimensionType);
            FrameworkUnitTestAssertion.Assert(output.Columns[expectedColumnIndexOfFirstGrandTotal].Name == "Total", "Output row at index {0} should be a total.", expectedColumnIndexOfFirstGrandTotal);

            // The last cell must now equal 229303.
            FrameworkUnitTestAssertion.Assert(output.IntersectionData[expectedIntersectionDataRows - 1].ComputedValue == movieCount, "Expected intersection data for grand total should be 1000. Actual is {0}", output.IntersectionData[expectedIntersectionDataRows - 1].ComputedValue);       
        }

        /// <summary>
        /// Computes a matrix within a specified time limit. This is done to prevent an infinite loop from hanging our process.
        /// </summary>
        private Output ComputeMatrix(DataTable dataTable, MatrixDefinition matrixDefinition)
        {
            // Times MatrixCalculator over the whole table and fails the test if the call took
            // longer than the limit.
            Output output = null;
            // UtcNow is used so that local clock changes do not distort the measured time.
            DateTime startTime = DateTime.UtcNow;

            // DataTable.Select() with no arguments returns every row of the table as a DataRow
            // array.
            output = MatrixCalculator.ComputeMatrix(dataTable.Select(), matrixDefinition);

            // Elapsed time in seconds as a double, for example 31.5; only values above 30 fail.
            double elapsedTime = DateTime.UtcNow.Subtract(startTime).TotalSeconds;

            // This prevents infinite loop issues causing the unit tests to never complete.
            if (elapsedTime > MATRIX_COMPUTATION_TIME_LIMIT)
            {
                // Thrown as a framework assertion so the run records a test failure with the limit
                // and the measured time.
                throw new FrameworkAssertion(string.Format("ComputeMatrix didn't not completed in {0} seconds. Actual computation time {1}s", MATRIX_COMPUTATION_TIME_LIMIT, elapsedTime));
            }

            return output;
        }

        /// <summary>
        /// Computes a matrix within a specified time limit. This is done to prevent an infinite loop from hanging our process.
        /// </summary>
        private Output ComputeMatrix(ReportViewContext context)
        {
            // Same timing check as the table overload, but the matrix is computed by
            // ReportViewService for an existing context.
            Output output = null;
            DateTime startTime = DateTime.UtcNow;

            // Only the ContextId is sent, so the result reflects whatever definition and data the
            // service holds for that context.
            output = ReportViewService.Instance.ComputeReportViewInfoMatrix(userContext, context.ContextId);

            double elapsedTime = DateTime.UtcNow.Subtract(startTime).TotalSeconds;

            // This prevents infinite loop issues causing the unit tests to never complete.
            if (elapsedTime > MATRIX_COMPUTATION_TIME_LIMIT)
            {
                throw new FrameworkAssertion(string.Format("ComputeMatrix didn't not completed in {0} seconds. Actual computation time {1}s", MATRIX_COMPUTATION_TIME_LIMIT, elapsedTime));
            }

            return output;
        }

        /// <summary>
        /// Pushes a changed configuration to a context with Aggregation output and maxReportRows 0,
        /// timed against the same limit, and returns the context the service hands back.
        /// </summary>
        private ReportViewContext UpdateReportViewContextMatrixAggregation(ReportViewContext context, ReportViewConfiguration configuration)
        {
            ReportViewContext updatedContext = null;
            DateTime startTime = DateTime.UtcNow;

            // The returned context replaces the caller's, so the caller must use the return value
            // to see the aggregation result.
            updatedContext = this.runtimeService.UpdateReportViewInfo(userContext, context.ContextId, configuration, 0, ReportOutputType: ReportTextOutputType.Aggregation);

            double elapsedTime = DateTime.UtcNow.Subtract(startTime).TotalSeconds;

            // This prevents infinite loop issues causing the unit tests to never complete.
            if (elapsedTime > MATRIX_COMPUTATION_TIME_LIMIT)
            {
                throw new FrameworkAssertion(string.Format("ComputeMatrix didn't not completed in {0} seconds. Actual computation time {1}s", MATRIX_COMPUTATION_TIME_LIMIT, elapsedTime));
            }

            return updatedContext;
        }

        /// <summary>
        /// Runs the report's SQL statement and returns its first result table, or null on any
        /// failure. A null limit means no row cap.
        /// </summary>
        private static DataTable LoadTestDataTable(ReportDefinition report, int? limitRows = null)
        {
            DataTable loadedDataTable = null;
            // The statement is changed in place, so the limit applies to this statement object.
            TorveNor.Data.ORMapper.CompositeSelectStatement statement = report.GetSqlStatement();

            // Assigned even when null, which clears any TOP clause.
            statement.Top = limitRows;

            // The result set cap is set only when a limit is given; otherwise it keeps its
            // existing value.
            if (limitRows.HasValue)
                statement.MaxResultSetSize = limitRows.GetValueOrDefault();

            TorveNor.Data.ORMapper.IDatabaseServer server = new TorveNor.Data.ORMapper.DynamicORM();

            // Opens a ReadCommitted transaction named "FillTestData" and reads through its read
            // connection; the using block disposes that connection afterwards.
            using (IDbConnection connection = server.StartTransaction(System.Data.IsolationLevel.ReadCommitted, "FillTestData").ReadConnection)
            {
                try
                {
                    // FillResult needs the report's own database driver; the first table of the
                    // returned DataSet holds the rows.
                    DataSet result = statement.FillResult(connection, report.DatabaseDriver.Driver);
                    loadedDataTable = result.Tables[0];
                }
                catch (Exception)
                {
                    // Any exception is swallowed, so callers receive null instead of an exception.
                    loadedDataTable = null;
                }
                finally
                {
                    // Used to commit the transaction in order to close the connection
                    server.Commit("FillTestData");
                }
            }

            // Null here means loading failed; callers pass the table straight on to ComputeMatrix.
            return loadedDataTable;
        }

        /// <summary>
        /// Checks the stored matrix report end to end. It first checks the matrix produced when the
        /// view context is built, then the matrix rebuilt through BuildMatrixViewInfo. For each, it
        /// loads one intersection's rows through the service and checks the row counts.
        /// </summary>
        [FrameworkUnitTest("MatrixReportTest")]
        public void WithDataAtIntersections()
        {
            // I don't love this, but it's to make sure the report is present from db.
            RunMatrixTestPreconditions(MATRIX_REPORT_ID);

            // Fails early if the stored report is absent or has no matrix, before a context is
            // built.
            Output matrixData = null;
            // Building the context is expected to compute the matrix already, exposed as
            // MatrixOutput.
            ReportViewContext context = this.runtimeService.BuildReportViewInfo(userContext, MATRIX_REPORT_ID, folderId, ReportOutputType: ReportTextOutputType.WindowsForm);

            matrixData = context.MatrixOutput;

            FrameworkUnitTestAssertion.AssertNotNull(matrixData, "Report {0} did not computed the matrix", MATRIX_REPORT_NAME);
            // This overload also loads the cell's rows through the service. The first pair expects
            // an existing cell with a computed value of 0 and no rows, while the second expects 7.
            TestIntersectionData(context.ContextId, matrixData, "Music", "Sony Pictures", 0, 0);
            TestIntersectionData(context.ContextId, matrixData, "Horror", "Columbia/Tri-Star", 7, 7);

            // Rebuilds the matrix on the existing context id; the same two cells must give the
            // same results.
            context = this.runtimeService.BuildMatrixViewInfo(userContext, MATRIX_REPORT_ID, folderId, context.ContextId);
            matrixData = context.MatrixOutput;

            FrameworkUnitTestAssertion.AssertNotNull(matrixData, "Did not computed matrix for report {0}", MATRIX_REPORT_NAME);
            TestIntersectionData(context.ContextId, matrixData, "Music", "Sony Pictures", 0, 0);
            TestIntersectionData(context.ContextId, matrixData, "Horror", "Columbia/Tri-Star", 7, 7);

            // Frees the report context; the per-cell contexts are freed inside
            // TestIntersectionData.
            runtimeService.ReleaseReportContext(userContext, context.ContextId);
        }

        /// <summary>
        /// Finds the first cell whose row and column names match and checks its computed value and
        /// its source row count. expectedComputedValue is nullable so that empty cells, whose value
        /// is null, can be matched. If several cells share the names, only the first is checked.
        /// </summary>
        private void TestIntersectionData(Output matrixData, string rowName, string columnName, int? expectedComputedValue, int expectedRowCount)
        {
            IntersectionData intersectionData = matrixData.IntersectionData
                .FirstOrDefault(item => item.Row.Name == rowName && item.Column.Name == columnName);

            FrameworkUnitTestAssertion.AssertNotNull(intersectionData, "Intersection data for row '{0}' column '{1}' was expected but not found", rowName, columnName);
            // int? equality: with expected null the check passes only when ComputedValue is null,
            // and with a number it must match exactly.
            FrameworkUnitTestAssertion.Assert(intersectionData.ComputedValue == expectedComputedValue, "Computed value for row '{0}' column '{1}' should be {2}", rowName, columnName, expectedComputedValue);
            // Rows holds the source rows that fell into the cell.
            FrameworkUnitTestAssertion.Assert(intersectionData.Rows.Length == expectedRowCount, "Data row collection for intersection '{0}' column '{1}' shoudl have {2}", rowName, columnName, expectedRowCount);
        }

        /// <summary>
        /// Variant for nested row dimensions that also requires the row's Parent to be named
        /// parentDimensionName. Rows with no parent never match, so the same value under different
        /// parents can be told apart.
        /// </summary>
        private void TestIntersectionData(Output matrixData, string rowName, string parentDimensionName, string columnName, int? expectedComputedValue, int expectedRowCount)
        {
            IntersectionData intersectionData = matrixData.IntersectionData
                .FirstOrDefault(item => item.Row.Name == rowName && item.Column.Name == columnName && item.Row.Parent != null && item.Row.Parent.Name == parentDimensionName);

            FrameworkUnitTestAssertion.AssertNotNull(intersectionData, "Intersection data for row '{0}' column '{1}' was expected but not found", rowName, columnName);
            FrameworkUnitTestAssertion.Assert(intersectionData.ComputedValue == expectedComputedValue, "Computed value for row '{0}' column '{1}' should be {2}", rowName, columnName, expectedComputedValue);
            FrameworkUnitTestAssertion.Assert(intersectionData.Rows.Length == expectedRowCount, "Data row collection for intersection '{0}' column '{1}' shoudl have {2}", rowName, columnName, expectedRowCount);
        }

        /// <summary>
        /// Checks a cell as the table overload does, then opens it through the service. It loads
        /// the cell's rows into a new view context and checks that three counts equal
        /// expectedRowCount: DataViewRowCount, ReportViewResult.RowCount and the length of the
        /// in-memory rows. It repeats the check after an update with WindowsForm output and after
        /// one with output type None, and frees the new context at the end.
        /// </summary>
        private void TestIntersectionData(string contextId, Output matrixData, string rowName, string columnName, int expectedComputedValue, int expectedRowCount)
        {
            IntersectionData intersectionData = matrixData.IntersectionData
                            .FirstOrDefault(item => item.Row.Name == rowName && item.Column.Name == columnName);

            FrameworkUnitTestAssertion.AssertNotNull(intersectionData, "Intersection data for row '{0}' column '{1}' was expected but not found", rowName, columnName);
            FrameworkUnitTestAssertion.Assert(intersectionData.ComputedValue == expectedComputedValue, "Computed value for row '{0}' column '{1}' should be {2}", rowName, columnName, expectedComputedValue);
            FrameworkUnitTestAssertion.Assert(intersectionData.Rows.Length == expectedRowCount, "Data row collection for intersection '{0}' column '{1}' shoudl have {2}", rowName, columnName, expectedRowCount);

            // Loads the intersection's rows as a report view of their own. The returned context
            // has its own ContextId, separate from contextId.
            ReportViewContext reportViewContext = this.runtimeService.LoadReportIntersectionData(userContext, contextId, 0, ReportTextOutputType.WindowsForm, intersectionData, true);

            FrameworkUnitTestAssertion.AssertNotNull(reportViewContext, "Could not get a report view context for row '{0}' column '{1}' intersection", rowName, columnName);

            // DataViewRowCount is a long; the int expected count is widened for the comparison.
            long dataViewRows = reportViewContext.DataViewRowCount;
            int reportViewResultRows = reportViewContext.ReportViewResult.RowCount;
            // Captured here for the failure message below, which reports it as the actual value.
            int reportViewResultRowInMemory = reportViewContext.ReportViewResult.Rows.Length;

            // Compare counts. Initially this is from loading the intersection.
            FrameworkUnitTestAssertion.Assert(expectedRowCount == dataViewRows, "Report View Context DataViewRowCount (Data View) for row '{0}' column '{1}' expected to have {2} rows. Actual {3}", rowName, columnName, expectedRowCount, dataViewRows);
            FrameworkUnitTestAssertion.Assert(expectedRowCount == reportViewResultRows, "Report View Context ReportViewResult.RowCount (Data View) for row '{0}' column '{1}' expected {2} rows. Actual {3}", rowName, columnName, expectedRowCount, reportViewResultRows);
            FrameworkUnitTestAssertion.Assert(expectedRowCount == reportViewContext.ReportViewResult.Rows.Length, "Report View Context ReportViewResult.Rows (Data View) for row '{0}' column '{1}' expected {2} rows. Actual {3}", rowName, columnName, expectedRowCount, reportViewResultRowInMemory);

            // Now make sure updating, loads the intersection as well            
            reportViewContext = this.runtimeService.UpdateReportViewInfo(userContext, reportViewContext.ContextId, reportViewContext.Configuration, 0, ReportTextOutputType.WindowsForm);

            dataViewRows = reportViewContext.DataViewRowCount;
            reportViewResultRows = reportViewContext.ReportViewResult.RowCount;
            reportViewResultRowInMemory = reportViewContext.ReportViewResult.Rows.Length;

            FrameworkUnitTestAssertion.Assert(expectedRowCount == dataViewRows, "Report View Context DataViewRowCount (Data View) for row '{0}' column '{1}' expected to have {2} rows. Actual {3}", rowName, columnName, expectedRowCount, dataViewRows);
            FrameworkUnitTestAssertion.Assert(expectedRowCount == reportViewResultRows, "Report View Context ReportViewResult.RowCount (Data View) for row '{0}' column '{1}' expected {2} rows. Actual {3}", rowName, columnName, expectedRowCount, reportViewResultRows);
            FrameworkUnitTestAssertion.Assert(expectedRowCount == reportViewResultRowInMemory, "Report View Context ReportViewResult.Rows (Data View) for row '{0}' column '{1}' expected {2} rows. Actual {3}", rowName, columnName, expectedRowCount, reportViewResultRowInMemory);

            // Now strip out the data that's in memory
            reportViewContext = this.runtimeService.UpdateReportViewInfo(userContext, reportViewContext.ContextId, reportViewContext.Configuration, 0, ReportOutputType: ReportTextOutputType.None);

            dataViewRows = reportViewContext.DataViewRowCount;
            reportViewResultRows = reportViewContext.ReportViewResult.RowCount;
            // TextOutput must hold one entry per intersection row.
            int reportViewResultTextOutputCount = reportViewContext.ReportViewResult.TextOutput.Length;

            // Compare counts. Initially this is from loading the intersection.
            FrameworkUnitTestAssertion.Assert(expectedRowCount == dataViewRows, "Report View Context DataViewRowCount (Text View) for row '{0}' column '{1}' expected to have {2} rows. Actual {3}", rowName, columnName, expectedRowCount, dataViewRows);
            FrameworkUnitTestAssertion.Assert(expectedRowCount == reportViewResultRows, "Report View Context ReportViewResult.RowCount (Text View) for row '{0}' column '{1}' expected {2} rows. Actual {3}", rowName, columnName, expectedRowCount, reportViewResultRows);
            FrameworkUnitTestAssertion.Assert(expectedRowCount == reportViewResultTextOutputCount, "Report View Context ReportViewResult.TextOutput (Text View) for row '{0}' column '{1}' expected {2} rows. Actual {3}", rowName, columnName, expectedRowCount, reportViewResultTextOutputCount);

            // So I don't have to save the context later
            runtimeService.ReleaseReportContext(userContext, reportViewContext.ContextId);
        }

        /// <summary>
        /// Studio rows with a summarized Genre dimension nested under them, checked over 50 rows.
        /// The summarized dimension merges Drama and Documentary into one row per studio, named by
        /// the summary group.
        /// </summary>
        [FrameworkUnitTest("MatrixReportTest")]
        public void SummaryDimension()
        {
            ReportDefinition report = MovieSQLReportFactory.CreateMovieReport();
            MatrixDefinition matrixDefinition = new MatrixDefinition();

            string rowId1 = matrixDefinition.AddRowDimension(typeof(ByValueDimension).FullName, "Studio");            
            // A SummarizedValueDimension on Genre, which groups chosen values into named rows.
            string rowId2 = matrixDefinition.AddRowDimension(typeof(SummarizedValueDimension).FullName, "Genre");

            // AllDimension column, so every cell is looked up under the "All Dimension" column
            // name.
            string colId = matrixDefinition.AddColumnDimension(typeof(AllDimension).FullName);

            // RowDefinitions[1] is the second row dimension added, the summarized one; the as cast
            // yields null if the type differs.
            SummarizedValueDimension summaryDimension = matrixDefinition.RowDefinitions[1] as SummarizedValueDimension;
            summaryDimension.DimensionTitle = "Drama and Documentary";
            // A single summary group named "Drama and Documentary" built from the values Drama and
            // Documentary, with ShowOther and IncludeNulls both set to true.
            summaryDimension.ValuesToSummarize = new SummarizedValueData[] {
                new SummarizedValueData("Drama and Documentary", "Drama", "Documentary")
                {
                    ShowOther = true,
                    IncludeNulls = true,
                }
            };

            // Limited to 50 rows, so the expected counts are small.
            DataTable testDataTable = LoadTestDataTable(report, 50);
            Output matrixOutput = ComputeMatrix(testDataTable, matrixDefinition);

            FrameworkUnitTestAssertion.AssertNotNull(matrixOutput, "Cannot compute output matrix");
            // The parent-aware overload requires the group row to sit under a given studio row: 3
            // rows under the first checked studio and 1 under the second.
            TestIntersectionData(matrixOutput, "Drama and Documentary", "A&E Video",        "All Dimension", 3, 3);
            TestIntersectionData(matrixOutput, "Drama and Documentary", "First Run Features", "All Dimension", 1, 1);
        }

        /// <summary>
        /// Aggregation path. A Count sub-total on Studio, grouped by Studio, is computed by the
        /// service for the base report. The result must be a matrix with one row per studio group
        /// and one calculated column titled by the sub-total's output name.
        /// </summary>
        [FrameworkUnitTest("MatrixReportTest")]
        public void SubTotalCalcuations()
        {
            // Built directly in Aggregation output mode from the base report.
            ReportViewContext context = runtimeService.BuildReportViewInfo(userContext, BASE_REPORT_ID, folderId, ReportOutputType: ReportTextOutputType.Aggregation);
            // The sub-total is set on the context's definition before the update, so the
            // aggregation computed by the update includes it.
            context.ReportDefinition.SubTotals = new TorveNor.Design.Report.SubcalcFields.SubCalcFieldDefinition[]{
                new TorveNor.Design.Report.SubcalcFields.SubCalcFieldDefinition(){ FieldName = "Studio", OutputName = "Count(Studio)", TypeOfCalc = TorveNor.Design.Report.CalculationType.Count},
            };

            ReportViewConfiguration configuration = context.Configuration;
            // Grouping by Studio makes each distinct studio value a row of the aggregation matrix.
            configuration.Groups = new string[] { "Studio" };

            // Must be used through its return value; ReportAggregationData is read from the
            // returned context.
            context = this.UpdateReportViewContextMatrixAggregation(context, configuration);

            FrameworkUnitTestAssertion.AssertNotNull(context.ReportAggregationData, "Expected aggregation matrix for context. But got null.");

            Output aggregationResult = context.ReportAggregationData;
            // One row per Studio group, and one cell per row because there is a single calculated
            // column.
            int expectedRows = 7661;
            int expectedColumns = 1;
            int expectedIntersectionData = 7661;

            FrameworkUnitTestAssertion.Assert(aggregationResult.Rows.Count == expectedRows, "Aggregation matrix output expected rows {0}. Actual {1}", expectedRows, aggregationResult.Rows.Count);
            FrameworkUnitTestAssertion.Assert(aggregationResult.Columns.Count == expectedColumns, "Aggregation matrix output expected columns {0}. Actual {1}", expectedColumns, aggregationResult.Columns.Count);
            FrameworkUnitTestAssertion.Assert(aggregationResult.IntersectionData.Count == expectedIntersectionData, "Aggregation matrix output expected intersection data count {0}. Actual {1}", expectedIntersectionData, aggregationResult.IntersectionData.Count);

            DataDimension column = aggregationResult.Columns[0];
            // The column's Calculator must be the CalculatedFieldDefinition built from the
            // sub-total; the as cast yields null for any other type.
            CalculatedFieldDefinition columnCalc = column.Calculator as CalculatedFieldDefinition;
            FrameworkUnitTestAssertion.AssertNotNull(columnCalc, "Expected a CalculatedFieldDefinition but got null.");
            FrameworkUnitTestAssertion.Assert(columnCalc.FieldName == "Studio", "Expected a CalculatedFieldDefinition for field Studio. Got {1}",  columnCalc.FieldName);
            FrameworkUnitTestAssertion.Assert(columnCalc.TypeOfField == CalculationType.Count, "Expected a Count. Got {1}", columnCalc.TypeOfField);
            // The sub-total's OutputName becomes the column title, which is why cells are looked
            // up under "Count(Studio)".
            FrameworkUnitTestAssertion.Assert(columnCalc.DimensionTitle == "Count(Studio)", "Expected a CalculatedFieldDefinition with name Count(Studio). Got {1}", columnCalc.DimensionTitle);

            FrameworkUnitTestAssertion.Assert(aggregationResult.IntersectionData.Count == expectedIntersectionData, "Aggregation matrix output expected intersection data count {0}. Actual {1}", expectedIntersectionData, aggregationResult.IntersectionData.Count);

            // Group counts equal the by-value Studio counts in RowDimensionTest, for example 3000.
            TestIntersectionData(aggregationResult, "MGM/UA", "Count(Studio)", 3000, 3000);
            TestIntersectionData(aggregationResult, "Fox", "Count(Studio)", 5196, 5196);
            TestIntersectionData(aggregationResult, "Sony Pictures", "Count(Studio)", 2050, 2050);
            TestIntersectionData(aggregationResult, "Image", "Count(Studio)", 4563, 4563);
            // The empty-string studio group again holds 2 rows.
            TestIntersectionData(aggregationResult, "", "Count(Studio)", 2, 2);

            // Frees the aggregation context.
            runtimeService.ReleaseReportContext(userContext, context.ContextId);
        }

        /// <summary>
        /// Loads the stored report's view info and requires it to exist and to have a matrix.
        /// </summary>
        private void RunMatrixTestPreconditions(string reportId)
        {
            ReportViewInfo viewtest = runtimeService.GetReportViewInfo(userContext, reportId);

            FrameworkUnitTestAssertion.AssertNotNull(viewtest, "Could not get ReportViewInfo for report {0} in folder {1}", MATRIX_REPORT_NAME, folderId);
            // HasMatrix must be true; otherwise the matrix checks that follow would have nothing
            // to test.
            FrameworkUnitTestAssertion.Assert(viewtest.HasMatrix, "Report {0} does not has a configured matrix", MATRIX_REPORT_NAME);
        }
    }
}
