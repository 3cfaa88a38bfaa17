/*
 * NUnit tests that drive the report runtime service (and the designer service, in one test)
 * against movie reports and check paging, row identity, runtime and column filters, selection
 * parameters and configuration-change tracking. Most tests follow the same order.
 * BuildReportViewInfo creates a view context for a report id. UpdateReportViewInfo is then called
 * with that context's ContextId, a configuration, a page index and an output type.
 * ReleaseReportContext ends the context. DiscardChanges is used between updates to return a
 * context to its default configuration. The tests also read and change the DesignerSettings object
 * returned by ModuleSettingsAccessor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Report;
using TorveNor.Design.Report.SubcalcFields;
using TorveNor.Design.Report.Service;
using TorveNor.Design.Report.Service.Comunication;
using TorveNor.Design.Report.Service.Utils;
using TorveNor.Design.Report.Service.FilterFactory;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using JaltaTec.UnitTests.Tests.Design.Reporting;
using TorveNor.Design;
using TorveNor.ServiceLayer;

namespace JaltaTec.UnitTests.Design.Flow 
{
    /// <summary>
    /// Test fixture for report design and runtime behaviour. It uses runtimeService,
    /// designerService, userContext and folderId without declaring them, so these come from the
    /// AbstractReportTest base. Expected counts in several tests are fixed numbers, so they hold
    /// only for the movie data those reports read.
    /// </summary>
    [TestFixture]
    public class ReportingTests : AbstractReportTest
    {
        // Movie report
        private const string BASE_REPORT_NAME = "Movies Report";
        /// <summary>
        /// Each report is referred to by a name/id pair. The id string is what gets passed to the
        /// designer and runtime services. The names appear only as readable labels.
        /// </summary>
        private const string BASE_REPORT_ID = "ce628a11-86d7-4029-bdbd-9fd6529a44ef";

        // Movie report without paging
        private const string NO_PAGING_REPORT_NAME = "Movie Report No Paging";
        private const string NO_PAGING_REPORT_ID = "f63e658c-f6f3-4cf2-8560-448da95236b0";

        // Movie report with runtime filters
        private const string RTE_REPORT_NAME = "Movies Report with RTE filters";
        private const string RTE_REPORT_ID = "6a46d345-5050-4706-8601-3120d17bbe61";

        // Movie report with shared filter
        private const string SHARED_FILTER_REPORT_NAME = "Movie Report with Shared filters";
        private const string SHARED_FILTER_REPORT_ID = "d769a8b1-31c4-4405-9e98-04821f2a7c4b";

        //Movie report with DateTime filters 
        private const string DATETIME_FILTERS_REPORT_NAME = "Movie Report with DateTime filters";
        private const string DATETIME_FILTERS_REPORT_ID = "599b3665-3467-4541-9176-733948694a17";

        #region UNIT TESTS
        [Test, Property("Owner", "tester")]
        public void DataRowDataStructureTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        [Test, Property("Owner", "tester")]
        public void SQLReportTest()
        {
            // Checks the designer view first, then the runtime view. A design context is fetched
            // for the base report, and the test checks that it belongs to the test folder before
            // looking at its filters and fields.
            DesignReportContext designerContext = designerService.GetReportContext(userContext, folderId, BASE_REPORT_ID, 0);
            FrameworkUnitTestAssertion.AssertNotNull(designerContext, "DesignReportContext should not be null");
            FrameworkUnitTestAssertion.Assert(designerContext.FolderId == folderId, "Designer context folder id is wrong");

            MovieDataSource movieDataSourceType = new MovieDataSource();
            // The designer must offer a data-type filter whose name matches the movie data source.
            // Without it the report has no source for its columns.
            ReportElementInfo dataTypeFilter = designerContext.Filters.FirstOrDefault(item => item.ElementType == ReportElementType.DataTypeFilter && item.Name == movieDataSourceType.Name);
            FrameworkUnitTestAssertion.AssertNotNull(dataTypeFilter, "Data Source {0} expected", movieDataSourceType.Name);

            foreach (var rfd in movieDataSourceType.ReportFields)
            {
                // A field counts as present only when both its name and the full name of its .NET
                // type match. A field with the right name but a different type fails here.
                ReportFieldInfo dtPropertyColumn = designerContext.AvailableFields.FirstOrDefault(item => item.FieldName == rfd.Name && item.DecisionsType.FullName == rfd.DataType.FullName);
                FrameworkUnitTestAssertion.AssertNotNull(dtPropertyColumn, "Column for field {0} is missing", rfd.Name);
            }

            // The design context is released before the runtime part of the test. Only the two
            // service calls share state; the design and runtime contexts are separate objects.
            ReleaseDesignReportContext(designerContext);

            //Test default view
            long currentTotal = GetEntitiesCount();
            // The runtime view is built with no existing context, no extra parameters or
            // configuration, page 0 and grid output. Its DataViewRowCount must equal the ORM count
            // taken just before, so the report must apply no filtering to the movie table.
            ReportViewContext reportContext = runtimeService.BuildReportViewInfo(userContext, BASE_REPORT_ID, folderId
                                                , null, null, null, 0, ReportTextOutputType.Grid);

            FrameworkUnitTestAssertion.Assert(reportContext.DefaultView == ReportView.Data, "Expected view is Data");
            FrameworkUnitTestAssertion.Assert(currentTotal == reportContext.DataViewRowCount, "Expected total for report {0}, current {1}",currentTotal, reportContext.DataViewRowCount);

            runtimeService.ReleaseReportContext(userContext, reportContext.ContextId);
        }

        [Test, Property("Owner", "tester")]
        public void SQLReportPagingTest()
        {
            // DesignerSettings can be null. A null value is treated as database paging, and the
            // in-memory-paging checks further down depend on this flag.
            DesignerSettings settings = TorveNor.ServiceLayer.ModuleSettingsAccessor<DesignerSettings>.GetSettings();
            bool inMemoryPaging = settings != null && settings.InMemoryDataPaging;
            long totalEntities = GetEntitiesCount();
            ReportDefinition reportDefinition = MovieSQLReportFactory.GetReportDefinition(userContext, BASE_REPORT_ID);
            int defaultRowsPerPage = reportDefinition.RowsPerPage;
            ReportViewConfiguration viewConfig = new ReportViewConfiguration();

            // The cast to decimal makes the division fractional before Ceiling rounds up. Integer
            // division of long by int would drop the partial last page. For example, 1234 entities
            // at 500 rows per page gives 2.468, which becomes 3 pages. A definition with zero or
            // negative rows per page is expected to show as a single page.
            int? defaultTotalPages = defaultRowsPerPage > 0 ? (int)Math.Ceiling((decimal)totalEntities / defaultRowsPerPage) : 1;
            ReportViewContext reportContext = runtimeService.BuildReportViewInfo(userContext, BASE_REPORT_ID, folderId, null, null, null, 0, ReportTextOutputType.Grid);

            //Default paging from the report definition
            FrameworkUnitTestAssertion.Assert(defaultRowsPerPage == reportContext.Configuration.RowsPerPage   
                                            , "Default Paging: Expected {0} rows/page. Got {1}", defaultRowsPerPage, reportContext.Configuration.RowsPerPage);

            FrameworkUnitTestAssertion.Assert(reportContext.PageCount == defaultTotalPages
                                            , "Default Paging: Expected {0} pages. Got {1}",defaultTotalPages, reportContext.PageCount);

            //Make sure no paging loads one page with all rows
            viewConfig = new ReportViewConfiguration();
            viewConfig.UsePaging = false;
            // Turning paging off must give exactly one page that holds every row in memory,
            // whatever RowsPerPage the report definition has.
            reportContext = runtimeService.BuildReportViewInfo(userContext, BASE_REPORT_ID, folderId, null, null, viewConfig, 0, ReportTextOutputType.Grid);
            FrameworkUnitTestAssertion.Assert(reportContext.PageCount == 1, "Single Page: Expected one page");
            FrameworkUnitTestAssertion.Assert(reportContext.InMemoryRowCount == totalEntities, "Single Page: All rows should be loaded in memory");

            //Next generate a report with 10 rows per page. In database paging only the current page should be loaded in memory
            int currentPage = 0;
            // Dividing by 10.0 forces floating-point division. For example, 1234 entities become
            // 124 pages, the last one holding 4 rows.
            int? totalPages = (int)Math.Ceiling(totalEntities / 10.0);
            viewConfig = new ReportViewConfiguration();
            viewConfig.RowsPerPage = 10;
            // The previous context id is passed in, so the view is rebuilt on that context with
            // the ten-row configuration. The page count must then follow the new page size, not
            // the definition's.
            reportContext = runtimeService.BuildReportViewInfo(userContext, BASE_REPORT_ID, folderId, reportContext.ContextId, null, viewConfig, 0, ReportTextOutputType.Grid);
            FrameworkUnitTestAssertion.Assert(reportContext.PageCount == totalPages, "Ten rows/page: Expected {0} pages. Got {1}.", totalPages, reportContext.PageCount);
            // With database paging only the current page is fetched, so fewer rows sit in memory
            // than the view reports. With in-memory paging all rows may be loaded, so the check is
            // skipped.
            if (!inMemoryPaging)
            {
                FrameworkUnitTestAssertion.Assert(reportContext.InMemoryRowCount < reportContext.DataViewRowCount
                                   , "Ten rows/page: Only rows for current page should be loaded in memory");
            }
            //Next navigate with the default rows per page
            viewConfig = new ReportViewConfiguration();
            viewConfig.RowsPerPage = defaultRowsPerPage;

            //Calculate total pages for the default rows per page
            totalPages = (int)Math.Ceiling((decimal)totalEntities / defaultRowsPerPage);
            currentPage = 0;
            // The ten-row context is still on its first page. The default-size viewConfig prepared
            // above has not been sent yet, so this only confirms that index 0 is the starting
            // page.
            FrameworkUnitTestAssertion.Assert(reportContext.PageIndex == currentPage, "First Page: Expected page index {0}. Got {1}.", currentPage, reportContext.PageIndex);

            //Navigate to the second page without updating configuration
            if (totalPages > 2)
            {
                // Index 1 is visited only when there are more than two pages, so the jump is
                // always to a middle page, never the last. UpdateReportViewInfo applies viewConfig
                // and the page index together.
                currentPage = 1;
                reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, viewConfig, currentPage, ReportTextOutputType.Grid);
                FrameworkUnitTestAssertion.Assert(reportContext.PageIndex == currentPage, "Second Page: Expected page index {0}. Got {1}.", currentPage, reportContext.PageIndex);
            }
            //Navigate to the third page without updating configuration
            if (totalPages > 3)
            {
                currentPage = 2;
                reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, viewConfig, currentPage, ReportTextOutputType.Grid);
                FrameworkUnitTestAssertion.Assert(reportContext.PageIndex == currentPage, "Third Page: Expected page index {0}. Got {1}.", currentPage, reportContext.PageIndex);
            }
            //Navigate to the last page without updating configuration
            currentPage = totalPages.Value - 1;
            // The last page index is page count minus one. For example, 3 pages put the last page
            // at index 2.
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, viewConfig, currentPage, ReportTextOutputType.Grid);
            FrameworkUnitTestAssertion.Assert(reportContext.PageIndex == currentPage, "Last Page: Expected page index {0}. Got {1}.", currentPage, reportContext.PageIndex);

            //Try to navigate before the first page.
            currentPage = -1;
            // Asking for index -1 is expected to be kept as -1 rather than clamped, with no rows
            // returned for that page.
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, viewConfig, currentPage, ReportTextOutputType.Grid);
            FrameworkUnitTestAssertion.Assert(reportContext.PageIndex == currentPage, "Page outside boundaries: Expected page index {0}. Got {1}.", currentPage, reportContext.PageIndex);
            FrameworkUnitTestAssertion.Assert(reportContext.ReportViewResult.Rows.Length == 0, "Page outside boundaries: Expected 0 rows loaded. Got {0}.", reportContext.ReportViewResult.Rows.Length);

            // This branch only checks what in-memory paging holds after the out-of-range request:
            // the full entity count. Database paging has no matching check here.
            if (inMemoryPaging)
            {
                // If in memory paging returns an estimate of the page size so when paging outside boundaries all rows are loaded in memory
                //database paging returns always the page size so no rows are loaded in memory
                FrameworkUnitTestAssertion.Assert(reportContext.InMemoryRowCount == totalEntities, "Page outside boundaries: Expected {0} rows in memory. Got {1}.", totalEntities, reportContext.InMemoryRowCount);
            }
            //Navigate outside page boundaries
            currentPage = totalPages.Value + 1;
            // Asking for one page past the end is expected to be clamped back to the last page.
            // This differs from the -1 case above, which is kept as it is.
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, viewConfig, currentPage, ReportTextOutputType.Grid);

            //Remaining Rows:
            int goBack = totalPages.Value - 1;
            // The last page holds whatever the full pages before it leave over. For example, 1234
            // entities at 500 rows per page give 3 pages, so goBack is 2 and the page holds 1234 -
            // 2*500 = 234 rows. When the total divides evenly this gives a full page.
            int remainingRows = (int)(totalEntities - (goBack * defaultRowsPerPage));
            FrameworkUnitTestAssertion.Assert(reportContext.PageIndex == goBack, "Expected page index {0}. Got {1}.", goBack, reportContext.PageIndex);
            FrameworkUnitTestAssertion.Assert(reportContext.ReportViewResult.Rows.Length == remainingRows, "Expected {0} rows loaded. Got {1}.", remainingRows, reportContext.ReportViewResult.Rows.Length);
            if (inMemoryPaging)
            {
                FrameworkUnitTestAssertion.Assert(reportContext.InMemoryRowCount == totalEntities, "Expected {0} rows in memory. Got {1}.", totalEntities, reportContext.InMemoryRowCount);
            }

            //Next generate a report with 10 rows per page. Use maximum report rows and autopaging.
            viewConfig = new ReportViewConfiguration();
            totalPages = (int)Math.Ceiling(totalEntities / 10.0);
            // A cap of 10 report rows on the no-paging report is expected to switch on automatic
            // paging. The resulting page count must equal the ten-rows-per-page count computed
            // just above, not a single capped page.
            viewConfig.MaxReportRows = 10;
            reportContext = runtimeService.BuildReportViewInfo(userContext, NO_PAGING_REPORT_ID, folderId, reportContext.ContextId, null, viewConfig, 0, ReportTextOutputType.Grid);
            FrameworkUnitTestAssertion.Assert(reportContext.PageCount == totalPages, " Autopaging: Expected {0} pages. Got {1}.", totalPages, reportContext.PageCount);
            FrameworkUnitTestAssertion.Assert(reportContext.AutoPaging, "Autopaging: Expected autopaging to be on");

            runtimeService.ReleaseReportContext(userContext, reportContext.ContextId);
        }

        [Test, Property("Owner", "tester")]
        public void InMemoryPagingTests()
        {
            // The settings object is changed in place, so its original InMemoryDataPaging value is
            // saved first and written back at the end. Without that, tests that run later would
            // see the changed value.
            DesignerSettings settings = TorveNor.ServiceLayer.ModuleSettingsAccessor<DesignerSettings>.GetSettings();
            FrameworkUnitTestAssertion.AssertNotNull(settings, " DesignerSettings could not be retrieved.");

            bool defaultInMemoryPaging = settings.InMemoryDataPaging;
            // Database paging is forced first, so the initial build shows the fixed page size
            // loaded by database paging.
            settings.InMemoryDataPaging = false;

            ReportViewContext reportContext = runtimeService.BuildReportViewInfo(userContext, BASE_REPORT_ID, folderId, null, null, null, 0, ReportTextOutputType.Grid);
            long totalEntities = reportContext.DataViewRowCount;

            //Database paging is set to hardcoded 500 rows
            int expectedRowsInMemory = 500;
            int currentRowsInMemory = reportContext.InMemoryRowCount;
            // With database paging and no explicit page size, 500 rows are expected in memory,
            // matching the block size noted above.
            FrameworkUnitTestAssertion.Assert(expectedRowsInMemory == currentRowsInMemory, "Expected {0} rows in memory. Actual {1}.", expectedRowsInMemory, currentRowsInMemory);
            
            //In memory paging is set from report configuration
            reportContext.ReportDefinition.UsePaging = true;
            // The report definition held by the context is changed directly, then the update is
            // sent with 50 rows per page. With Default pagination options and the designer setting
            // off, only one 50-row page is expected in memory.
            reportContext.ReportDefinition.InMemoryPaginationOptions = InMemoryPaginationOptions.Default;
            ReportViewConfiguration viewConfig = reportContext.Configuration;
            viewConfig.UsePaging = true;
            viewConfig.RowsPerPage = 50;
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, viewConfig, 0, ReportTextOutputType.Grid);

            expectedRowsInMemory = 50;
            currentRowsInMemory = reportContext.InMemoryRowCount;
            FrameworkUnitTestAssertion.Assert(expectedRowsInMemory == currentRowsInMemory, "Expected {0} rows in memory. Actual {1}.", expectedRowsInMemory, currentRowsInMemory);

            //Disable in memory paging from report configuration
            reportContext.ReportDefinition.InMemoryPaginationOptions = InMemoryPaginationOptions.None;
            // With pagination options set to None on the definition, the whole data view is
            // expected in memory, even though the configuration still asks for 50-row pages.
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, viewConfig, 0, ReportTextOutputType.Grid);

            expectedRowsInMemory = (int)totalEntities;
            currentRowsInMemory = reportContext.InMemoryRowCount;
            FrameworkUnitTestAssertion.Assert(expectedRowsInMemory == currentRowsInMemory, "Expected {0} rows in memory. Actual {1}.", expectedRowsInMemory, currentRowsInMemory);

            //Enable in memory paging from designer settings
            settings.InMemoryDataPaging = true;
            // In-memory paging is now switched on in the settings as well, and the definition goes
            // back to Default options, before the update is sent.
            reportContext.ReportDefinition.InMemoryPaginationOptions = InMemoryPaginationOptions.Default;
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, viewConfig, 0, ReportTextOutputType.Grid);

            expectedRowsInMemory = (int)totalEntities;
            currentRowsInMemory = reportContext.InMemoryRowCount;

            // With the Grid pagination option and grid output, the in-memory row count is expected
            // to drop back to the 50 rows per page from the view configuration.
            reportContext.ReportDefinition.InMemoryPaginationOptions = InMemoryPaginationOptions.Grid;
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, viewConfig, 0, ReportTextOutputType.Grid);

            //Page size is the one from report configuration
            expectedRowsInMemory = 50;
            currentRowsInMemory = reportContext.InMemoryRowCount;
            FrameworkUnitTestAssertion.Assert(expectedRowsInMemory == currentRowsInMemory, "Expected {0} rows in memory. Actual {1}.", expectedRowsInMemory, currentRowsInMemory);

            runtimeService.ReleaseReportContext(userContext, reportContext.ContextId);

            //Restore the things we changed
            settings.InMemoryDataPaging = defaultInMemoryPaging;
        }

        [Test, Property("Owner", "tester")]
        public void RowIdTests()
        {
            //The movie report with the action and columns
            string reportId = "cab3d98a-cd0f-466c-84ff-b0e5b4e18dce";
            // Collects the RowId of each grid row in display order. Then, for grid and for each
            // other output type, it checks that GetViewIndexByRowId maps every id back to its
            // position. The rich-text, text-list and layout outputs must also carry the same ids
            // in the same order.
            List<int> rowIds = new List<int>();

            // Grid view tests
            ReportViewContext reportContext = runtimeService.BuildReportViewInfo(userContext, reportId, folderId, null, null, null, 0, ReportTextOutputType.Grid);
            foreach(var reportRow in reportContext.ReportViewResult.Rows)
            {
                rowIds.Add(reportRow.RowId);
            }

            for (int i = 0; i < rowIds.Count; i++)
            {
                // The lookup must be the exact inverse of the order above. For example, the id
                // collected third must map back to view index 2.
                int viewRowIndex = reportContext.ReportViewResult.GetViewIndexByRowId(rowIds[i]);
                FrameworkUnitTestAssertion.Assert(i == viewRowIndex
                                , "[Grid Mode]: ReportContext row index by id is incorrect. Expected index {0}. Got {1}"
                                , i, viewRowIndex);
            }

            // Rich Text View Tests 
            int rowCount = rowIds.Count;
            // The same context is switched to the Blurb output type on page 0, keeping its
            // configuration. The assertions then read BlurbOutput from
            // reportContext.ReportViewResult.
            runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportContext.Configuration
                                        , 0
                                        , ReportTextOutputType.Blurb);
            int richTextOutputCount = reportContext.ReportViewResult.BlurbOutput.Length;
            FrameworkUnitTestAssertion.Assert(rowCount == richTextOutputCount
                                            , "[Rich Mode]: Row Ids list count should be equal to output lenght. Expected {0}. Got {1}"
                                            ,rowCount, richTextOutputCount);
            for (int i = 0; i < richTextOutputCount; i++)
            {
                int rowId = rowIds[i];
                // RowId on custom output items is nullable. The comparison with the int from the
                // grid lifts it, so a null RowId never equals a grid id.
                int? currentRowId = reportContext.ReportViewResult.BlurbOutput[i].RowId;
                FrameworkUnitTestAssertion.Assert(currentRowId == rowId
                                        , "[Rich Text]: Row Ids are not the same. Expected row id for index {0} is {1}. Got {2}"
                                        , i, rowId, currentRowId);
            }

            for (int i = 0; i < rowIds.Count; i++)
            {
                int viewRowIndex = reportContext.ReportViewResult.GetViewIndexByRowId(rowIds[i]);
                FrameworkUnitTestAssertion.Assert(i == viewRowIndex
                                , "[Rich Text]: ReportContext row index by id is incorrect. Expected index {0}. Got {1}"
                                , i, viewRowIndex);
            }

            //Test No Format View
            runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportContext.Configuration
                                        , 0
                                        , ReportTextOutputType.TextList);
            // The text-list output must have one entry per grid row, in the same order, just as
            // the rich-text output did.
            int noFormatTextOutput = reportContext.ReportViewResult.TextOutput.Length;
            FrameworkUnitTestAssertion.Assert(rowCount == noFormatTextOutput
                                            , "[Text List]: Row Ids list count be equal to output lenght. Expected {0}. Got {1}"
                                            , rowCount, noFormatTextOutput);
            for (int i = 0; i < noFormatTextOutput; i++)
            {
                int rowId = rowIds[i];
                int? currentRowId = reportContext.ReportViewResult.TextOutput[i].RowId;
                FrameworkUnitTestAssertion.Assert(currentRowId == rowId
                                        , "[Text List]: Row Ids are not the same. Expected row id for index {0} is {1}. Got {2}"
                                        , i, rowId, currentRowId);
            }

            for (int i = 0; i < rowIds.Count; i++)
            {
                int viewRowIndex = reportContext.ReportViewResult.GetViewIndexByRowId(rowIds[i]);
                FrameworkUnitTestAssertion.Assert(i == viewRowIndex
                                , "[Text List]: ReportContext row index by id is incorrect. Expected index {0}. Got {1}"
                                , i, viewRowIndex);
            }

            //Test Layout View
            runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportContext.Configuration
                                        , 0
                                        , ReportTextOutputType.Layout);
            // In layout output each grid row corresponds to one cell in ReportCells.Cells, and
            // cells are matched to grid rows by index.
            int layoutOutput = reportContext.ReportViewResult.ReportCells.Cells.Length;
            FrameworkUnitTestAssertion.Assert(rowCount == layoutOutput
                                            , "[Layout Based]: Row Ids list count should be equal to output lenght. Expected {0}. Got {1}"
                                            , rowCount, layoutOutput);
            for (int i = 0; i < layoutOutput; i++)
            {
                int rowId = rowIds[i];
                int? currentRowId = reportContext.ReportViewResult.ReportCells.Cells[i].RowId;
                FrameworkUnitTestAssertion.Assert(currentRowId == rowId
                                        , "[Layout Based]: Row Ids are not the same. Expected row id for index {0} is {1}. Got {2}"
                                        , i, rowId, currentRowId);
            }

            for (int i = 0; i < rowIds.Count; i++)
            {
                int viewRowIndex = reportContext.ReportViewResult.GetViewIndexByRowId(rowIds[i]);
                FrameworkUnitTestAssertion.Assert(i == viewRowIndex
                                , "[Layout Based]: ReportContext row index by id is incorrect. Expected index {0}. Got {1}"
                                , i, viewRowIndex);
            }

            runtimeService.ReleaseReportContext(userContext, reportContext.ContextId);
        }

        [Test, Property("Owner", "tester")]
        public void CustomReportTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        [Test, Property("Owner", "tester")]
        public void CustomReportPagingTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        [Test, Property("Owner", "tester")]
        public void SubTotalCalculationsTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        [Test, Property("Owner", "tester")]
        public void RowColoringTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        [Test, Property("Owner", "tester")]
        public void CellColoringTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        [Test, Property("Owner", "tester")]
        public void ReportDeltaTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        [Test, Property("Owner", "tester")]
        public void SettingRuntimeFilterTest()
        {
            // The unfiltered counts fit 500 rows per page: 229303 / 500 = 458.6, which rounds up
            // to 459 pages. The report is expected to expose exactly one runtime-editable filter.
            string rteFilterName = "Genre Contains";
            int expectedPage = 0;
            long expectedTotalRows = 229303;
            int expectedPageCount = 459;

            ReportViewContext reportContext = runtimeService.BuildReportViewInfo(userContext, RTE_REPORT_ID, folderId, null, null, null, 0, ReportTextOutputType.Grid);
            FrameworkUnitTestAssertion.Assert(reportContext.RuntimeEditable.Length == 1, "Expected 1 runtime filter. Got {0}", reportContext.RuntimeEditable.Length);
            FrameworkUnitTestAssertion.Assert(reportContext.PageIndex == expectedPage, "Expected page index {0}. Got {1}.", expectedPage, reportContext.PageIndex);
            FrameworkUnitTestAssertion.Assert(reportContext.PageCount == expectedPageCount, "Expected pages {0}. Got {1}.", expectedPageCount, reportContext.PageCount);
            FrameworkUnitTestAssertion.Assert(reportContext.DataViewRowCount == expectedTotalRows, "Expected rows {0}. Got {1}.", expectedTotalRows, reportContext.DataViewRowCount);

            var filter = reportContext.RuntimeEditable.FirstOrDefault(item => item.Name == rteFilterName) as TextFieldFilter;
            FrameworkUnitTestAssertion.AssertNotNull(filter, "{0} filter of type TextFieldFilter is missing", rteFilterName);
            var filterValueSet = false;
            // The handler records whether setting Value raises PropertyChanged with the name
            // "Value". The flag is checked right after each assignment, so the notification must
            // be raised synchronously.
            filter.PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == "Value")
                {
                    filterValueSet = true;
                }
            };

            //Set filter value and update report
            expectedPageCount = 32;
            expectedTotalRows = 15688;
            filter.Value = "Comedy";
            FrameworkUnitTestAssertion.Assert(filterValueSet, "Expected property changes for runtime filter {0}", rteFilterName);

            // A null configuration keeps the context's current settings, and the changed filter
            // object in the context is picked up. 15688 rows at 500 per page give 31.376, which
            // rounds up to 32 pages.
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, null, 0, ReportTextOutputType.Grid);
            FrameworkUnitTestAssertion.Assert(reportContext.PageCount == expectedPageCount, "Expected pages {0}. Got {1}.", expectedPageCount, reportContext.PageCount);
            FrameworkUnitTestAssertion.Assert(reportContext.DataViewRowCount == expectedTotalRows, "Expected rows {0}. Got {1}.", expectedTotalRows, reportContext.DataViewRowCount);

            //Set filter value and update report
            filterValueSet = false;
            expectedPageCount = 1;
            expectedTotalRows = 0;
            // The value is expected to match no genre, so the next update should return an empty
            // data set.
            filter.Value = "///UNKNWON///";
            FrameworkUnitTestAssertion.Assert(filterValueSet, "Expected property changes for filter");

            //Set filter value and update report returns no data
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, null, 0, ReportTextOutputType.Grid);
            // Zero rows still count as one page, so the page count is 1, not 0.
            FrameworkUnitTestAssertion.Assert(reportContext.PageCount == expectedPageCount, "Expected pages {0}. Got {1}.", expectedPageCount, reportContext.PageCount);
            FrameworkUnitTestAssertion.Assert(reportContext.DataViewRowCount == expectedTotalRows, "Expected rows {0}. Got {1}.", expectedTotalRows, reportContext.DataViewRowCount);

            runtimeService.ReleaseReportContext(userContext, reportContext.ContextId);
        }

        [Test, Property("Owner", "tester")]
        public void SettingRuntimeFilterOnNonRuntimeFieldsTest()
        {
            //Set RTE filter and check if shared filter is unaffected
            string rteFilterName = "Genre Contains";

            // Builds two independent contexts of the same report. The first gets its filter value
            // by setting the filter object. The second gets the same value through FilterValues in
            // its configuration. Both must then produce the same result.
            ReportViewContext reportContext = runtimeService.BuildReportViewInfo(userContext, RTE_REPORT_ID, folderId, null, null, null, 0, ReportTextOutputType.Grid);
            FrameworkUnitTestAssertion.Assert(reportContext.RuntimeEditable.Length == 1, "Expected 1 runtime filter. Got {0}", reportContext.RuntimeEditable.Length);

            var filter = reportContext.RuntimeEditable.FirstOrDefault(item => item.Name == rteFilterName) as TextFieldFilter;
            FrameworkUnitTestAssertion.AssertNotNull(filter, "{0} filter of type TextFieldFilter is missing", rteFilterName);

            //Get a second context of the same report
            ReportViewContext reportContextShared = runtimeService.BuildReportViewInfo(userContext, RTE_REPORT_ID, folderId, null, null, null, 0, ReportTextOutputType.Grid);
            FrameworkUnitTestAssertion.Assert(reportContextShared.SharedFilters.Length == 0, "Expected 1 shared filter. Got {0}", reportContextShared.SharedFilters.Length);

            // The second context's filter is taken from Filters rather than RuntimeEditable. Its
            // PropertyChanged event shows whether the configuration path writes to the same Value
            // property.
            var filterShared = reportContextShared.Filters.FirstOrDefault(item => item.Name == rteFilterName) as TextFieldFilter;
            FrameworkUnitTestAssertion.AssertNotNull(filterShared, "{0} shared filter of type TextFieldFilter is missing", rteFilterName);
            var filterValueSet = false;
            // The flag turns true only if applying FilterValues on the second context sets Value
            // on that context's filter object.
            filterShared.PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == "Value") filterValueSet = true;
            };

            //Set both filters
            filter.Value = "Comedy";
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, null, 0, ReportTextOutputType.Grid);

            var configShared = new ReportViewConfiguration();
            // A filter value is addressed as the filter name plus ".Value". For this filter that
            // gives "Genre Contains.Value". It is paired with the same text that was set directly
            // on the first context's filter.
            configShared.FilterValues = new[] { new DataPair() { Name = String.Format("{0}.Value", rteFilterName), OutputValue = "Comedy" } };
            reportContextShared = runtimeService.UpdateReportViewInfo(userContext, reportContextShared.ContextId, configShared, 0, ReportTextOutputType.Grid);

            //Shared filters values are equal so the result should be unchanged
            FrameworkUnitTestAssertion.Assert(filterValueSet, "Expected property changed for shared filter {0} in report {1}", rteFilterName, SHARED_FILTER_REPORT_NAME);
            // Equal filter values must give equal page and row counts in both contexts. So the
            // configuration path and the direct property path must filter the same way.
            FrameworkUnitTestAssertion.Assert(reportContext.PageCount == reportContextShared.PageCount, 
                "After setting RTE filter and Shared filter with the same value expected same record set. Report with RTE filter has {0} pages, the one with shared filter has {1} pages", reportContext.PageCount, reportContextShared.PageCount);
            FrameworkUnitTestAssertion.Assert(reportContext.DataViewRowCount == reportContextShared.DataViewRowCount, 
                "After setting RTE filter and Shared filter with the same value expected same record set. Report with RTE filter has {0} rows, the one with shared filter has {1} rows", reportContext.DataViewRowCount, reportContextShared.DataViewRowCount);

            runtimeService.ReleaseReportContext(userContext, reportContext.ContextId);
            runtimeService.ReleaseReportContext(userContext, reportContextShared.ContextId);
        }

        [Test, Property("Owner", "tester")]
        public void ReportTimezoneTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        [Test, Property("Owner", "tester")]
        public void ChartCalcuationTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        [Test, Property("Owner", "tester")]
        public void ChartCalcuationTestMultipleLevels()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        [Test, Property("Owner", "tester")]
        public void ListOutputTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        [Test, Property("Owner", "tester")]
        public void TextOutputText()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        [Test, Property("Owner", "tester")]
        public void CalendarOutputTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        [Test, Property("Owner", "tester")]
        public void FullReportSearchTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        [Test, Property("Owner", "tester")]
        public void CellViewOutputTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        [Test, Property("Owner", "tester")]
        public void CellViewSkipAndShiftTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        [Test, Property("Owner", "tester")]
        public void SnapshotReport()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("tester");
        }

        [Test, Property("Owner", "tester")]
        public void SelectionParameterTests()
        {
            // For each output type, every row's selection parameters are rebuilt from the report's
            // DataTable default view and compared with what the output row carries. The rebuilt
            // parameters come from the columns flagged as filter-change sources. Output rows are
            // matched to data-view rows by index, so the output must keep data-view order.
            var reportContext = runtimeService.BuildReportViewInfo(userContext, SHARED_FILTER_REPORT_ID, folderId, null, null, null, 0, ReportTextOutputType.Grid);
            FrameworkUnitTestAssertion.AssertNotNull(reportContext, "Cannot run SelectionParameterTests because report {0} is missing in folder {1}."
                                                                    , SHARED_FILTER_REPORT_NAME, folderId);
            // Only columns flagged SendDataAsFilterChangeSource are expected to add a selection
            // parameter. The list is built once, from the definition, and reused for all three
            // output types.
            var sendDataAsFilterChangeSourceColumns = reportContext.ReportDefinition.Columns.Where(item => item.SendDataAsFilterChangeSource).ToArray();
            DataView dataView = reportContext.DataTable.DefaultView;
            for (int i = 0; i < reportContext.ReportViewResult.Rows.Length; i++)
            {
                // Row i of the output is paired with row i of the default view. This holds only
                // while the view is in the same order and on the same page as the output.
                DataRowView rowData = dataView[i];
                List<DataPair> expectedSelectionParameters = new List<DataPair>();
                foreach (ReportColumn column in sendDataAsFilterChangeSourceColumns)
                {
                    ReportColumnInfo columnInfo = new ReportColumnInfo(column);
                    // A parameter's name is the column's FilterChangeSourceName when set,
                    // otherwise its Title. The value is read from the data row under the column's
                    // FieldName.
                    string expectedName = column.FilterChangeSourceName ?? column.Title;
                    object expectedValue = rowData[columnInfo.FieldName];
                    expectedSelectionParameters.Add(new DataPair(expectedName, expectedValue));
                }

                ReportRow currentRowData = reportContext.ReportViewResult.Rows[i];
                foreach (DataPair expectedParam in expectedSelectionParameters)
                {
                    DataPair currentParam = currentRowData.SelectionParameters.FirstOrDefault(item => item.Name == expectedParam.Name);
                    FrameworkUnitTestAssertion.AssertNotNull(currentParam, @"SelectionParameterTests Data View: Could not find a parameter named {0}", expectedParam.Name);
                    // Object.Equals compares the boxed cell values by value. Using == on object
                    // would compare references and fail for equal values.
                    FrameworkUnitTestAssertion.Assert(Object.Equals(expectedParam.OutputValue, currentParam.OutputValue)
                                                        , "SelectionParameterTests Data view: Expected value for param name {0} is {1}. Actual {2}"
                                                        , expectedParam.Name, expectedParam.OutputValue, currentParam.OutputValue);
                }
                // The generated RowId of each grid row must equal its position, starting at 0.
                FrameworkUnitTestAssertion.Assert(i == currentRowData.RowId, "SelectionParameterTests Data View: Expected generated RowId {0}. Actual {1}", i, currentRowData.RowId);
            }

            // The view is rebuilt on the same context with the Blurb output type. The same per-row
            // parameter and RowId checks are then repeated against BlurbOutput.
            reportContext = runtimeService.BuildReportViewInfo(userContext, SHARED_FILTER_REPORT_ID, folderId, reportContext.ContextId, null, null, 0, ReportTextOutputType.Blurb);
            dataView = reportContext.DataTable.DefaultView;
            for (int i = 0; i < reportContext.ReportViewResult.BlurbOutput.Length; i++)
            {
                DataRowView rowData = dataView[i];
                List<DataPair> expectedSelectionParameters = new List<DataPair>();
                foreach (ReportColumn column in sendDataAsFilterChangeSourceColumns)
                {
                    ReportColumnInfo columnInfo = new ReportColumnInfo(column);
                    string expectedName = column.FilterChangeSourceName ?? column.Title;
                    object expectedValue = rowData[columnInfo.FieldName];
                    expectedSelectionParameters.Add(new DataPair(expectedName, expectedValue));
                }

                ReportCustomOutput currentRowData = reportContext.ReportViewResult.BlurbOutput[i];
                foreach (DataPair expectedParam in expectedSelectionParameters)
                {
                    DataPair currentParam = currentRowData.SelectionParameters.FirstOrDefault(item => item.Name == expectedParam.Name);
                    FrameworkUnitTestAssertion.AssertNotNull(currentParam, @"SelectionParameterTests Rich Text View: Could not find a parameter named {0}", expectedParam.Name);
                    FrameworkUnitTestAssertion.Assert(Object.Equals(expectedParam.OutputValue, currentParam.OutputValue)
                                                        , "SelectionParameterTests Rich Text View: Expected value for param name {0} is {1}. Actual {2}"
                                                        , expectedParam.Name, expectedParam.OutputValue, currentParam.OutputValue);
                }
                FrameworkUnitTestAssertion.Assert(i == currentRowData.RowId, "SelectionParameterTests Rich Text View: Expected generated RowId {0}. Actual {1}", i, currentRowData.RowId);
            }

            // The text-list pass repeats the checks against TextOutput, again matching rows to the
            // data view by index.
            reportContext = runtimeService.BuildReportViewInfo(userContext, SHARED_FILTER_REPORT_ID, folderId, reportContext.ContextId, null, null, 0, ReportTextOutputType.TextList);
            dataView = reportContext.DataTable.DefaultView;
            for (int i = 0; i < reportContext.ReportViewResult.TextOutput.Length; i++)
            {
                DataRowView rowData = dataView[i];
                List<DataPair> expectedSelectionParameters = new List<DataPair>();
                foreach (ReportColumn column in sendDataAsFilterChangeSourceColumns)
                {
                    ReportColumnInfo columnInfo = new ReportColumnInfo(column);
                    string expectedName = column.FilterChangeSourceName ?? column.Title;
                    object expectedValue = rowData[columnInfo.FieldName];
                    expectedSelectionParameters.Add(new DataPair(expectedName, expectedValue));
                }

                ReportCustomOutput currentRowData = reportContext.ReportViewResult.TextOutput[i];
                foreach (DataPair expectedParam in expectedSelectionParameters)
                {
                    DataPair currentParam = currentRowData.SelectionParameters.FirstOrDefault(item => item.Name == expectedParam.Name);
                    FrameworkUnitTestAssertion.AssertNotNull(currentParam, @"SelectionParameterTests Text List View: Could not find a parameter named {0}", expectedParam.Name);
                    FrameworkUnitTestAssertion.Assert(Object.Equals(expectedParam.OutputValue, currentParam.OutputValue)
                                                        , "SelectionParameterTests Text List View: Expected value for param name {0} is {1}. Actual {2}"
                                                        , expectedParam.Name, expectedParam.OutputValue, currentParam.OutputValue);
                }
                FrameworkUnitTestAssertion.Assert(i == currentRowData.RowId, "SelectionParameterTests Text List View: Expected generated RowId {0}. Actual {1}", i, currentRowData.RowId);
            }

            runtimeService.ReleaseReportContext(userContext, reportContext.ContextId);
        }

        [Test, Property("Owner", "tester")]
        public void DefaultSettingsTest()
        {
            // The context here comes from ReportViewService.Instance rather than the
            // runtimeService field. A freshly built configuration must have columns, no user
            // charts, and no preview width, preview height or action height.
            ReportViewContext reportContext = ReportViewService.Instance.BuildReportViewInfo(userContext, RTE_REPORT_ID, folderId, null, null, null, 0, ReportTextOutputType.Grid);
            ReportViewConfiguration reportConfiguration = reportContext.Configuration;

            FrameworkUnitTestAssertion.Assert(reportConfiguration.Columns.IsNotEmpty(), "Configuration columns are incorrect");
            FrameworkUnitTestAssertion.Assert(reportConfiguration.UserCharts.IsEmpty(), "Configuration Adhoc charts are incorrect");
            FrameworkUnitTestAssertion.Assert(!reportConfiguration.PreviewWidth.HasValue, "Configuration PreviewWidth is incorrect");
            FrameworkUnitTestAssertion.Assert(!reportConfiguration.PreviewHeight.HasValue, "Configuration PreviewHeight is incorrect");
            FrameworkUnitTestAssertion.Assert(!reportConfiguration.ActionHeight.HasValue, "Configuration ActionHeight is incorrect");

            runtimeService.ReleaseReportContext(userContext, reportContext.ContextId);
        }

        [Test, Property("Owner", "tester")]
        public void NonPersistentColumnIndexSettingTest()
        {
            // Moves the first column one place to the right, then moves it back, without asking
            // for grid settings to be saved. The change flag must be set after the first move and
            // clear after the restore.
            var firstReportContext = runtimeService.BuildReportViewInfo(userContext, RTE_REPORT_ID, folderId, null, null, null, 0, ReportTextOutputType.Grid);
            var firstConfig = firstReportContext.Configuration;
            firstConfig = firstReportContext.Configuration;
            List<ReportColumnInfo> columns = new List<ReportColumnInfo>(firstReportContext.Configuration.Columns);

            var firstColumn = columns[0];
            var firstColumnName = columns[0].FieldName;
            var firstColumnTitle = columns[0].Title;
            // RemoveAt then Insert(1, ...) swaps the first two columns. For example, [A, B, C]
            // becomes [B, C], then [B, A, C], so the original first column ends up at index 1.
            columns.RemoveAt(0);
            columns.Insert(1, firstColumn);
            firstConfig.Columns = columns.ToArray();
            firstReportContext = runtimeService.UpdateReportViewInfo(userContext, firstReportContext.ContextId, firstConfig, 0, ReportTextOutputType.Grid);
            firstConfig = firstReportContext.Configuration;
            var firstNewColumnName = firstReportContext.Configuration.Columns[1].FieldName;
            var firstNewColumnTitle = firstReportContext.Configuration.Columns[1].Title;
            // Column order counts as a configuration change, so HasChangesInConfiguration must be
            // true after the reorder.
            FrameworkUnitTestAssertion.Assert(firstReportContext.HasChangesInConfiguration, "Expected configuration should contain changes");
            FrameworkUnitTestAssertion.Assert(firstColumnName == firstNewColumnName, "Expected column's field at index 1 is {0}. Actual is {1}", firstColumnName, firstNewColumnName);
            FrameworkUnitTestAssertion.Assert(firstColumnTitle == firstNewColumnTitle, "Expected column's title at index 1 is {0}. Actual is {1}", firstColumnTitle, firstNewColumnTitle);

            columns = new List<ReportColumnInfo>(firstConfig.Columns);
            firstColumn = columns[0];
            // Doing the same swap again on [B, A, C] gives [A, C], then [A, B, C]. That is the
            // original order, so A is checked back at index 0.
            columns.RemoveAt(0);
            columns.Insert(1, firstColumn);
            firstConfig.Columns = columns.ToArray();
            firstReportContext = runtimeService.UpdateReportViewInfo(userContext, firstReportContext.ContextId, firstConfig, 0, ReportTextOutputType.Grid);
            firstConfig = firstReportContext.Configuration;
            firstNewColumnName = firstReportContext.Configuration.Columns[0].FieldName;
            firstNewColumnTitle = firstReportContext.Configuration.Columns[0].Title;
            // Returning to the original order must clear HasChangesInConfiguration. The flag
            // reflects a difference from the defaults, not whether any update happened.
            FrameworkUnitTestAssertion.Assert(!firstReportContext.HasChangesInConfiguration, "Expected configuration should not contain changes");
            FrameworkUnitTestAssertion.Assert(firstColumnName == firstNewColumnName, "Expected column's field at index 0 is {0}. Actual is {1}", firstColumnName, firstNewColumnName);
            FrameworkUnitTestAssertion.Assert(firstColumnTitle == firstNewColumnTitle, "Expected column's title at index 0 is {0}. Actual is {1}", firstColumnTitle, firstNewColumnTitle);
            runtimeService.ReleaseReportContext(userContext, firstReportContext.ContextId);
        }

        [Test, Property("Owner", "tester")]
        public void PersistentColumnIndexSettingTest()
        {
            // Same reorder as the non-persistent test. Here the configuration carries a component
            // id, a page id and save-grid-settings flags, so the order should carry over to a new
            // context built with the same identifiers.
            ReportViewConfiguration firstReportConfig = new ReportViewConfiguration()
            {
                ComponentId = "UnitTestComponent",
                PageId = "UnitTestPage",
                SaveGridSettings = true,
                SaveGridSettingsForAnyFolder = true
            };
            var firstReportContext = runtimeService.BuildReportViewInfo(userContext, RTE_REPORT_ID, folderId, null, null, firstReportConfig, 0, ReportTextOutputType.Grid);
            firstReportConfig = firstReportContext.Configuration;
            List<ReportColumnInfo> columns = new List<ReportColumnInfo>(firstReportContext.Configuration.Columns);

            var firstColumn = columns[0];
            var firstColumnName = columns[0].FieldName;
            var firstColumnTitle = columns[0].Title;
            columns.RemoveAt(0);
            columns.Insert(1, firstColumn);
            firstReportConfig.Columns = columns.ToArray();
            firstReportContext = runtimeService.UpdateReportViewInfo(userContext, firstReportContext.ContextId, firstReportConfig, 0, ReportTextOutputType.Grid);
            firstReportConfig = firstReportContext.Configuration;
            var firstNewColumnName = firstReportContext.Configuration.Columns[1].FieldName;
            var firstNewColumnTitle = firstReportContext.Configuration.Columns[1].Title;
            FrameworkUnitTestAssertion.Assert(firstReportContext.HasChangesInConfiguration, "Expected configuration should contain changes");
            FrameworkUnitTestAssertion.Assert(firstColumnName == firstNewColumnName, "Expected column's field at index 1 is {0}. Actual is {1}", firstColumnName, firstNewColumnName);
            FrameworkUnitTestAssertion.Assert(firstColumnTitle == firstNewColumnTitle, "Expected column's title at index 1 is {0}. Actual is {1}", firstColumnTitle, firstNewColumnTitle);
            // The first context is released before the second is built, so the order found later
            // cannot come from this context still being open.
            runtimeService.ReleaseReportContext(userContext, firstReportContext.ContextId);

            ReportViewConfiguration secondReportConfig = new ReportViewConfiguration()
            {
                ComponentId = "UnitTestComponent",
                PageId = "UnitTestPage",
                SaveGridSettings = true,
                SaveGridSettingsForAnyFolder = true
            };
            // A new configuration with the same component and page ids must come back with the
            // moved column already at index 1 and the change flag set.
            var secondReportContext = runtimeService.BuildReportViewInfo(userContext, RTE_REPORT_ID, folderId, null, null, secondReportConfig, 0, ReportTextOutputType.Grid);

            var secondNewColumnName = secondReportContext.Configuration.Columns[1].FieldName;
            var secondNewColumnTitle = secondReportContext.Configuration.Columns[1].Title;

            FrameworkUnitTestAssertion.Assert(secondReportContext.HasChangesInConfiguration, "Expected configuration should contain changes");
            FrameworkUnitTestAssertion.Assert(firstColumnName == secondNewColumnName, "Expected column's field at index 1 is {0}. Actual is {1}", firstColumnName, secondNewColumnName);
            FrameworkUnitTestAssertion.Assert(firstColumnTitle == secondNewColumnTitle, "Expected column's title at index 1 is {0}. Actual is {1}", firstColumnTitle, secondNewColumnTitle);
            // DiscardChanges followed by an update must restore the original order. The moved
            // column returns to index 0 and no change is reported.
            runtimeService.DiscardChanges(userContext, secondReportContext.ContextId);
            secondReportContext = runtimeService.UpdateReportViewInfo(userContext, secondReportContext.ContextId, secondReportConfig, 0, ReportTextOutputType.Grid);
            secondReportConfig = secondReportContext.Configuration;

            var thirdNewColumnName = secondReportContext.Configuration.Columns[0].FieldName;
            var thirdNewColumnTitle = secondReportContext.Configuration.Columns[0].Title;
            FrameworkUnitTestAssertion.Assert(!secondReportContext.HasChangesInConfiguration, "Expected configuration should not contain changes");
            FrameworkUnitTestAssertion.Assert(firstColumnName == thirdNewColumnName, "Expected column's field at index 0 is {0}. Actual is {1}", firstColumnName, thirdNewColumnName);
            FrameworkUnitTestAssertion.Assert(firstColumnTitle == thirdNewColumnTitle, "Expected column's title at index 0 is {0}. Actual is {1}", firstColumnTitle, thirdNewColumnTitle);
            runtimeService.ReleaseReportContext(userContext, secondReportContext.ContextId);
        }

        [Test, Property("Owner", "tester")]
        public void ColumnWidthSettingTest()
        {
            ReportViewContext reportContext = runtimeService.BuildReportViewInfo(userContext, RTE_REPORT_ID, folderId, null, null, null, 0, ReportTextOutputType.Grid);
            ReportViewConfiguration reportConfiguration = reportContext.Configuration;

            // Widens the first column by 200. For example, 150 becomes 350. The width must survive
            // the update and be reported as a change.
            var firstColumnWidth = reportConfiguration.Columns[0].Width + 200;
            reportConfiguration.Columns[0].Width = firstColumnWidth;
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportConfiguration, 0, ReportTextOutputType.Grid);
            reportConfiguration = reportContext.Configuration;
            var secondColumnWidth = reportConfiguration.Columns[0].Width;
            FrameworkUnitTestAssertion.Assert(reportContext.HasChangesInConfiguration, "Expected configuration should contain changes");
            FrameworkUnitTestAssertion.Assert(firstColumnWidth == secondColumnWidth, "Expected column's width at index 0 is {0}. Actual is {1}", firstColumnWidth, secondColumnWidth);
            // Taking the 200 off again returns the width to its original value, so no change may
            // be reported.
            firstColumnWidth -= 200;
            reportConfiguration.Columns[0].Width = firstColumnWidth;
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportConfiguration, 0, ReportTextOutputType.Grid);
            reportConfiguration = reportContext.Configuration;
            secondColumnWidth = reportConfiguration.Columns[0].Width;
            FrameworkUnitTestAssertion.Assert(!reportContext.HasChangesInConfiguration, "Expected configuration should not contain changes");
            FrameworkUnitTestAssertion.Assert(firstColumnWidth == secondColumnWidth, "Expected column's width at index 0 is {0}. Actual is {1}", firstColumnWidth, secondColumnWidth);

            //Reset to default and update to check we get no configuration changes
            runtimeService.DiscardChanges(userContext, reportContext.ContextId);

            // After DiscardChanges, an update with an empty configuration must keep the original
            // width and report no change.
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, new ReportViewConfiguration(), 0, ReportTextOutputType.Grid);
            reportConfiguration = reportContext.Configuration;
            secondColumnWidth = reportConfiguration.Columns[0].Width;
            FrameworkUnitTestAssertion.Assert(!reportContext.HasChangesInConfiguration, "Expected configuration should not contain changes");
            FrameworkUnitTestAssertion.Assert(firstColumnWidth == secondColumnWidth, "Expected column's width at index 0 is {0}. Actual is {1}", firstColumnWidth, secondColumnWidth);

            runtimeService.ReleaseReportContext(userContext, reportContext.ContextId);
        }

        [Test, Property("Owner", "tester")]
        public void ColumnGroupSettingTest()
        {
            ReportViewContext reportContext = runtimeService.BuildReportViewInfo(userContext, RTE_REPORT_ID, folderId, null, null, null, 0, ReportTextOutputType.Grid);
            ReportViewConfiguration reportConfiguration = reportContext.Configuration;
            string columnName = "Genre";
            // Grouping by the Genre column must count as a configuration change, and the group
            // must come back as the first entry.
            reportConfiguration.Groups = new string[] { columnName };

            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportConfiguration, 0, ReportTextOutputType.Grid);
            reportConfiguration = reportContext.Configuration;
            FrameworkUnitTestAssertion.Assert(reportContext.HasChangesInConfiguration, "Expected configuration should contain changes");
            FrameworkUnitTestAssertion.Assert(reportConfiguration.Groups.IsNotEmpty(), "Expected configuration should contain groups");

            string columnCurrent = reportConfiguration.Groups[0];
            FrameworkUnitTestAssertion.Assert(columnName == columnCurrent
                                            , "Expected group at index 0 is {0}. Actual is {1}"
                                            , columnName, columnCurrent);

            //Cleaning values should restore default values
            reportConfiguration.Groups = new string[0];
            // An empty group array brings back the report's default of no groups.
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportConfiguration, 0, ReportTextOutputType.Grid);
            reportConfiguration = reportContext.Configuration;
            FrameworkUnitTestAssertion.Assert(reportConfiguration.Groups.IsEmpty(), "Expected configuration should not contain groups");

            runtimeService.ReleaseReportContext(userContext, reportContext.ContextId);
        }

        [Test, Property("Owner", "tester")]
        public void ColumnSortSettingTest()
        {
            ReportViewContext reportContext = runtimeService.BuildReportViewInfo(userContext, RTE_REPORT_ID, folderId, null, null, null, 0, ReportTextOutputType.Grid);
            ReportViewConfiguration reportConfiguration = reportContext.Configuration;
            var genreFieldName = "Genre";
            var genreSortingOrder = SortOrder.Descending;
            var firstColumn = reportConfiguration.Columns.FirstOrDefault(column => column.FieldName == genreFieldName);
            FrameworkUnitTestAssertion.AssertNotNull(firstColumn, "Expected configuration should contain column Genre");
            // Sorting needs two settings: the Genre column's SortingOrder and the Sorts list
            // naming that field. Both are read back after the update.
            firstColumn.SortingOrder = genreSortingOrder;
            reportConfiguration.Sorts = new[] { genreFieldName };

            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportConfiguration, 0, ReportTextOutputType.Grid);
            reportConfiguration = reportContext.Configuration;
            FrameworkUnitTestAssertion.Assert(reportContext.HasChangesInConfiguration, "Expected configuration should contain changes");
            FrameworkUnitTestAssertion.Assert(reportConfiguration.Sorts.IsNotEmpty(), "Expected configuration should contain sorting");

            var firstSortingColumnFieldName = reportConfiguration.Sorts[0];
            firstColumn = reportConfiguration.Columns.FirstOrDefault(column => column.FieldName == genreFieldName);
            FrameworkUnitTestAssertion.AssertNotNull(firstColumn, "Expected configuration should contain column Genre");
            var firstSortingColumnOrder = firstColumn.SortingOrder;
            FrameworkUnitTestAssertion.Assert(genreFieldName == firstSortingColumnFieldName
                                            , "Expected sort at index 0 is {0}. Actual is {1}"
                                            , genreFieldName, firstSortingColumnFieldName);
            FrameworkUnitTestAssertion.Assert(genreSortingOrder == firstSortingColumnOrder
                                            , "Expected column at index 0 sorting is {0}. Actual is {1}"
                                            , genreSortingOrder, firstSortingColumnOrder);

            //Cleaning values should restore default values
            reportConfiguration.Sorts = new string[0];
            // Both the Sorts list and the column's SortingOrder are cleared. With both back at
            // their defaults, no change is reported and Genre's sort order reads None.
            firstColumn.SortingOrder = SortOrder.None;
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportConfiguration, 0, ReportTextOutputType.Grid);
            reportConfiguration = reportContext.Configuration;
            FrameworkUnitTestAssertion.Assert(!reportContext.HasChangesInConfiguration, "Expected configuration should not contain changes");
            FrameworkUnitTestAssertion.Assert(reportConfiguration.Sorts.IsEmpty(), "Expected configuration should not contain sorting");
            genreSortingOrder = SortOrder.None;
            firstColumn = reportConfiguration.Columns.FirstOrDefault(column => column.FieldName == genreFieldName);
            FrameworkUnitTestAssertion.AssertNotNull(firstColumn, "Expected configuration should contain column Genre");
            firstSortingColumnOrder = firstColumn.SortingOrder;
            FrameworkUnitTestAssertion.Assert(genreSortingOrder == firstSortingColumnOrder
                                            , "Expected column at index 0 sorting is {0}. Actual is {1}"
                                            , genreSortingOrder, firstSortingColumnOrder);

            runtimeService.ReleaseReportContext(userContext, reportContext.ContextId);
        }

        [Test, Property("Owner", "tester")]
        public void PersistentColumnGroupSettingTest()
        {
            // Sets and then clears a Genre grouping on a configuration that saves grid settings. A
            // later context built with the same component and page ids must come back with no
            // groups.
            ReportViewConfiguration firstReportConfiguration = new ReportViewConfiguration()
            {
                ComponentId = "UnitTestComponent",
                PageId = "UnitTestPage",
                SaveGridSettings = true,
                SaveGridSettingsForAnyFolder = true
            };
            var firstReportContext = runtimeService.BuildReportViewInfo(userContext, RTE_REPORT_ID, folderId, null, null, firstReportConfiguration, 0, ReportTextOutputType.Grid);

            string columnName = "Genre";
            firstReportConfiguration.Groups = new string[] { columnName };

            firstReportContext = runtimeService.UpdateReportViewInfo(userContext, firstReportContext.ContextId, firstReportConfiguration, 0, ReportTextOutputType.Grid);
            FrameworkUnitTestAssertion.Assert(firstReportContext.HasChangesInConfiguration, "Expected configuration should contain changes");
            FrameworkUnitTestAssertion.Assert(firstReportContext.Configuration.Groups.IsNotEmpty(), "Expected configuration should contain groups");

            string columnCurrent = firstReportContext.Configuration.Groups[0];
            FrameworkUnitTestAssertion.Assert(columnName == columnCurrent
                                            , "Expected group at index 0 is {0}. Actual is {1}"
                                            , columnName, columnCurrent);

            //Cleaning values should restore default values
            firstReportConfiguration.Groups = new string[0];
            var secondReportContext = runtimeService.UpdateReportViewInfo(userContext, firstReportContext.ContextId, firstReportConfiguration, 0, ReportTextOutputType.Grid);
            FrameworkUnitTestAssertion.Assert(secondReportContext.Configuration.Groups.IsEmpty(), "Expected configuration should not contain groups");
            runtimeService.ReleaseReportContext(userContext, secondReportContext.ContextId);

            ReportViewConfiguration secondReportConfiguration = new ReportViewConfiguration()
            {
                ComponentId = "UnitTestComponent",
                PageId = "UnitTestPage",
                SaveGridSettings = true,
                SaveGridSettingsForAnyFolder = true
            };
            // The cleared grouping is expected to be what a new context with the same identifiers
            // sees, not the earlier Genre group.
            var thirdReportContext = runtimeService.BuildReportViewInfo(userContext, RTE_REPORT_ID, folderId, null, null, secondReportConfiguration, 0, ReportTextOutputType.Grid);
            var thirdReportConfiguration = thirdReportContext.Configuration;
            var groups = thirdReportConfiguration.Groups;
            FrameworkUnitTestAssertion.Assert(groups.IsEmpty(), "Expected configuration should not contain groups");
            runtimeService.ReleaseReportContext(userContext, thirdReportContext.ContextId);
        }

        [Test, Property("Owner", "tester")]
        public void ColumnFilterSettingTest()
        {
            ReportViewContext reportContext = runtimeService.BuildReportViewInfo(userContext, RTE_REPORT_ID, folderId, null, null, null, 0, ReportTextOutputType.Grid);
            ReportViewConfiguration reportConfiguration = reportContext.Configuration;
            string expectedFilterValue = "100001";

            var column = reportConfiguration.Columns.FirstOrDefault(rci => rci.FieldName == "ID");
            // A column filter on ID narrows the data. The value is expected to match a single
            // movie, so the result is one row on one page.
            column.FilterText = expectedFilterValue;

            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportConfiguration, 0, ReportTextOutputType.Grid);
            reportConfiguration = reportContext.Configuration;
            FrameworkUnitTestAssertion.Assert(reportContext.HasChangesInConfiguration, "Expected configuration should contain changes");

            column = reportConfiguration.Columns.FirstOrDefault(rci => rci.FieldName == "ID");
            var actualFilterValue = column.FilterText;
            FrameworkUnitTestAssertion.Assert(expectedFilterValue == actualFilterValue
                                            , "Expected filter for column ID is {0}. Actual is {1}"
                                            , expectedFilterValue, actualFilterValue);

            //Check if filtering is taking place indeed
            long expectedTotalRows = 1;
            int expectedPages = 1;

            // The data must shrink too, so the check covers the filtered counts as well as the
            // stored FilterText.
            FrameworkUnitTestAssertion.Assert(reportContext.PageCount == expectedPages, "Expected pages {0}. Got {1}.", expectedPages, reportContext.PageCount);
            FrameworkUnitTestAssertion.Assert(reportContext.DataViewRowCount == expectedTotalRows, "Expected rows {0}. Got {1}.", expectedTotalRows, reportContext.DataViewRowCount);

            //Set back filter to null and check that report context has no changes
            column = reportConfiguration.Columns.FirstOrDefault(rci => rci.FieldName == "ID");
            // Setting FilterText back to null is the default, so the change flag must clear and
            // the filter must read back as null.
            column.FilterText = null;
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportConfiguration, 0, ReportTextOutputType.Grid);
            reportConfiguration = reportContext.Configuration;
            FrameworkUnitTestAssertion.Assert(!reportContext.HasChangesInConfiguration, "Expected configuration should not contain changes");

            column = reportConfiguration.Columns.FirstOrDefault(rci => rci.FieldName == "ID");
            FrameworkUnitTestAssertion.Assert(column.FilterText == null
                                            , "Expected filter for column Price is null. Actual is {0}", column.FilterText);

            runtimeService.ReleaseReportContext(userContext, reportContext.ContextId);
        }

        [Test, Property("Owner", "tester")]
        public void GlobalFilterSettingTest()
        {
            ReportViewContext reportContext = runtimeService.BuildReportViewInfo(userContext, RTE_REPORT_ID, folderId, null, null, null, 0, ReportTextOutputType.Grid);
            ReportViewConfiguration reportConfiguration = reportContext.Configuration;
            String globalFilter = "Start Wars";
            // The global text filter is stored in the configuration and counts as a change.
            // Clearing it to null brings back the no-change state.
            reportConfiguration.TextFilter = globalFilter;
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportConfiguration, 0, ReportTextOutputType.Grid);
            reportConfiguration = reportContext.Configuration;
            FrameworkUnitTestAssertion.Assert(reportContext.HasChangesInConfiguration, "Expected configuration should contain changes");
            FrameworkUnitTestAssertion.Assert(reportConfiguration.TextFilter == globalFilter, "Expected global text filter {0}. Got {1}", globalFilter, reportConfiguration.TextFilter);

            reportConfiguration.TextFilter = null;
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportConfiguration, 0, ReportTextOutputType.Grid);
            reportConfiguration = reportContext.Configuration;
            FrameworkUnitTestAssertion.Assert(!reportContext.HasChangesInConfiguration, "Expected configuration should not contain changes");
            FrameworkUnitTestAssertion.Assert(reportConfiguration.TextFilter == null, "Expected null global text filter. Got {1}", reportConfiguration.TextFilter);

            runtimeService.ReleaseReportContext(userContext, reportContext.ContextId);
        }

        [Test, Property("Owner", "tester")]
        public void RuntimeFilterSettingTest()
        {
            ReportViewContext reportContext = runtimeService.BuildReportViewInfo(userContext, RTE_REPORT_ID, folderId, null, null, null, 0, ReportTextOutputType.Grid);
            ReportViewConfiguration reportConfiguration = reportContext.Configuration;
            // Sets 500 rows per page in the configuration and changes the runtime filter on its
            // object, then sends both together. The filtered 15688 rows then split into 32 pages
            // of 500.
            reportConfiguration.RowsPerPage = 500;
            string rteFilterName = "Genre Contains";
            var filter = reportContext.RuntimeEditable.FirstOrDefault(item => item.Name == rteFilterName) as TextFieldFilter;
            string filterValue = filter.Value;
            filter.Value = "Comedy";

            //Update report set paging in report configuration
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportConfiguration, 0, ReportTextOutputType.Grid);
            reportConfiguration = reportContext.Configuration;

            int expectedPages = 32;
            int expectedTotalRows = 15688;
            FrameworkUnitTestAssertion.Assert(reportContext.PageCount == expectedPages, "Expected pages {0}. Got {1}.", expectedPages, reportContext.PageCount);
            FrameworkUnitTestAssertion.Assert(reportContext.DataViewRowCount == expectedTotalRows, "Expected rows {0}. Got {1}.", expectedTotalRows, reportContext.DataViewRowCount);

            //Check that filter changes do not impact report configuration
            FrameworkUnitTestAssertion.Assert(reportContext.HasChangesInConfiguration, "Expected configuration should contain changes");
            // Only the filter value is put back, and the same configuration object (still at 500
            // rows per page) is sent again. The change flag must then be clear.
            filter.Value = filterValue;
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportConfiguration, 0, ReportTextOutputType.Grid);
            reportConfiguration = reportContext.Configuration;
            FrameworkUnitTestAssertion.Assert(!reportContext.HasChangesInConfiguration, "Expected configuration should not contain changes");

            runtimeService.ReleaseReportContext(userContext, reportContext.ContextId);
        }

        [Test, Property("Owner", "tester")]
        public void PreviewSettingTest()
        {
            ReportViewContext reportContext = runtimeService.BuildReportViewInfo(userContext, RTE_REPORT_ID, folderId, null, null, null, 0, ReportTextOutputType.Grid);

            //Update preview configuration
            ReportViewConfiguration reportConfiguration = reportContext.Configuration;
            // Preview width, preview height and action height are nullable. Setting all three to
            // 100 must be stored and reported as a change.
            reportConfiguration.PreviewWidth = 100;
            reportConfiguration.PreviewHeight = 100;
            reportConfiguration.ActionHeight = 100;
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportConfiguration, 0, ReportTextOutputType.Grid);
            reportConfiguration = reportContext.Configuration;
            FrameworkUnitTestAssertion.Assert(reportContext.HasChangesInConfiguration, "Expected configuration should contain changes");
            FrameworkUnitTestAssertion.Assert(100 == reportConfiguration.PreviewWidth, "Expected preview width is 100. Got {1}", reportConfiguration.PreviewWidth);
            FrameworkUnitTestAssertion.Assert(100 == reportConfiguration.PreviewHeight, "Expected preview height is 100. Got {1}", reportConfiguration.PreviewHeight);
            FrameworkUnitTestAssertion.Assert(100 == reportConfiguration.ActionHeight, "Expected action height is 100. Got {1}", reportConfiguration.ActionHeight);

            //Clean configuration and restore to default
            reportConfiguration.PreviewWidth = null;
            reportConfiguration.PreviewHeight = null;
            reportConfiguration.ActionHeight = null;
            // Null is the default for all three values, so after this update they read back as
            // null and no change is reported.
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportConfiguration, 0, ReportTextOutputType.Grid);
            reportConfiguration = reportContext.Configuration;
            FrameworkUnitTestAssertion.Assert(!reportContext.HasChangesInConfiguration, "Expected configuration should not contain changes");
            FrameworkUnitTestAssertion.AssertIsNull(reportConfiguration.PreviewWidth, "Expected preview width should be null (default). Got {1}", reportConfiguration.PreviewWidth);
            FrameworkUnitTestAssertion.AssertIsNull(reportConfiguration.PreviewHeight, "Expected preview height should be null (default). Got {1}", reportConfiguration.PreviewHeight);
            FrameworkUnitTestAssertion.AssertIsNull(reportConfiguration.ActionHeight, "Expected action height should be null (default). Got {1}", reportConfiguration.ActionHeight);

            runtimeService.ReleaseReportContext(userContext, reportContext.ContextId);
        }

        [Test, Property("Owner", "tester")]
        public void UserDefinedChartSettingTest()
        {
            ReportViewContext reportContext = runtimeService.BuildReportViewInfo(userContext, RTE_REPORT_ID, folderId, null, null, null, 0, ReportTextOutputType.Grid);
            ReportViewConfiguration reportConfiguration = reportContext.Configuration;
            // A user-defined chart needs a grouping to work from. The configuration groups by
            // Studio and adds a bar chart that calculates on Studio per group.
            reportConfiguration.Groups = new [] { "Studio" };
            ChartType chartType = ChartType.Bar;
            SubCalcFieldDefinition fieldDefinition = new SubCalcFieldDefinition()
            {
                FieldName = "Studio",
                OutputName = "Count(Studio)",
                TypeOfCalc = CalculationType.PerGroup
            };
            ChartInfo chartInfo = new ChartInfo()
            {
                ChartType = chartType,
                FieldsDefinition = new SubCalcFieldDefinition[] { fieldDefinition },
                Title = "Test Chart"
            };

            reportConfiguration.UserCharts = new[] { chartInfo };
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportConfiguration, 0, ReportTextOutputType.Grid);
            reportConfiguration = reportContext.Configuration;
            FrameworkUnitTestAssertion.Assert(reportContext.HasChangesInConfiguration, "Expected configuration should contain changes");
            FrameworkUnitTestAssertion.AssertNotEmpty(reportConfiguration.UserCharts, "Expected configuration should contain user defined charts");

            // DiscardChanges and then an update with an empty configuration must remove the user
            // chart and clear the change flag.
            runtimeService.DiscardChanges(userContext, reportContext.ContextId);
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, new ReportViewConfiguration(), 0, ReportTextOutputType.Grid);
            reportConfiguration = reportContext.Configuration;
            FrameworkUnitTestAssertion.Assert(!reportContext.HasChangesInConfiguration, "Expected configuration should not contain changes");
            FrameworkUnitTestAssertion.AssertIsEmpty(reportConfiguration.UserCharts, "Expected configuration should not contain user defined charts");

            runtimeService.ReleaseReportContext(userContext, reportContext.ContextId);
        }

        [Test, Property("Owner", "tester")]
        public void OpeningExistingReportsTest()
        {
            // Opens the view info of every report registration found in configuration storage. Any
            // exception is reported through AssertAlways with the report's name, its folder path
            // and the exception.
            var reportConfigurations = ConfigurationStorageService.Instance.FindConfigurations(userContext, new[] { ElementType.Report });
            foreach (ElementRegistration registration in reportConfigurations)
            {
                try
                {
                    ReportViewInfo info = runtimeService.GetReportViewInfo(userContext, registration.ComponentRegistrationId);
                }
                catch (Exception e)
                {
                    FrameworkUnitTestAssertion.AssertAlways("Cannot open report {0} in folder {1}. Exception {2}"
                                                            ,registration.EntityName, registration.FolderFullPath, e);
                }
            }
        }

        public void DateFiltersTest()
        {
            var reportDefinition = MovieSQLReportFactory.GetReportDefinition(userContext, BASE_REPORT_ID);
            ReportViewContext reportContext = new ReportViewContext(reportDefinition, folderId, userContext);
            ReportHelper.FillReportViewContext(reportContext, 0, ReportTextOutputType.Grid, onlyOpen: false);
        }

        [Test, Property("Owner", "tester")]
        public void DateTimeFiltersTest()
        {
            // The DateTime report's runtime filter is found by name and cast to
            // DateTimeFieldFilter. Its current value is saved so it can be put back later.
            ReportViewContext reportContext = runtimeService.BuildReportViewInfo(userContext, DATETIME_FILTERS_REPORT_ID, folderId, null, null, null, 0, ReportTextOutputType.Grid);

            ReportViewConfiguration reportConfiguration = reportContext.Configuration;

            string rteFilterName = "DVD Releasedate Greater Than";
            var filter = reportContext.RuntimeEditable.FirstOrDefault(item => item.Name == rteFilterName) as DateTimeFieldFilter;
            // The cutoff of 1:00 on 28 October 2008 is expected to leave 7 rows, which fit on one
            // page.
            DateTime filterValue = filter.DateTimeValue;
            filter.DateTimeValue = new DateTime(2008, 10, 28, 1, 0, 0);

            //Update report set paging in report configuration
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportConfiguration, 0, ReportTextOutputType.Grid);
            reportConfiguration = reportContext.Configuration;

            int expectedPages = 1;
            // Seven rows fit within the page size, so one page is expected.
            int expectedTotalRows = 7;
            FrameworkUnitTestAssertion.Assert(reportContext.PageCount == expectedPages, "Expected pages {0}. Got {1}.", expectedPages, reportContext.PageCount);
            FrameworkUnitTestAssertion.Assert(reportContext.DataViewRowCount == expectedTotalRows, "Expected rows {0}. Got {1}.", expectedTotalRows, reportContext.DataViewRowCount);

            //Check that filter changes do not impact report configuration
            FrameworkUnitTestAssertion.Assert(reportContext.HasChangesInConfiguration, "Expected configuration should contain changes");

            // Putting the saved value back on the filter and updating with the same configuration
            // must leave no configuration changes.
            filter.DateTimeValue = filterValue;
            reportContext = runtimeService.UpdateReportViewInfo(userContext, reportContext.ContextId, reportConfiguration, 0, ReportTextOutputType.Grid);
            reportConfiguration = reportContext.Configuration;
            FrameworkUnitTestAssertion.Assert(!reportContext.HasChangesInConfiguration, "Expected configuration should not contain changes");

            runtimeService.ReleaseReportContext(userContext, reportContext.ContextId);
        }

        [Test, Property("Owner", "tester")]
        public void TableOverrideActionContextReportTest()
        {
            string reportId = "5dac8b6b-7ced-4f09-87e5-b26ccff27d00";
            // Builds a report whose data source is a table and that has an override action. The
            // first row must carry a non-empty EntityActions array, which also requires at least
            // one row.
            ReportViewContext reportContext = runtimeService.BuildReportViewInfo(userContext, reportId, folderId, null, null, null, 0, ReportTextOutputType.Grid);

            FrameworkUnitTestAssertion.AssertNotNull(reportContext, "Report With Override Action For Table did not execute", "Report With Override Action For Table", folderId);
            FrameworkUnitTestAssertion.AssertNotNull(reportContext.ReportViewResult.Rows[0].EntityActions, "Entity Actions are null");
            FrameworkUnitTestAssertion.Assert(reportContext.ReportViewResult.Rows[0].EntityActions.Length > 0, "No Entity Actions returned");
        }

        [Test, Property("Owner", "tester")]
        public void QueryOverrideActionContextReportTest()
        {
            /* 
             * This Test will Execute a report with a query based data source with an override Action.
             * It expects entity actions to be returned for the first row.
             */

            string reportId = "cc95ff2a-a9ef-4a75-8c3e-eb403eac2294";
            // Same check as the table-based test, made on a report with a query-based data source.
            ReportViewContext reportContext = runtimeService.BuildReportViewInfo(userContext, reportId, folderId, null, null, null, 0, ReportTextOutputType.Grid);

            FrameworkUnitTestAssertion.AssertNotNull(reportContext, "Report With Override Action For Query did not execute", "Report With Override Action For Query", folderId);
            FrameworkUnitTestAssertion.AssertNotNull(reportContext.ReportViewResult.Rows[0].EntityActions, "Entity Actions are null");
            FrameworkUnitTestAssertion.Assert(reportContext.ReportViewResult.Rows[0].EntityActions.Length > 0, "No Entity Actions returned");
        }


        #endregion

        #region HELPER METHODS

        /// <summary>
        /// Design contexts are released by their ReportContextID through the designer service, not
        /// through the runtime service.
        /// </summary>
        private void ReleaseDesignReportContext(DesignReportContext designerContext)
        {
            string contextId = designerContext.ReportContextID;
            designerService.ReleaseDesignReportContext(userContext, contextId);
        }

        /// <summary>
        /// Counts MovieData entities directly through the ORM. This gives an expected total that
        /// does not come from the report services.
        /// </summary>
        private static long GetEntitiesCount()
        {
            ORM<MovieData> orm = new ORM<MovieData>();
            return orm.GetCount(false);
        }

        #endregion


    }
}
