/*
 * Drives a browser through report pages in one folder and checks how report viewers show their
 * matrix view: view modes, cell size modes, dimension values and order, totals, drill-down
 * dialogs, intersections, search, and selection passed between viewers. Each test hands a lambda
 * to WebTestRunner.RunTest, builds a HomePage for a page name, waits for a spinner, looks up
 * ReportViewerPart components by ID, and sets ReportViewMode before it reads MatrixView or
 * GridView. Every check goes through FrameworkUnitTestAssertion.Assert. The message argument is
 * built before the call, so any page read inside a message runs on every assertion, whether it
 * passes or not. The two tests that start flows, and SearchTest, do their clean-up in a finally
 * block, which runs even when an assertion throws.
 */
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using JaltaTec.UnitTests.Web.TestsSupport;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// The fixture shares nothing between tests except FOLDERID. Every test opens its own page from
    /// the driver that RunTest passes in, and builds fresh page objects for it. No state is carried
    /// over from one test method to another.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    public class MatrixViewTest
    {
        /// <summary>
        /// Folder ID that every HomePage constructor receives together with a page name. All the
        /// pages this class opens are looked up under this one value, from BasicTestPage through
        /// CellSizeModeTestPage.
        /// </summary>
        private const string FOLDERID = "55ee77c9-4f9f-11e8-9bf2-902b34b816c8";


        /// <summary>
        /// Covers four viewers on one page. It checks that each loads in the expected view, reads
        /// the row and column size modes, and switches one viewer from grid to matrix through its
        /// header. It then compares the header values and several total cells, and toggles
        /// expand/collapse on a horizontal cell and on a vertical cell. All checks run in order
        /// inside one browser session, so a failure stops the later checks.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // Page name passed to HomePage with FOLDERID; the four component IDs below must exist
            // on this page.
            string pageName = "BasicTestPage";
            // RunTest supplies the driver. Everything that touches the page happens inside this
            // lambda.
            WebTestRunner.RunTest((driver) =>
            {
                // The page object is created for the folder and page name. Nothing is queried
                // until the portal spinner wait below has returned or timed out.
                HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                // Waits up to five seconds for the portal spinner before any component lookup, so
                // the viewers are looked up only after the page has had time to render.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Each GUID string is the component ID of one viewer on BasicTestPage, and
                // GetComponentByID wraps it in a ReportViewerPart. If the page is rebuilt with new
                // components, these IDs have to change with it.
                ReportViewerPart defaultMatrixViewRVSP = homePage.GetComponentByID<ReportViewerPart>("c6794345-3eff-4e21-b318-d02a2d715680");
                ReportViewerPart defaultDataViewRVSP = homePage.GetComponentByID<ReportViewerPart>("1bd1d149-9d91-472a-bf87-42e406c1baba");
                ReportViewerPart designSettingViewRVSP = homePage.GetComponentByID<ReportViewerPart>("1d995203-9556-4ccb-b545-e5d8e244a16e");
                ReportViewerPart intersectionReportRVSP = homePage.GetComponentByID<ReportViewerPart>("1c99765e-c2c1-4d62-9799-4992c2477860");

                // ReportViewMode is assigned on each part before its MatrixView or GridView is
                // read. defaultDataViewRVSP starts as Grid because its first checks read GridView.
                // It is set to Matrix again after the header switch further down, since every
                // later read on it goes through MatrixView.
                defaultMatrixViewRVSP.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                defaultDataViewRVSP.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                designSettingViewRVSP.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                intersectionReportRVSP.ReportViewer.ReportViewMode = ReportViewMode.Matrix;

                // Confirms that each viewer actually rendered in the view assigned above. The
                // data-view viewer is checked through GridView, the other three through
                // MatrixView.
                FrameworkUnitTestAssertion.Assert(defaultMatrixViewRVSP.ReportViewer.MatrixView.IsViewLoaded(),
                    $"Fail: defaultMatrixViewReport does not loaded on the page. ");
                FrameworkUnitTestAssertion.Assert(defaultDataViewRVSP.ReportViewer.GridView.IsViewLoaded(),
                    $"Fail: defaultDataViewReport does not loaded on the page. ");
                FrameworkUnitTestAssertion.Assert(designSettingViewRVSP.ReportViewer.MatrixView.IsViewLoaded(),
                    $"Fail: designerSettingViewReport does not loaded on the page. ");
                FrameworkUnitTestAssertion.Assert(intersectionReportRVSP.ReportViewer.MatrixView.IsViewLoaded(),
                    $"Fail: IntersectionReport does not loaded on the page. ");

                // Reads back the mode assigned above for the default matrix viewer. The message
                // interpolates the actual mode, so a failure shows what the property held.
                FrameworkUnitTestAssertion.Assert(defaultMatrixViewRVSP.ReportViewer.ReportViewMode == ReportViewMode.Matrix,
                   $"Fail: Expected default view is not loaded. " +
                   $"Expecting default view as 'Matrix', but getting '{defaultMatrixViewRVSP.ReportViewer.ReportViewMode}' ");

                // The selection icon must be absent in matrix view. The same check is repeated
                // after the runtime switch, so a viewer that reaches matrix view by either path is
                // held to the same rule.
                FrameworkUnitTestAssertion.Assert(!defaultMatrixViewRVSP.ReportViewer.ReportHeader.IsSelectionIconPresent(),
                    $"Fail: Selection Icon is displayed on Matrix View");

                // MatchRowOrColumnSizeMode takes an axis name ("row" or "column") and a mode name,
                // and returns a string. That string is compared with the enum member's name:
                // SizeMode.AutoSize.ToString() gives "AutoSize". The default matrix viewer expects
                // AutoSize on both axes.
                FrameworkUnitTestAssertion.Assert(defaultMatrixViewRVSP.ReportViewer.MatrixView.MatchRowOrColumnSizeMode("row", "AutoSize") == SizeMode.AutoSize.ToString(),
                    $"Fail: Given Row Size Mode is not matching on defaultMatrixViewReport, expected 'AutoSize' but Getting '" +
                    $"{defaultMatrixViewRVSP.ReportViewer.MatrixView.MatchRowOrColumnSizeMode("row", "AutoSize")}' ");

                FrameworkUnitTestAssertion.Assert(defaultMatrixViewRVSP.ReportViewer.MatrixView.MatchRowOrColumnSizeMode("column", "AutoSize") == SizeMode.AutoSize.ToString(),
                    $"Fail: Given Column Size Mode is not matching on defaultMatrixViewReport, expected 'AutoSize' but Getting '" +
                    $"{defaultMatrixViewRVSP.ReportViewer.MatrixView.MatchRowOrColumnSizeMode("column", "AutoSize")}' ");

                // The design-setting viewer has different modes per axis: Value for rows and
                // Stretch for columns. This shows the axis argument selects which setting is read.
                FrameworkUnitTestAssertion.Assert(designSettingViewRVSP.ReportViewer.MatrixView.MatchRowOrColumnSizeMode("row", "Value") == SizeMode.Value.ToString(),
                    $"Fail: Given Row Size Mode is not matching on designerSettingReport, expected 'Value' but Getting '" +
                    $"{designSettingViewRVSP.ReportViewer.MatrixView.MatchRowOrColumnSizeMode("row", "Value")}' ");

                // Column check for the design-setting viewer, expecting the Stretch mode name. Its
                // message reads the mode again so the actual value is reported.
                FrameworkUnitTestAssertion.Assert(designSettingViewRVSP.ReportViewer.MatrixView.MatchRowOrColumnSizeMode("column", "Stretch") == SizeMode.Stretch.ToString(),
                    $"Fail: Given Column Size Mode is not matching on designerSettingReport, expected 'Stretch' but Getting '" +
                    $"{designSettingViewRVSP.ReportViewer.MatrixView.MatchRowOrColumnSizeMode("column", "Stretch")}");

                // The intersection viewer expects Minimum on both axes; this call checks the row
                // axis first.
                FrameworkUnitTestAssertion.Assert(intersectionReportRVSP.ReportViewer.MatrixView.MatchRowOrColumnSizeMode("row", "Minimum") == SizeMode.Minimum.ToString(),
                   $"Fail: Given Row Size Mode is not matching on IntersectionReport, expected 'Minimum' but Getting '" +
                   $"{intersectionReportRVSP.ReportViewer.MatrixView.MatchRowOrColumnSizeMode("row", "Minimum")}' ");

                // Column axis for the intersection viewer, again expecting the name "Minimum".
                FrameworkUnitTestAssertion.Assert(intersectionReportRVSP.ReportViewer.MatrixView.MatchRowOrColumnSizeMode("column", "Minimum") == SizeMode.Minimum.ToString(),
                    $"Fail: Given Column Size Mode is not matching on IntersectionReport, expected 'Minimum' but Getting '" +
                    $"{intersectionReportRVSP.ReportViewer.MatrixView.MatchRowOrColumnSizeMode("Column", "Minimum")}' ");

                //Switching mode at runtime
                defaultDataViewRVSP.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // The header switch takes three steps: click the configuration icon, call LoadView
                // with the target mode, then click the icon again. SearchTest repeats the same
                // sequence, with a portal-spinner wait placed between LoadView and the second
                // click.
                defaultDataViewRVSP.ReportViewer.ReportHeader.LoadView(ReportViewMode.Matrix);
                // Second click on the configuration icon, which ends the three-step switch begun
                // by the first click.
                defaultDataViewRVSP.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // The header calls change what the browser shows. This assignment keeps the page
                // object's mode in step with that change, because all later reads on this viewer
                // go through MatrixView.
                defaultDataViewRVSP.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Checks that the viewer which opened as a grid now renders a matrix, after the
                // switch made at run time through the header.
                FrameworkUnitTestAssertion.Assert(defaultDataViewRVSP.ReportViewer.MatrixView.IsViewLoaded(),
                    $"Fail: defaultDataViewReport as matrix view is not loaded , after Changing mode at runtime. ");
                // Same selection-icon rule as for the viewer that opened as a matrix, now applied
                // after the runtime switch.
                FrameworkUnitTestAssertion.Assert(!defaultDataViewRVSP.ReportViewer.ReportHeader.IsSelectionIconPresent(),
                    $"Fail: Selection Icon is displayed on Matrix View, after Switching to Matrix View at run time");

                //Values Testing
                string[] columnHeaders = { "Fuchs", "Berg", "Holt", "Graf", "Total" };
                // Both header arrays are positional and have five entries, with "Total" last. They
                // are compared at level 0, the top level of each dimension.
                string[] rowHeaders = { "Clara", "David", "Ben", "Anna","Total" };
                // Level 0 of the horizontal dimension must list the column headers in this exact
                // order, "Total" included.
                FrameworkUnitTestAssertion.Assert(defaultDataViewRVSP.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(columnHeaders, 0),
                    $"Fail: Expected horizontal dimension name on level 0 is not matching on defaultDataViewReport. ");
                // Level 0 of the vertical dimension must list the row headers in order, ending
                // with "Total".
                FrameworkUnitTestAssertion.Assert(defaultDataViewRVSP.ReportViewer.MatrixView.HasVerticalDimensionValuesMatched(rowHeaders, 0),
                    $"Fail: Expected vertical dimension name on level 0 is not matching on defaultDataViewReport. ");
                // GetCellValue returns the cell text as a string, so the comparisons are text
                // comparisons: "1" passes, "1.0" would not. The messages describe (1, 4) as a
                // total-column cell, (12, 2) as a total-row cell and (12, 4) as the cell where
                // both totals meet. That last cell is expected to hold "5".
                FrameworkUnitTestAssertion.Assert(defaultDataViewRVSP.ReportViewer.MatrixView.GetCellValue(1, 4) == "1",
                    $"Fail: Expected value for Total Column of intersecting cells of newFirstAgingDimensionReport at (1,4)  as '1', but getting '{defaultDataViewRVSP.ReportViewer.MatrixView.GetCellValue(1, 4)}'");
                // Total-row cell at (12, 2), expected to hold "2".
                FrameworkUnitTestAssertion.Assert(defaultDataViewRVSP.ReportViewer.MatrixView.GetCellValue(12, 2) == "2",
                    $"Fail: Expected value for Total Row of intersecting cells of newFirstAgingDimensionReport at (12,2)  as '2', but getting '{defaultDataViewRVSP.ReportViewer.MatrixView.GetCellValue(12, 2)}'");
                // The cell where the total row and total column meet, at (12, 4), expected to hold
                // "5".
                FrameworkUnitTestAssertion.Assert(defaultDataViewRVSP.ReportViewer.MatrixView.GetCellValue(12, 4) == "5",
                    $"Fail: Expected value for Total Row and column of intersecting cells of newFirstAgingDimensionReport at (12,4)  as '5', but getting '{defaultDataViewRVSP.ReportViewer.MatrixView.GetCellValue(12, 4)}'");
                // After the switch, the former grid viewer reports Value for columns and AutoSize
                // for rows. These are the settings that apply once it renders as a matrix.
                FrameworkUnitTestAssertion.Assert(defaultDataViewRVSP.ReportViewer.MatrixView.MatchRowOrColumnSizeMode("column", "Value") == SizeMode.Value.ToString(),
                    $"Fail: Given Column Size Mode is not matching on defaultDataViewReport, expected 'Value' but Getting '" +
                    $"{defaultDataViewRVSP.ReportViewer.MatrixView.MatchRowOrColumnSizeMode("column", "Value")}' ");
                // Row size mode of the switched viewer, expected to be AutoSize.
                FrameworkUnitTestAssertion.Assert(defaultDataViewRVSP.ReportViewer.MatrixView.MatchRowOrColumnSizeMode("row", "AutoSize") == SizeMode.AutoSize.ToString(),
                    $"Fail: Given Row Size Mode is not matching on defaultDataViewReport, expected 'AutoSize' but Getting '" +
                    $"{defaultDataViewRVSP.ReportViewer.MatrixView.MatchRowOrColumnSizeMode("row", "AutoSize")}' ");
                //Expand/Collapse Testing

                FrameworkUnitTestAssertion.Assert(defaultMatrixViewRVSP.ReportViewer.MatrixView.HasSiblingOfHorizontalDimensionVisible(0, "Fuchs", "less", "1"),
                    $"less value of 'Age' dimension on Horizontal dimension is not visible on report load ");
                // The visibility check is made with identical arguments before and after this
                // click, so the only difference between the two checks is the click. The assertion
                // before it requires the sibling to be visible at load; the one after requires it
                // to be gone.
                defaultMatrixViewRVSP.ReportViewer.MatrixView.ClickOnExpandCollapseIconFromHorizontalCell(0,"Fuchs");
                // Negated check: the sibling found before the click must no longer be visible once
                // the Fuchs cell has been collapsed.
                FrameworkUnitTestAssertion.Assert(!defaultMatrixViewRVSP.ReportViewer.MatrixView.HasSiblingOfHorizontalDimensionVisible(0, "Fuchs", "less", "1"),
                    $"less value of 'Age' dimension on Horizontal dimension is still visible on report load, " +
                    $"even after clicking on expandCollapse icon, to collapse it.");
                // Same before-and-after pattern on the vertical axis, this time on the
                // design-setting viewer. The child "Anna" under "Graf" must be visible at load.
                FrameworkUnitTestAssertion.Assert(designSettingViewRVSP.ReportViewer.MatrixView.HasChildOfVerticalDimensionVisible(0, "Graf", "Anna", "1"),
                    $"'Anna' dimensionValue on vertical dimension is not visible on report load ");
                // Collapses the "Graf" cell at level 0. The next assertion expects its child to
                // disappear.
                designSettingViewRVSP.ReportViewer.MatrixView.ClickOnExpandCollapseIconFromVerticalCell(0, "Graf");
                // Negated form of the earlier check. "Anna" under "Graf" must be hidden once the
                // parent has been collapsed.
                FrameworkUnitTestAssertion.Assert(!designSettingViewRVSP.ReportViewer.MatrixView.HasChildOfVerticalDimensionVisible(0, "Graf", "Anna", "1"),
                    $"'Anna' dimensionValue on vertical dimension is  still visible on report load, " +
                    $"even after clicking on expandCollapse icon, to collapse it.");

            });
        }

        /// <summary>
        /// Opens drill-down dialogs from matrix cells and checks the grid inside them. It also
        /// shows that a column filter typed in the dialog is still applied after the dialog is
        /// closed and the same cell is opened again. The steps depend on their order: the final
        /// filter of one dialog is what the reopened dialog starts with.
        /// </summary>
        [Test]
        public void DrillDownTest()
        {
            // Uses the same page as BasicTest, and the same default matrix viewer ID.
            string pageName = "BasicTestPage";
            // The driver from RunTest is the only link to the browser; nothing is shared with
            // BasicTest.
            WebTestRunner.RunTest((driver) =>
            {
                // Fresh page object for the same folder and page name as BasicTest.
                HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                // This test allows ten seconds for the portal spinner, while most other tests here
                // allow five.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                // Only the default matrix viewer is needed here; the drill dialogs carry their own
                // ReportViewerPart.
                ReportViewerPart defaultMatrixViewRVSP = homePage.GetComponentByID<ReportViewerPart>("c6794345-3eff-4e21-b318-d02a2d715680");
                // The mode is set before ClickOnDataCell, which goes through MatrixView.
                defaultMatrixViewRVSP.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Cell (0, 0) is the one the no-data message expects to hold 0. Its drill-down
                // therefore has to show the empty-grid message.
                defaultMatrixViewRVSP.ReportViewer.MatrixView.ClickOnDataCell(0, 0);
                // The dialog object receives the HomePage and the caption text expected for the
                // clicked cell. A new DrillReportDialog is built after every click, because each
                // click opens a new dialog.
                DrillReportDialog drillDialog = new DrillReportDialog(homePage,
                    "Clara x Fuchs > less data");
                // The dialog's own viewer part needs its mode set to Grid before its GridView is
                // used, in the same way as a viewer on the page.
                drillDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                // Expected column order. Age sits at index 2, which is why the Age checks below
                // pass 2 as the column index.
                string[] columns = { "First Name", "Last Name", "Age", "Date Of Birth", "Height" };
                drillDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(columns,
            "Fail: Drilldown : Grid view don't have expected column name in expected sequance");
                // An empty grid is expected because the clicked cell's value is 0.
                FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.GridView.HasNoDataWithWait(2),
                    $"Fail : Drilldown : No data Message is not displayed when click on cell which have value as '0'");
                // The dialog is closed before the next cell is clicked, so only one drill dialog
                // is open at a time.
                drillDialog.Close();
                // Cell (1, 0) is the perfect-age cell; its rows are expected to have Age 25.
                defaultMatrixViewRVSP.ReportViewer.MatrixView.ClickOnDataCell(1, 0);
                // New dialog object for the second cell, with the matching caption.
                drillDialog = new DrillReportDialog(homePage,
                    "Clara x Fuchs > perfect age data");
                // Grid mode again for the new dialog's viewer part.
                drillDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                // The same column list applies to this dialog too.
                drillDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(columns,
                "Fail: Drilldown : Grid view don't have expected column name in expected sequance");
                // Column "Age" at index 2 must contain "25". The trailing 2 and true are passed
                // unchanged to AssertColumnValues.
                drillDialog.ReportViewerPart.GridView.AssertColumnValues("Age", 2,new string[]{"25"},
                    "Fail: Drilldown : value inside Age column not matched to expected value.",2, true);

                //testing filter Functionality
                drillDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Age", 2, 2, true);
                // Each filter round opens the filter icon, clears the old text where needed, types
                // a value and checks the grid. The expected results fit a match on text contained
                // in the cell: "2" and "5" keep the row with 25, while "3" and "12" leave no data.
                drillDialog.ReportViewerPart.GridView.DoColumnFiltering("Age", "3");
                // Filter "3" must leave the grid empty.
                FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.GridView.HasNoDataWithWait(2),
                    $"Fail : Drilldown : No data Message is not displayed when filtering Age column with wrong value");
                // The filter icon is opened again before each new filter value.
                drillDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Age", 2, 2, true);
                // The previous filter text is cleared first, so the new value replaces the old
                // one.
                drillDialog.ReportViewerPart.GridView.ClearFilteringText("Age");
                // Filter "2" must bring back the row with Age 25.
                drillDialog.ReportViewerPart.GridView.DoColumnFiltering("Age", "2");
                // After the filter "2" the Age column must again show 25.
                drillDialog.ReportViewerPart.GridView.AssertColumnValues("Age", 2, new string[] { "25" },
                    "Fail: Drilldown : value inside Age column not matched to expected value, after filtering with correct value.", 2, true);
                // Third round: reopen the filter and clear "2" before typing "12".
                drillDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Age", 2, 2, true);
                // Clears "2" so that only "12" is applied.
                drillDialog.ReportViewerPart.GridView.ClearFilteringText("Age");
                // "12" is the last filter applied before the dialog closes. The reopened dialog
                // below starts with this filter still in effect.
                drillDialog.ReportViewerPart.GridView.DoColumnFiltering("Age", "12");
                // Filter "12" must leave the grid empty.
                FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.GridView.HasNoDataWithWait(2),
                    $"Fail : Drilldown : No data Message is not displayed when filtering Age column with wrong value");


                // Closing with the "12" filter still set is what the reopen check depends on.
                drillDialog.Close();
                // Same cell as before, so the reopened dialog shows the same drill data as the one
                // just closed.
                defaultMatrixViewRVSP.ReportViewer.MatrixView.ClickOnDataCell(1, 0);
                // New DrillReportDialog for the reopened dialog, with the same caption as before.
                drillDialog = new DrillReportDialog(homePage,
                    "Clara x Fuchs > perfect age data");
                // The first check after reopening expects no data. That confirms the "12" filter
                // from the closed dialog still applies; it is then cleared and replaced with "5".
                drillDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                //testing filter Functionality
                FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.GridView.HasNoDataWithWait(2),
                    $"Fail : Drilldown : No data Message is not displayed when filtering Age column with wrong value and closing drilldown and opening again.");
                // Filter icon opened in the reopened dialog before the filter is changed.
                drillDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnFilterIcon("Age", 2, 2, true);
                // Removes the carried-over "12".
                drillDialog.ReportViewerPart.GridView.ClearFilteringText("Age");
                // "5" appears in "25", so the row is expected back.
                drillDialog.ReportViewerPart.GridView.DoColumnFiltering("Age", "5");
                // Age 25 must be visible again in the reopened dialog after the filter "5".
                drillDialog.ReportViewerPart.GridView.AssertColumnValues("Age", 2, new string[] { "25" },
                    "Fail: Drilldown : value inside Age column not matched to expected value, after filtering with correct value " +
                    "after closing the dialog.", 2, true);
                // Final close, so no dialog is left open when the lambda returns.
                drillDialog.Close();

            });
        }

        /// <summary>
        /// Compares three intersection reports. Two have intersection data switched on and one has
        /// it switched off. The test checks the intersection cell size against the header cells,
        /// the number of intersecting columns, and the intersection template and summary texts. The
        /// summary texts are read only after the cell switch icon has been clicked.
        /// </summary>
        [Test]
        public void IntersectionTest()
        {
            // Separate page from BasicTest, holding the three intersection viewers.
            string pageName = "IntersectionTestPage";
            // Runs in its own browser session given by RunTest.
            WebTestRunner.RunTest((driver) =>
            {
                // Page object for the intersection page in the shared folder.
                HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                // Five-second spinner wait before the lookups.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Three viewers: full intersection, intersection with limited items, and one
                // without intersection data.
                ReportViewerPart intersectionReportRVSP = homePage.GetComponentByID<ReportViewerPart>("a5691afd-258c-43cd-b2af-a040c72c6e54");
                // The limited-item viewer also supplies the cell sizes compared below.
                ReportViewerPart intersectionReportWithLimitedItemRVSP = homePage.GetComponentByID<ReportViewerPart>("ae102ecf-808e-4740-be9e-6380e600d965");
                // The viewer without intersection data; its check below is negated.
                ReportViewerPart reportWithNoIntersectionRVSP = homePage.GetComponentByID<ReportViewerPart>("a3ac681a-c33b-4ede-9dfc-441e233a8cb4");

                //Loading Matrix View.
                intersectionReportRVSP.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // All three viewers are set to Matrix before any MatrixView property is read.
                intersectionReportWithLimitedItemRVSP.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Matrix mode for the viewer without intersection data.
                reportWithNoIntersectionRVSP.ReportViewer.ReportViewMode = ReportViewMode.Matrix;

                //Testing Show intersection selection true and false on designer time, load time
                FrameworkUnitTestAssertion.Assert(intersectionReportRVSP.ReportViewer.MatrixView.HasIntersectionDataShowing,
                    $"Fail: Intersection data is not showing on intersectionReport, even after making its 'Show Intersection Data' " +
                    $"property on report designer as 'true'. ");
                // HasIntersectionDataShowing must be true for both enabled reports and false for
                // the third.
                FrameworkUnitTestAssertion.Assert(intersectionReportWithLimitedItemRVSP.ReportViewer.MatrixView.HasIntersectionDataShowing,
                    $"Fail: Intersection data is not showing on intersectionReportWithLimitedItem, even after making its 'Show Intersection Data' " +
                    $"property on report designer as 'true'. ");
                // Negated: the report with the setting turned off must not show intersection data.
                FrameworkUnitTestAssertion.Assert(!reportWithNoIntersectionRVSP.ReportViewer.MatrixView.HasIntersectionDataShowing,
                    $"Fail: Intersection data is showing on reportWithNoIntersection, even after making its 'Show Intersection Data' " +
                    $"property on report designer as 'false'. ");

                // Checkning Intersection Size
                int widthOfVerticalCell = intersectionReportWithLimitedItemRVSP.ReportViewer.MatrixView.GetSizeOfVerticalValueCell(0, "Clara").Width;
                // The horizontal header cell "Fuchs" supplies the reference height; the vertical
                // header cell "Clara" supplies the reference width. Data cell (0, 0) is measured
                // twice, once for height and once for width.
                int heightOfHorizontalCell = intersectionReportWithLimitedItemRVSP.ReportViewer.MatrixView.GetSizeOfHorizontalValueCell(0, "Fuchs").Height;
                // Height of data cell (0, 0), compared below with the horizontal header cell.
                int heightOfIntersectedCell = intersectionReportWithLimitedItemRVSP.ReportViewer.MatrixView.GetSizeOfDataCell(0, 0).Height;
                // Width of data cell (0, 0), compared below with the vertical header cell.
                int widthOfIntersectedCell = intersectionReportWithLimitedItemRVSP.ReportViewer.MatrixView.GetSizeOfDataCell(0, 0).Width;
                // Height must match exactly. Width, below, may differ by at most one pixel: 120
                // against 121 passes, 119 against 121 fails.
                FrameworkUnitTestAssertion.Assert(heightOfHorizontalCell.Equals(heightOfIntersectedCell),
                     $"Fail : Initial height Of IntersectionData({heightOfIntersectedCell}) is not matching with height of horizontal cell({heightOfHorizontalCell}). ");
                // Math.Abs makes the one-pixel allowance work in both directions.
                FrameworkUnitTestAssertion.Assert((Math.Abs(widthOfVerticalCell - widthOfIntersectedCell) <= 1),
                      $"Initial Width of IntersectionData({widthOfIntersectedCell}) is not matching with width of vertical cell({widthOfVerticalCell}).");


                //Testing  'Items On Intersection'  property
                FrameworkUnitTestAssertion.Assert(intersectionReportRVSP.ReportViewer.MatrixView.GetIntersectingColumnsCount() == 5,
                $"Fail: Expecting Items on Itersections is not matching on intersectionReport, given as '5' , but getting '{intersectionReportRVSP.ReportViewer.MatrixView.GetIntersectingColumnsCount()}'");
                // GetIntersectingColumnsCount must return 5 on the full report and 2 on the
                // limited one. This is how the Items On Intersection setting is checked.
                FrameworkUnitTestAssertion.Assert(intersectionReportWithLimitedItemRVSP.ReportViewer.MatrixView.GetIntersectingColumnsCount() == 2,
                $"Fail: Expecting Items on Itersections is not matching on intersectionReportWithLimitedItem, given as '2' ,'{intersectionReportWithLimitedItemRVSP.ReportViewer.MatrixView.GetIntersectingColumnsCount()}'");

                //Test 'intersection Template' and 'Summery Template'
                FrameworkUnitTestAssertion.Assert(intersectionReportRVSP.ReportViewer.MatrixView.HasIntersectionTemplateTextMatching("Intersection"),
                    $"Fail: Intersection Template Text is not matching to expected text on intersectionReport, Expecting : 'Intersection'");
                // Each report carries its own intersection template text, and the comparison uses
                // the exact expected text.
                FrameworkUnitTestAssertion.Assert(intersectionReportWithLimitedItemRVSP.ReportViewer.MatrixView.HasIntersectionTemplateTextMatching("Intersection Text"),
                    $"Fail: Intersection Template Text is not matching to expected text on intersectionReportWithLimitedItem, Expecting : 'Intersection Text'");
                // The switch icon is clicked on a horizontal cell of each report before the
                // summary checks, because the summary texts are read after this switch. The
                // limited report passes null as the third argument, while the full report names
                // "perfect age".
                intersectionReportRVSP.ReportViewer.MatrixView.ClickOnCellSwitchIconFromHorizontalDimension(0,"Fuchs","perfect age");
                // Switch on the limited-item report, at cell "Berg" with a null third argument.
                intersectionReportWithLimitedItemRVSP.ReportViewer.MatrixView.ClickOnCellSwitchIconFromHorizontalDimension(0, "Berg", null);
                // Summary text of the full report, read after the switch.
                FrameworkUnitTestAssertion.Assert(intersectionReportRVSP.ReportViewer.MatrixView.HasIntersectionTemplateSummaryMatching("Summary Test"),
                    $"Fail: Intersection Template summary is not matching to expected summary on intersectionReport, Expecting : 'Summary Test'");
                // Summary text of the limited report, read after its own switch.
                FrameworkUnitTestAssertion.Assert(intersectionReportWithLimitedItemRVSP.ReportViewer.MatrixView.HasIntersectionTemplateSummaryMatching("Intersection Summary"),
                    $"Fail: Intersection Template summary is not matching to expected summary on intersectionReportWithLimitedItem, Expecting : 'Intersection Summary'");


            });
        }

        /// <summary>
        /// Checks ordering and null handling of field dimensions: ascending, descending, custom and
        /// no sort, and nulls placed first, placed last or left out. It also checks percentage
        /// formatting of one cell. All five viewers are loaded and confirmed before any value is
        /// compared.
        /// </summary>
        [Test]
        public void FieldDimensionTest()
        {
            // Page holding the five field-dimension viewers.
            string pageName = "FieldDimensionTestPage";
            // Each viewer below is loaded and confirmed first; the values are compared afterwards.
            WebTestRunner.RunTest((driver) =>
            {
                // Page object for FieldDimensionTestPage.
                HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                // Portal spinner wait before the first lookup.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                //sortAScending
                ReportViewerPart sortingAscendingRVSP = homePage.GetComponentByID<ReportViewerPart>("ad62417a-eac1-4eb5-95cc-06806fa138f9");
                // Unlike BasicTest, each viewer waits for its own spinner after the mode is set
                // and before IsViewLoaded is checked.
                sortingAscendingRVSP.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // The viewer's spinner must be gone before its view is checked.
                sortingAscendingRVSP.ReportViewer.WaitUntilSpinnerGone();
                // Matrix view of the ascending viewer must be loaded.
                FrameworkUnitTestAssertion.Assert(sortingAscendingRVSP.ReportViewer.MatrixView.IsViewLoaded(),
                    $"Fail: Report viewer not loaded with Matrix View");

                //sortCustom
                ReportViewerPart formattingCustomRVSP = homePage.GetComponentByID<ReportViewerPart>("73deab1c-74b5-4ccc-8d80-534331a310d4");
                // This viewer supplies both the custom-order check and the no-sort check below.
                formattingCustomRVSP.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Spinner wait for the custom-order viewer.
                formattingCustomRVSP.ReportViewer.WaitUntilSpinnerGone();
                // Matrix view of the custom-order viewer must be loaded.
                FrameworkUnitTestAssertion.Assert(formattingCustomRVSP.ReportViewer.MatrixView.IsViewLoaded(),
                    $"Fail: Report viewer not loaded with Matrix View");

                //SortNone
                ReportViewerPart sortNoneRVSP = homePage.GetComponentByID<ReportViewerPart>("b331f882-cb10-481a-8357-4bb4856e1eb5");
                // Viewer whose horizontal dimension puts Null first and whose vertical dimension
                // leaves Null out.
                sortNoneRVSP.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Spinner wait for the sortNone viewer.
                sortNoneRVSP.ReportViewer.WaitUntilSpinnerGone();
                // Matrix view of the sortNone viewer must be loaded.
                FrameworkUnitTestAssertion.Assert(sortNoneRVSP.ReportViewer.MatrixView.IsViewLoaded(),
                    $"Fail: Report viewer not loaded with Matrix View");
                //Null
                ReportViewerPart nullBehavriorRight = homePage.GetComponentByID<ReportViewerPart>("573aada5-0616-480f-963b-48cf9577bfd3");
                // Viewer with Null sorted at the end.
                nullBehavriorRight.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Spinner wait for the Null-at-end viewer.
                nullBehavriorRight.ReportViewer.WaitUntilSpinnerGone();
                // Matrix view of the Null-at-end viewer must be loaded.
                FrameworkUnitTestAssertion.Assert(nullBehavriorRight.ReportViewer.MatrixView.IsViewLoaded(),
                    $"Fail: Report viewer not loaded with Matrix View");
                //Null
                ReportViewerPart nullBehavriorLeft = homePage.GetComponentByID<ReportViewerPart>("4d5f8387-91a2-48da-a26d-258020666ec6");
                // This viewer is used only for the percentage-format cell check below.
                nullBehavriorLeft.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Spinner wait for nullBehavriorLeft.
                nullBehavriorLeft.ReportViewer.WaitUntilSpinnerGone();
                // Matrix view of nullBehavriorLeft must be loaded.
                FrameworkUnitTestAssertion.Assert(nullBehavriorLeft.ReportViewer.MatrixView.IsViewLoaded(),
                    $"Fail: Report viewer not loaded with Matrix View");

                //Sorting testing
                string[] sortAsendingLeftDimension = { "Berg", "Fuchs", "Graf", "Holt" };
                // On the same report, the horizontal values run alphabetically (Berg, Fuchs, Graf,
                // Holt) and the vertical values in reverse alphabetical order (David, Clara, Ben,
                // Anna).
                FrameworkUnitTestAssertion.Assert(sortingAscendingRVSP.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(sortAsendingLeftDimension, 0),
                    $"Fail: Sorting as Ascending is not corrcet. Left horizontal dimension value is not in ascending order.");

                // Reverse alphabetical order expected on the vertical dimension of the ascending
                // viewer.
                string[] sortAsendingRightDimension = { "David", "Clara", "Ben", "Anna" };
                // Vertical check on the ascending viewer, level 0.
                FrameworkUnitTestAssertion.Assert(sortingAscendingRVSP.ReportViewer.MatrixView.HasVerticalDimensionValuesMatched(sortAsendingRightDimension, 0),
                    $"Fail: Sorting as Descending is not corrcet. Right vertical dimension value is not in descending order. ");


                //Testing Sorting as Custom
                FrameworkUnitTestAssertion.Assert(formattingCustomRVSP.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(new string[] { "Ben", "Clara", "David", "Anna" }, 0),
                    $"Fail: Sorting as Custom is not corrcet. Left horizontal value is not in the given custom order");
                // Testing Sorting as none
                FrameworkUnitTestAssertion.Assert(formattingCustomRVSP.ReportViewer.MatrixView.HasVerticalDimensionValuesMatched(new string[] { "False", "True" }, 0),
                    $"Fail: Sorting as None is not corrcet. Right vertical dimension value is not in correct order. ");


                // The cell must read exactly "1 %", with a space before the percent sign, so
                // changing how the percentage is formatted changes the result.
                FrameworkUnitTestAssertion.Assert(nullBehavriorLeft.ReportViewer.MatrixView.GetCellValue(1, 1) == "1 %",
                     $"Fail: values in cells are not displayed in percentage format, even after selecting " +
                     $"'percentage' as cell format. Expected '1 %', but getting'" +
                     $"{nullBehavriorLeft.ReportViewer.MatrixView.GetCellValue(1, 1)}' .");

                //testing Null behvior
                FrameworkUnitTestAssertion.Assert(sortNoneRVSP.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(new string[] { "Null", "Male", "Female" }, 0),
                      $"Fail: Null field behavior as 'Sort At Beginning' property not working correctly");
                // Null placement across the two viewers. sortNoneRVSP lists "Null" first on the
                // horizontal axis and leaves it out of its vertical axis, which has two entries.
                // nullBehavriorRight lists "Null" last.
                FrameworkUnitTestAssertion.Assert(nullBehavriorRight.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(new string[] { "Male", "Female","Null"}, 0),
                      $"Fail: Null field behavior as 'Sort At End' property not working correctly");
                // Only two vertical values are expected, because nulls are ignored on this axis.
                FrameworkUnitTestAssertion.Assert(sortNoneRVSP.ReportViewer.MatrixView.HasVerticalDimensionValuesMatched(new string[] { "Male", "Female" }, 0),
                      $"Fail: Null field behavior as 'Ignore' property not working correctly");

               
            });
        }


        /// <summary>
        /// Starts a flow synchronously before the page is opened, so the reports are built under
        /// that flow's effect. It then checks date-part dimension values at eight nested levels,
        /// and sorting and null handling on date dimensions. A second flow runs in finally whether
        /// or not an assertion fails.
        /// </summary>
        [Test]
        public void DateDimensionTest()
        {
            // The try/finally sits inside the lambda, so the closing flow runs while the session
            // from RunTest is still open.
            WebTestRunner.RunTest((driver) =>
            {
                // Everything after the first flow call sits inside try, so the closing flow in
                // finally runs even if the page or an assertion fails.
                try
                {
                    //firing flow for common test cases
                    FlowEngine.StartSyncFlow("e532fe3e-aa1d-11e9-9c93-902b34b3f4ae", null);
                    // The page is opened only after StartSyncFlow has returned.
                    HomePage homePage = new HomePage(driver, FOLDERID, "DateDimensionTestPage");
                    // Spinner wait before the three lookups.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    //sortAScending
                    ReportViewerPart simpleDateDimensionReport = homePage.GetComponentByID<ReportViewerPart>("ad62417a-eac1-4eb5-95cc-06806fa138f9");
                    // Same load-and-confirm sequence as in FieldDimensionTest: set the mode, wait
                    // for the spinner, then check IsViewLoaded.
                    simpleDateDimensionReport.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                    // Spinner wait for the simple date viewer.
                    simpleDateDimensionReport.ReportViewer.WaitUntilSpinnerGone();
                    // Matrix view of the simple date viewer must be loaded.
                    FrameworkUnitTestAssertion.Assert(simpleDateDimensionReport.ReportViewer.MatrixView.IsViewLoaded(),
                        $"Fail: Report viewer not loaded with Matrix View");

                    //sortAScending
                    ReportViewerPart sortAscendingReport = homePage.GetComponentByID<ReportViewerPart>("3f6675e9-336b-4a76-8296-900b17883445");
                    // This viewer supplies the ascending, descending and ignore-null checks.
                    sortAscendingReport.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                    // Spinner wait for sortAscendingReport.
                    sortAscendingReport.ReportViewer.WaitUntilSpinnerGone();
                    // Matrix view of sortAscendingReport must be loaded.
                    FrameworkUnitTestAssertion.Assert(sortAscendingReport.ReportViewer.MatrixView.IsViewLoaded(),
                        $"Fail: Report viewer not loaded with Matrix View");

                    //Null Beahvior
                    ReportViewerPart sortNoneReport = homePage.GetComponentByID<ReportViewerPart>("05718955-273a-4df9-9455-a6ad8d58adc7");
                    // This viewer supplies the null-at-end and null-at-beginning checks.
                    sortNoneReport.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                    // Spinner wait for sortNoneReport.
                    sortNoneReport.ReportViewer.WaitUntilSpinnerGone();
                    // Matrix view of sortNoneReport must be loaded.
                    FrameworkUnitTestAssertion.Assert(sortNoneReport.ReportViewer.MatrixView.IsViewLoaded(),
                        $"Fail: Report viewer not loaded with Matrix View");
                    //checking horizaontal dimension's values.
                    string[] yearTypeHValues = { "1992", "1995", "2017", "1987" };
                    // Each array has four entries, one per horizontal value, and they line up by
                    // index across levels. The first value reads 1992, January, Wednesday, " 1", "
                    // 17", "1", "1", "Jan 92" down levels 0 to 7. Duplicates such as the two
                    // "Tuesday" entries are expected.
                    string[] monthTypeHValues = { "January", "November", "December", "March" };
                    string[] weekTypeHValues = { "Wednesday", "Saturday", "Tuesday", "Tuesday" };
                    // Day-of-month and hour values carry a leading space as written here, and that
                    // space is part of what gets compared.
                    string[] dayOfMonthTypeHValues = { " 1", " 11", " 26", " 17" };
                    string[] hourTypeHValues = { " 17", " 17", " 17", " 17" };
                    // Week values without a leading space, one per horizontal value.
                    string[] weekTypeHValues2 = { "1", "45", "52", "12" };
                    // Week-of-month values, one per horizontal value.
                    string[] weekOfMonthTypeHValues = { "1", "2", "5", "3" };
                    // Month-and-year labels; each combines the month at level 1 with the last two
                    // digits of the year at level 0.
                    string[] monthAndYearTypeHValues = { "Jan 92", "Nov 95", "Dec 17", "Mar 87" };

                    // Level arguments 0 to 7 walk down the nested horizontal date dimensions, one
                    // assertion per level.
                    FrameworkUnitTestAssertion.Assert(simpleDateDimensionReport.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(yearTypeHValues, 0),
                        $"Fail: 'Year' type horizontal dimension value on simpleDateDimensionReport is not matching at level 0.");
                    // Level 1: month names.
                    FrameworkUnitTestAssertion.Assert(simpleDateDimensionReport.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(monthTypeHValues, 1),
                       $"Fail: 'Month' type horizontal dimension value on simpleDateDimensionReport is not matching at level 1.");
                    // Level 2: day of week.
                    FrameworkUnitTestAssertion.Assert(simpleDateDimensionReport.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(weekTypeHValues, 2),
                       $"Fail: 'Day Of Week' type horizontal dimension value on simpleDateDimensionReport is not matching at level 2.");
                    // Level 3: day of month.
                    FrameworkUnitTestAssertion.Assert(simpleDateDimensionReport.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(dayOfMonthTypeHValues, 3),
                       $"Fail: 'Day of Month' type horizontal dimension value on simpleDateDimensionReport is not matching at level 3.");
                    // Level 4: hour.
                    FrameworkUnitTestAssertion.Assert(simpleDateDimensionReport.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(hourTypeHValues, 4),
                      $"Fail: 'Hour' type horizontal dimension value on simpleDateDimensionReport is not matching at level 4.");
                    // Level 5: week.
                    FrameworkUnitTestAssertion.Assert(simpleDateDimensionReport.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(weekTypeHValues2, 5),
                       $"Fail: 'Week' type horizontal dimension value on simpleDateDimensionReport is not matching at level 5.");
                    // Level 6: week of month.
                    FrameworkUnitTestAssertion.Assert(simpleDateDimensionReport.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(weekOfMonthTypeHValues, 6),
                      $"Fail: 'Week of Month' type horizontal dimension value on simpleDateDimensionReport is not matching at level 6.");
                    // Level 7: month and year.
                    FrameworkUnitTestAssertion.Assert(simpleDateDimensionReport.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(monthAndYearTypeHValues, 7),
                       $"Fail: 'Month And Year' type horizontal dimension value on simpleDateDimensionReport is not matching at level 7.");

                    
                    //Testing Sorting as Ascending
                    FrameworkUnitTestAssertion.Assert(sortAscendingReport.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(new string[] { "1976", "1994", "1999" }, 0),
                        $"Fail: Sorting as Ascending is not corrcet. Left horizontal dimension value is not in ascending order.");
                    // Testing Sorting as Descending
                    FrameworkUnitTestAssertion.Assert(sortAscendingReport.ReportViewer.MatrixView.HasVerticalDimensionValuesMatched(new string[] { "1999", "1994", "1976" }, 0),
                        $"Fail: Sorting as Descending is not corrcet. Right vertical dimension value is not in descending order. ");
                    // Testing Sorting as none
                    FrameworkUnitTestAssertion.Assert(simpleDateDimensionReport.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(new string[] { "1992", "1995", "2017", "1987" }, 0),
                        $"Fail: Sorting as None is not corrcet. Left horizontal dimension value is not in correct order. ");


                    //test null Behavior
                    FrameworkUnitTestAssertion.Assert(sortNoneReport.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(new string[] {"1994", "1999","1976","Null"}, 0), 
                          $"Fail: Null field behavior as 'Sort At End' property not working correctly");
                    // The null label differs between axes: "Null Values" leads the vertical list,
                    // while "Null" ends the horizontal list of the same report. Non-null values
                    // keep their order (1994, 1999, 1976) on both axes.
                    FrameworkUnitTestAssertion.Assert(sortNoneReport.ReportViewer.MatrixView.HasVerticalDimensionValuesMatched(new string[] { "Null Values", "1994", "1999","1976"},0),
                          $"Fail: Null field behavior as 'Sort At Beginning' property not working correctly");
                    // The ascending report's vertical axis lists three years and no null entry.
                    FrameworkUnitTestAssertion.Assert(sortAscendingReport.ReportViewer.MatrixView.HasVerticalDimensionValuesMatched(new string[] { "1999", "1994","1976"}, 0),
                         $"Fail: Null field behavior as 'Ignore' property not working correctly");


                }
                finally
                {
                    // Resetting Fake Date
                    FlowEngine.StartSyncFlow("55b5f649-aa1f-11e9-9c93-902b34b3f4ae", null);
                }

            });

        }

        /// <summary>
        /// Starts a flow, then checks aging dimensions. It reads bucket labels and counts on three
        /// reports, drills into one bucket to compare the names against its count, and runs a
        /// second flow in finally. One report uses fixed past-day buckets; the other two order
        /// newest-first and oldest-first with before and after buckets.
        /// </summary>
        [Test]
        public void AgingDimensionTest()
        {
            // Page holding the three aging viewers.
            string pageName = "AgingDimensionTestPage";
            // The try/finally sits inside the lambda, so the closing flow runs in the same
            // session.
            WebTestRunner.RunTest((driver) =>
            {
                // The first flow is started inside try, so the closing flow in finally runs even
                // if starting it or any later step throws.
                try
                {
                    //firing flow for common test cases
                    FlowExecutionStateInstruction flowExecutionStateInstruction = FlowEngine.Start("4ac8991c-4f66-11e8-9c26-902b34b80ee3", null);
                    // The page is opened only after FlowEngine.Start has returned.
                    HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                    // Spinner wait before the lookups.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    // Each ID picks one of the three aging viewers on this page. The same ID
                    // strings also appear on other pages used in this class; each lookup is made
                    // on the page just opened.
                    ReportViewerPart agingReport = homePage.GetComponentByID<ReportViewerPart>("f7ffa99d-f5c6-4eda-a80d-f59799566c82");
                    ReportViewerPart newFirstAgingDimensionReport = homePage.GetComponentByID<ReportViewerPart>("ad62417a-eac1-4eb5-95cc-06806fa138f9");
                    ReportViewerPart oldFirstAgingDimensionReport = homePage.GetComponentByID<ReportViewerPart>("13e19761-c623-400c-ba0b-bd1d42d49563");

                    // All three viewers are set to Matrix before any MatrixView read.
                    newFirstAgingDimensionReport.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                    // Matrix mode for the oldest-first viewer.
                    oldFirstAgingDimensionReport.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                    // Matrix mode for the viewer with fixed past-day buckets.
                    agingReport.ReportViewer.ReportViewMode = ReportViewMode.Matrix;

                    //testing horizantal dimension's value on report design
                    string[] HorizontalValues = { "-6.00:00:00", "-4.00:00:00" };
                    // Bucket labels use TimeSpan's constant format [-]d.hh:mm:ss, so "-6.00:00:00"
                    // is minus six days.
                    FrameworkUnitTestAssertion.Assert(agingReport.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(HorizontalValues, 0),
                        $"Fail: Horizontal dimensions value is not, displaying as expected on agingDimensionReport, " +
                        $"when applying following properties: 'Current Data Time(as end of Day)','In Past 6 Days And 4 Days'");

                    // The six-day bucket holds 2 and the four-day bucket holds 3.
                    FrameworkUnitTestAssertion.Assert(agingReport.ReportViewer.MatrixView.GetCellValue(0, 0) =="2",
                    $"Fail: Expected value for '-6.00:00:00' first row as '2', but getting '{agingReport.ReportViewer.MatrixView.GetCellValue(0, 0)}'");
                    // Cell (1, 0) belongs to the four-day bucket and is expected to hold 3.
                    FrameworkUnitTestAssertion.Assert(agingReport.ReportViewer.MatrixView.GetCellValue(1, 0) =="3",
                        $"Fail: Expected value for '-4.00:00:00' second row as '3', but getting '{agingReport.ReportViewer.MatrixView.GetCellValue(1, 0)}'");

                    // Clicking (1, 0), the bucket that holds 3, should give a drill grid with
                    // three names. AssertColumnValues below lists exactly three.
                    agingReport.ReportViewer.MatrixView.ClickOnDataCell(1, 0);

                    // Caption expected for the four-day bucket's dialog.
                    DrillReportDialog drillDialog = new DrillReportDialog(homePage,
                        "All Dimension x -4.00:00:00 data");
                    // The dialog's part is set to Grid before its GridView is used.
                    drillDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    // Employee Name is at index 0, which matches the column index passed to
                    // AssertColumnValues.
                    string[] columns = { "Employee Name", "Dob", "City" };
                    drillDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(columns,
                        "Fail: Drilldown : Grid view don't have expected column name in expected sequance");

                    string[] peopleName = { "Ethan", "Frank", "George" };
                    // The three expected names match the count of 3 in the clicked cell.
                    drillDialog.ReportViewerPart.GridView.AssertColumnValues("Employee Name", 0, peopleName,
                        "Fail : RVSP : 'Email Address' column values are not matching with expected values in drillDialog of second row of agingDimensionReport.", 2);
                    // Closed before the remaining reports are checked.
                    drillDialog.Close();

                    // Newest-first order: "after", the two-day bucket, then "before".
                    string[] horizontalValue1 = { "after","-2.00:00:00","before" };
                    FrameworkUnitTestAssertion.Assert(newFirstAgingDimensionReport.ReportViewer.MatrixView.
                        HasHorizontalDimensionValuesMatched(horizontalValue1, 0),
                        $"Fail: Horizontal dimensions value is not displaying as expected on newFirstAgingDimensionReport, " +
                        $"when applying following properties :'Newest To oldest',  'Current Data Time','In Past 2 Days', 'Put In other(after)',Put In other(before)");
                    // Counts 1, 1 and 4 for after, the two-day bucket and before, which add up to
                    // 6.
                    FrameworkUnitTestAssertion.Assert(newFirstAgingDimensionReport.ReportViewer.MatrixView.GetCellValue(0, 0) == "1",
                        $"Fail: Expected value for 'after'  first row as '1', but getting '{newFirstAgingDimensionReport.ReportViewer.MatrixView.GetCellValue(0, 0)}'");
                    // The two-day bucket is expected to hold "1".
                    FrameworkUnitTestAssertion.Assert(newFirstAgingDimensionReport.ReportViewer.MatrixView.GetCellValue(1, 0) == "1",
                        $"Fail: Expected value for '- 2.00:00:00' second row as '1', but getting '{newFirstAgingDimensionReport.ReportViewer.MatrixView.GetCellValue(1, 0)}'");
                    // The "before" bucket is expected to hold "4".
                    FrameworkUnitTestAssertion.Assert(newFirstAgingDimensionReport.ReportViewer.MatrixView.GetCellValue(2, 0) == "4",
                        $"Fail: Expected value for 'before' third row as '4', but getting '{newFirstAgingDimensionReport.ReportViewer.MatrixView.GetCellValue(2, 0)}'");

                    // Oldest-first labels are the reverse of the newest-first order: before, the
                    // in-future bucket, then after.
                    string[] horizontalValue2 = { "Before 2Days", "InFuture: 2Days", "After 2Days" };
                    FrameworkUnitTestAssertion.Assert(oldFirstAgingDimensionReport.ReportViewer.MatrixView.
                        HasHorizontalDimensionValuesMatched(horizontalValue2, 0),
                        $"Fail: Horizontal dimensions value is not displaying as expected on oldFirstAgingDimensionReport " +
                        $"when applying following properties :'Oldest To Newes',  'Current Data Time(as begining of Day)','In Future 2 Days(InFuture: 2Days)', 'Put In other(After 2Days)',Put In other(Before 2Days)");
                    // Counts 4, 1 and 1 follow the label order above, and add up to 6.
                    FrameworkUnitTestAssertion.Assert(oldFirstAgingDimensionReport.ReportViewer.MatrixView.GetCellValue(0, 0) == "4",
                        $"Fail: Expected value for 'Before 2Days'  first row as '4', but getting '{oldFirstAgingDimensionReport.ReportViewer.MatrixView.GetCellValue(0, 0)}'");
                    // The in-future bucket is expected to hold "1".
                    FrameworkUnitTestAssertion.Assert(oldFirstAgingDimensionReport.ReportViewer.MatrixView.GetCellValue(1, 0) == "1",
                        $"Fail: Expected value for 'InFuture: 2Days' second row as '1', but getting '{oldFirstAgingDimensionReport.ReportViewer.MatrixView.GetCellValue(1, 0)}'");
                    // The "After 2Days" bucket is expected to hold "1".
                    FrameworkUnitTestAssertion.Assert(oldFirstAgingDimensionReport.ReportViewer.MatrixView.GetCellValue(2, 0) == "1",
                        $"Fail: Expected value for 'After 2Days' third row as '1', but getting '{oldFirstAgingDimensionReport.ReportViewer.MatrixView.GetCellValue(2, 0)}'");


                }
                finally
                {
                    // Resetting Fake Date
                    FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb", null);
                }
            });


        }
        /// <summary>
        /// Checks numeric range buckets. Each bucket is followed by a percent column, and the test
        /// reads the counts, their share of the total, and the descending and unsorted orders of
        /// the range labels on a second viewer.
        /// </summary>
        [Test]
        public void NumericRangeDimensionTest()
        {
            // Page holding the two range viewers.
            string pageName = "NumericRangeDimensionTestPage";
            // Runs in its own browser session given by RunTest.
            WebTestRunner.RunTest((driver) =>
            {
                // Page object for NumericRangeDimensionTestPage.
                HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                // Spinner wait before the lookups.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Same ID string as one of the aging viewers, looked up here on the numeric range
                // page.
                ReportViewerPart numericRangeRightRVSP = homePage.GetComponentByID<ReportViewerPart>("f7ffa99d-f5c6-4eda-a80d-f59799566c82");

                // Mode, spinner wait and load check, in that order.
                numericRangeRightRVSP.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Spinner wait for the range viewer.
                numericRangeRightRVSP.ReportViewer.WaitUntilSpinnerGone();
                // Matrix view of the range viewer must be loaded.
                FrameworkUnitTestAssertion.Assert(numericRangeRightRVSP.ReportViewer.MatrixView.IsViewLoaded(),
                    $"Fail: Report viewer not loaded with Matrix View");

                // This viewer holds descending range labels on its horizontal axis and unsorted
                // labels on its vertical axis. It uses word labels such as "Less Than 25" instead
                // of the symbols used on the other viewer.
                ReportViewerPart sortNoneRVSP = homePage.GetComponentByID<ReportViewerPart>("efcd6d66-7275-43ac-8362-4d1f0b882024");
                // Matrix mode for the sortNone range viewer.
                sortNoneRVSP.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Spinner wait for the sortNone range viewer.
                sortNoneRVSP.ReportViewer.WaitUntilSpinnerGone();
                // Matrix view of the sortNone range viewer must be loaded.
                FrameworkUnitTestAssertion.Assert(sortNoneRVSP.ReportViewer.MatrixView.IsViewLoaded(),
                    $"Fail: Report viewer not loaded with Matrix View");


                // Eight entries alternating range and "Percent", so cell indices also alternate.
                // Index 0 holds the count for <25, index 1 its percent, index 2 the count for 25 -
                // 27, and so on.
                string[] horizontalDValue = { "<25", "Percent", "25 - 27", "Percent", "27 - 30", "Percent",">30", "Percent"};
                FrameworkUnitTestAssertion.Assert(numericRangeRightRVSP.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(horizontalDValue, 0),
                    $"Fail: Horizontal dimension's range values are not displaying as expected on numericRangeReport, " +
                    $"when applying following properties :'Ascending',  'Start :- 25',' End - 27', 'Put In other(<25)',Put In other(>27)");

                // Counts 1, 2, 2 and 0 add up to 5, so the percents are 1/5 = 0.20 and 2/5 = 0.40.
                // The format specifier P multiplies by 100 and uses the current culture's percent
                // pattern. Expected text is built with that same formatting, so it matches only
                // when the page renders the share in the same culture.
                FrameworkUnitTestAssertion.Assert(numericRangeRightRVSP.ReportViewer.MatrixView.GetCellValue(0, 0) == "1",
                        $"Fail: Expected count for  '<25' range value as '1', but getting '{numericRangeRightRVSP.ReportViewer.MatrixView.GetCellValue(0, 0)}'");
                // Percent cell for <25, expected to match 0.20 formatted with P.
                FrameworkUnitTestAssertion.Assert(numericRangeRightRVSP.ReportViewer.MatrixView.GetCellValue(1, 0) == $"{0.20:P}",
                        $"Fail: Expected percentage of total data present in report comes into '<25' Age range value as '{0.20:P}', but getting '{numericRangeRightRVSP.ReportViewer.MatrixView.GetCellValue(1, 0)}'");
                // Count for 25 - 27, expected "2".
                FrameworkUnitTestAssertion.Assert(numericRangeRightRVSP.ReportViewer.MatrixView.GetCellValue(2, 0) == "2",
                        $"Fail: Expected count for  '25 - 27' Age range value as '2', but getting '{numericRangeRightRVSP.ReportViewer.MatrixView.GetCellValue(2, 0)}'");
                // Percent cell for 25 - 27, expected to match 0.40 formatted with P.
                FrameworkUnitTestAssertion.Assert(numericRangeRightRVSP.ReportViewer.MatrixView.GetCellValue(3, 0) == $"{ 0.40:P}",
                         $"Fail: Expected percentage of total data present in report comes into '25 - 27' Age range value as '{0.40:P}', but getting '{numericRangeRightRVSP.ReportViewer.MatrixView.GetCellValue(3, 0)}'");
                // Count for 27 - 30, expected "2".
                FrameworkUnitTestAssertion.Assert(numericRangeRightRVSP.ReportViewer.MatrixView.GetCellValue(4, 0) == "2",
                         $"Fail: Expected count for  '27 - 30' Age range value as '2', but getting '{numericRangeRightRVSP.ReportViewer.MatrixView.GetCellValue(4, 0)}'");
                // Percent cell for 27 - 30, also 0.40.
                FrameworkUnitTestAssertion.Assert(numericRangeRightRVSP.ReportViewer.MatrixView.GetCellValue(5, 0) == $"{0.40:P}",
                        $"Fail: Expected percentage of total data present in report comes into '27 - 30' Age range value as '{0.40:P}', but getting '{numericRangeRightRVSP.ReportViewer.MatrixView.GetCellValue(5, 0)}'");
                // Count for >30, expected "0"; its percent cell is not checked.
                FrameworkUnitTestAssertion.Assert(numericRangeRightRVSP.ReportViewer.MatrixView.GetCellValue(6, 0) == "0",
                         $"Fail: Expected count for '>30' Age range value as '0', but getting '{numericRangeRightRVSP.ReportViewer.MatrixView.GetCellValue(6, 0)}'");
              
                //Testing Sorting as Descending
                FrameworkUnitTestAssertion.Assert(sortNoneRVSP.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(new string[] { "Greater Than 30", "27 - 30", "25 - 27", "Less Than 25" }, 0),
                    $"Fail: Sorting as Descending is not corrcet. Left horizonatal dimension value is not in descending order.");
                // Testing Sorting as none
                FrameworkUnitTestAssertion.Assert(sortNoneRVSP.ReportViewer.MatrixView.HasVerticalDimensionValuesMatched(new string[] { "Less Than 25", "25 - 27", "27 - 30", "Greater Than 30" }, 0),
                    $"Fail: Sorting as None is not corrcet. Right vertical dimension value is not in correct order.");

            });


        }

        /// <summary>
        /// Checks summary dimensions: the title and count of a single-condition summary, the label
        /// level above two complementary conditions, and a drill into the Age = 22 cell. The last
        /// count is read only after the drill dialog has been closed.
        /// </summary>
        [Test]
        public void SummaryAndLabelDimensionTest()
        {
            // Page holding the two summary viewers.
            string pageName = "SummaryDimensionTestPage";
            // Runs in its own browser session given by RunTest.
            WebTestRunner.RunTest((driver) =>
            {
                // Page object for SummaryDimensionTestPage.
                HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                // Spinner wait before the lookups.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Same ID string as used on the aging and range pages, looked up on this page.
                ReportViewerPart summaryDimensionRVSP = homePage.GetComponentByID<ReportViewerPart>("f7ffa99d-f5c6-4eda-a80d-f59799566c82");
                // Viewer with a label dimension above its summary values.
                ReportViewerPart summaryLabelDimensionRVSP = homePage.GetComponentByID<ReportViewerPart>("9c728347-c459-4073-aa74-0d69beff1762");

                // Both viewers are set to Matrix before any MatrixView read.
                summaryDimensionRVSP.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Matrix mode for the labelled summary viewer.
                summaryLabelDimensionRVSP.ReportViewer.ReportViewMode = ReportViewMode.Matrix;

                // testing title of summeryDimension
                string[] sDValues = { "LastName = Graf" };
                // The summary title is the single horizontal value at level 0.
                FrameworkUnitTestAssertion.Assert(summaryDimensionRVSP.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(sDValues, 0),
                        $"Fail: Title of summeryDimension on Horizontal dimension is not matching to expected:'LastName = Graf'");
                // Two rows satisfy the Graf summary.
                FrameworkUnitTestAssertion.Assert(summaryDimensionRVSP.ReportViewer.MatrixView.GetCellValue(0, 0) == "2",
                         $"Fail: Expected summeriesData count for 'LastName = Graf' as '2', but getting '{summaryDimensionRVSP.ReportViewer.MatrixView.GetCellValue(0, 0)}'");


               //testing label and other of summery label Dimensions
               FrameworkUnitTestAssertion.Assert(summaryLabelDimensionRVSP.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(new string[] {"Summarizing Data Based on 'Age'" }, 0),
                        $"Fail: Title given by LabelDimension on summeryDimensionReportWithLabel is not matching to expected: Summarizing Data Based on 'Age' ");
                // The label sits at level 0 and the two summary values at level 1. Their counts of
                // 1 and 4 split a total of 5.
                string[] sLDValues = { "Age = 22", "Age != 22" };
                // Level 1 must list the two complementary summaries in this order.
                FrameworkUnitTestAssertion.Assert(summaryLabelDimensionRVSP.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(sLDValues, 1),
                        $"Fail: Title of summeryDimensionReportWithOther on Horizontal dimension is not matching to expected:'Age = 22','Age != 22'");
                // Age = 22 cell is expected to hold "1".
                FrameworkUnitTestAssertion.Assert(summaryLabelDimensionRVSP.ReportViewer.MatrixView.GetCellValue(0, 0) == "1",
                         $"Fail: Expected summeriesData count for 'Age = 22' as '1', but getting '{summaryLabelDimensionRVSP.ReportViewer.MatrixView.GetCellValue(0, 0)}'");
                // Cell (0, 0) holds the count of 1, so its drill grid should show one Age value of
                // 22.
                summaryLabelDimensionRVSP.ReportViewer.MatrixView.ClickOnDataCell(0, 0);
                // Caption joins the label and the summary value clicked.
                DrillReportDialog drillDialog = new DrillReportDialog(homePage,
                    "All Dimension x Summarizing Data Based on 'Age' > Age = 22 data");
                // Grid mode for the dialog's viewer part.
                drillDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                // Age is at index 2, which matches the index passed below.
                string[] columns = { "First Name", "Last Name", "Age", "Date Of Birth", "Height" };
                drillDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(columns,
            "Fail: Drilldown : Grid view don't have expected column name in expected sequance");
                // ColumnHasExpectedValuesWithWait returns a bool that is wrapped in Assert, unlike
                // AssertColumnValues, which asserts on its own.
                FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Age", 2, new string[] { "22" }, true),
                    $"Fail : Drilldown : Correct value on drillDown under age column is not displayed, expected '22'");
                // The dialog is closed before the second summary cell is read.
                drillDialog.Close();
                // The complement, Age != 22, is expected to hold "4".
                FrameworkUnitTestAssertion.Assert(summaryLabelDimensionRVSP.ReportViewer.MatrixView.GetCellValue(1, 0) == "4",
                         $"Fail: Expected summeriesData count for 'Age != 22' as '4', but getting '{summaryLabelDimensionRVSP.ReportViewer.MatrixView.GetCellValue(1, 0)}'");
            });
        }

        /// <summary>
        /// Checks calculated dimensions. It compares names and formatted results, collapses a field
        /// dimension nested under one, and compares total cells for distribution and intersection
        /// grouping. The expected numbers agree with each other: count 5, sum 134, average 26.8 in
        /// one report; count 4, sum 8065, average 2016.25 in another.
        /// </summary>
        [Test]
        public void CalculatedDimensionTest()
        {
            // Page holding the four calculated-dimension viewers.
            string pageName = "CalCDimensionTestPage";
            // Runs in its own browser session given by RunTest.
            WebTestRunner.RunTest((driver) =>
            {
                // Page object for CalCDimensionTestPage.
                HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                // Spinner wait before the lookups.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //Loading Matrix View.
                ReportViewerPart calcDimensionRVSP = homePage.GetComponentByID<ReportViewerPart>("ad62417a-eac1-4eb5-95cc-06806fa138f9");
                // Each viewer's mode is set straight after its lookup.
                calcDimensionRVSP.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Viewer with a field dimension nested under a calculated one.
                ReportViewerPart calcDimensionWithNestedDimensionRVSP = homePage.GetComponentByID<ReportViewerPart>("1d414a1d-67e7-43ed-a58b-31097e34795c");
                // Matrix mode for the nested-dimension viewer.
                calcDimensionWithNestedDimensionRVSP.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Viewer grouped by distribution, used for the total checks below.
                ReportViewerPart calcDimensionAndGroupingTypeDistributionRVSP = homePage.GetComponentByID<ReportViewerPart>("2b6de97c-fee7-4ad3-88fe-cc404790771c");
                // Matrix mode for the distribution viewer.
                calcDimensionAndGroupingTypeDistributionRVSP.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Viewer grouped by intersection.
                ReportViewerPart calcDimensionAndGroupingTypeIntersectionRVSP = homePage.GetComponentByID<ReportViewerPart>("fe8e4fcd-d4f9-4eb4-ae89-50ab046fba62");
                // Matrix mode for the intersection viewer.
                calcDimensionAndGroupingTypeIntersectionRVSP.ReportViewer.ReportViewMode = ReportViewMode.Matrix;

                //Testing calculationName and decimalSpace
                string[] calDimension = { "Age Count (Default Decimal Places)", "Age Sum (With Zero Decimal)", "Average Age (With Four Decimal Places)",
                "Minimum Age (With 9 Decimal Places)","Maximum Age (With 2 Decimal Places)", "Median Of Age (With 5 Decimal Places)",
                "Count of Age (With Default Decimal Places)"};
                // string.Join puts the names into the message, two spaces apart.
                FrameworkUnitTestAssertion.Assert(calcDimensionRVSP.ReportViewer.MatrixView.HasHorizontalDimensionValuesMatched(calDimension, 0),
                        $"Fail: Title given to CalcDimensions on Horizontal dimension is not matching to expected:" + string.Join("  " ,calDimension));
                // P multiplies by 100, so the count 5 renders as 500 with two decimals in the
                // current culture's percent pattern.
                FrameworkUnitTestAssertion.Assert(calcDimensionRVSP.ReportViewer.MatrixView.GetCellValue(0, 0) == $"{5:P} is a Percent",
                        $"Fail: Expected Age Count with Default Decimal Places as Percent on calCDimensionReport as '{5:P} is a Percent', but getting '{calcDimensionRVSP.ReportViewer.MatrixView.GetCellValue(0, 0)}'");

                // 134 + " is a Number" is integer-to-string concatenation, giving "134 is a
                // Number".
                FrameworkUnitTestAssertion.Assert(calcDimensionRVSP.ReportViewer.MatrixView.GetCellValue(1, 0) == 134 +" is a Number",
                        $"Fail: Expected Age Sum with With Zero Decimal as Number on calCDimensionReport as '134 is a Number', but getting '{calcDimensionRVSP.ReportViewer.MatrixView.GetCellValue(1, 0)}'");

                // The average matches the sum: 134 / 5 = 26.8, shown with four decimals as
                // $26.8000. The minimum 22, maximum 30 and median 27 then each use their own
                // decimal count.
                FrameworkUnitTestAssertion.Assert(calcDimensionRVSP.ReportViewer.MatrixView.GetCellValue(2, 0) == "$26.8000 is a Currency",
                        $"Fail: Expected Average Age with Four Decimal Places as Currency on calCDimensionReport as '$26.8000 is a Currency', but getting '{calcDimensionRVSP.ReportViewer.MatrixView.GetCellValue(2, 0)}'");

                // Minimum age with nine decimals.
                FrameworkUnitTestAssertion.Assert(calcDimensionRVSP.ReportViewer.MatrixView.GetCellValue(3, 0) == "$22.000000000 is a Currency",
                        $"Fail: Expected Minimum Age with Nine Decimal Places as Currency on calCDimensionReport as '$22.000000000 is a Currency', but getting '{calcDimensionRVSP.ReportViewer.MatrixView.GetCellValue(3, 0)}'");

                // Maximum age with two decimals.
                FrameworkUnitTestAssertion.Assert(calcDimensionRVSP.ReportViewer.MatrixView.GetCellValue(4, 0) == "$30.00 is a Currecy",
                        $"Fail: Expected Maximum Age with Two Decimal Places as Currency on calCDimensionReport as '$30.00 is a Currecy', but getting '{calcDimensionRVSP.ReportViewer.MatrixView.GetCellValue(4, 0)}'");

                // Median with five decimals.
                FrameworkUnitTestAssertion.Assert(calcDimensionRVSP.ReportViewer.MatrixView.GetCellValue(5, 0) == "27.00000 is a Number",
                        $"Fail: Expected Median of Age with Five Decimal Places as Number on calCDimensionReport as '27.00000 is a Number', but getting '{calcDimensionRVSP.ReportViewer.MatrixView.GetCellValue(5, 0)}'");

                // Count 5 shown with two decimals under the fixed format.
                FrameworkUnitTestAssertion.Assert(calcDimensionRVSP.ReportViewer.MatrixView.GetCellValue(6, 0) == $"5.00 has a Fixed Format",
                        $"Fail: Expected Count of Age with Default Decimal Places as Fixed on calCDimensionReport as '5.00 has a Fixed Format', but getting '{calcDimensionRVSP.ReportViewer.MatrixView.GetCellValue(6, 0) }'");

                //Nested Dimension testing
                FrameworkUnitTestAssertion.Assert(calcDimensionWithNestedDimensionRVSP.ReportViewer.MatrixView.HasChildOfVerticalDimensionVisible(0, "Count  Of First Name", "Fuchs","1"),
                    $"Fail:  Value as 'Fuchs' of Nested Field Dimension under calc dimension is not visible");
                // The cell name contains two spaces between "Count" and "Of". It must match as
                // written for both the visibility check and the click.
                calcDimensionWithNestedDimensionRVSP.ReportViewer.MatrixView.ClickOnExpandCollapseIconFromVerticalCell(0, "Count  Of First Name");
                // After the collapse, "Fuchs" must no longer be visible under its parent.
                FrameworkUnitTestAssertion.Assert(!calcDimensionWithNestedDimensionRVSP.ReportViewer.MatrixView.HasChildOfVerticalDimensionVisible(0, "Count  Of First Name", "Fuchs", "1"),
                   $"Fail:  Value as 'Fuchs' of Nested Field Dimension under calc dimension is still visible, even after clicking on collapse icon of its parent dimesion");

                //CalcDimension Types testing on Totals and rows and columns(based on calctype)
                FrameworkUnitTestAssertion.Assert(calcDimensionAndGroupingTypeDistributionRVSP.ReportViewer.MatrixView.GetCellValue(4, 0)=="4",
                    $"Fail: Not getting expected total of Mfg Year as type 'Count', expected '4' but getting '" + calcDimensionAndGroupingTypeDistributionRVSP.ReportViewer.MatrixView.GetCellValue(4, 0) + "'");
                // The totals fit four years: for example 2014, 2016, 2017 and 2018 give count 4,
                // sum 8065, average 8065 / 4 = 2016.25, minimum 2014, maximum 2018 and median
                // (2016 + 2017) / 2 = 2016.5.
                FrameworkUnitTestAssertion.Assert(calcDimensionAndGroupingTypeDistributionRVSP.ReportViewer.MatrixView.GetCellValue(4, 1) == "8065",
                    $"Fail: Not getting expected total of Mfg Year as type 'Sum', expected '8065' but getting " + calcDimensionAndGroupingTypeDistributionRVSP.ReportViewer.MatrixView.GetCellValue(4,1 )+ "'");
                // Average total, expected "2016.25".
                FrameworkUnitTestAssertion.Assert(calcDimensionAndGroupingTypeDistributionRVSP.ReportViewer.MatrixView.GetCellValue(4, 2) == "2016.25",
                   $"Fail: Not getting expected total of Mfg Year as type 'Average', expected '2016.25' but getting " + calcDimensionAndGroupingTypeDistributionRVSP.ReportViewer.MatrixView.GetCellValue(4, 2) + "'");
                // Minimum total, expected "2014".
                FrameworkUnitTestAssertion.Assert(calcDimensionAndGroupingTypeDistributionRVSP.ReportViewer.MatrixView.GetCellValue(4, 3) == "2014",
                   $"Fail: Not getting expected total of Mfg Year as type 'Minimum', expected '2014' but getting " + calcDimensionAndGroupingTypeDistributionRVSP.ReportViewer.MatrixView.GetCellValue(4,3) + "'");
                // Maximum total, expected "2018".
                FrameworkUnitTestAssertion.Assert(calcDimensionAndGroupingTypeDistributionRVSP.ReportViewer.MatrixView.GetCellValue(4, 4) == "2018",
                    $"Fail: Not getting expected total of Mfg Year as type 'Maximum', expected '2019' but getting " + calcDimensionAndGroupingTypeDistributionRVSP.ReportViewer.MatrixView.GetCellValue(4, 4) + "'");
                // Median total, expected "2016.5".
                FrameworkUnitTestAssertion.Assert(calcDimensionAndGroupingTypeDistributionRVSP.ReportViewer.MatrixView.GetCellValue(4,5 ) == "2016.5",
                    $"Fail: Not getting expected total of Mfg Year as type 'Median', expected '2016.5' but getting " + calcDimensionAndGroupingTypeDistributionRVSP.ReportViewer.MatrixView.GetCellValue(4, 5) + "'");
                // The column-by-row total cell must be empty; the comparison is with string.Empty.
                FrameworkUnitTestAssertion.Assert(calcDimensionAndGroupingTypeDistributionRVSP.ReportViewer.MatrixView.GetCellValue(4, 6) == string.Empty,
                    $"Fail: Not getting expected value for 'Column X Row' total, expected empty value but getting " + calcDimensionAndGroupingTypeDistributionRVSP.ReportViewer.MatrixView.GetCellValue(4, 6) + "'");
                //Type as Intersection
                FrameworkUnitTestAssertion.Assert(calcDimensionAndGroupingTypeIntersectionRVSP.ReportViewer.MatrixView.GetCellValue(0,4) == "1",
                    $"Fail: Not getting expected total count of bike price X Ducati, expected '1' but getting " + calcDimensionAndGroupingTypeIntersectionRVSP.ReportViewer.MatrixView.GetCellValue(0,4) + "'");
                // With intersection grouping, the single-brand totals are each 1 and the overall
                // count at (4, 4) is 4.
                FrameworkUnitTestAssertion.Assert(calcDimensionAndGroupingTypeIntersectionRVSP.ReportViewer.MatrixView.GetCellValue(2, 4) == "1",
                   $"Fail: Not getting expected total count of bike price X Yamaha, expected '1' but getting " + calcDimensionAndGroupingTypeIntersectionRVSP.ReportViewer.MatrixView.GetCellValue(2, 4) + "'");
                // Total count for the Honda cell, expected "1".
                FrameworkUnitTestAssertion.Assert(calcDimensionAndGroupingTypeIntersectionRVSP.ReportViewer.MatrixView.GetCellValue(4, 1) == "1",
                   $"Fail: Not getting expected total count of Honda X total count, expected '1' but getting " + calcDimensionAndGroupingTypeIntersectionRVSP.ReportViewer.MatrixView.GetCellValue(4,1 ) + "'");
                // Total count for the Kawasaki cell, expected "1".
                FrameworkUnitTestAssertion.Assert(calcDimensionAndGroupingTypeIntersectionRVSP.ReportViewer.MatrixView.GetCellValue(4,3) == "1",
                    $"Fail: Not getting expected total count of Kawasaki X total count, expected '1' but getting " + calcDimensionAndGroupingTypeIntersectionRVSP.ReportViewer.MatrixView.GetCellValue(4, 3) + "'");
                // The overall total row by total column, expected "4".
                FrameworkUnitTestAssertion.Assert(calcDimensionAndGroupingTypeIntersectionRVSP.ReportViewer.MatrixView.GetCellValue(4,4) == "4",
                   $"Fail: Not getting expected total row X total columns for count type, expected '4' but getting " + calcDimensionAndGroupingTypeIntersectionRVSP.ReportViewer.MatrixView.GetCellValue(4, 4) + "'");
 
            });
        }


        /// <summary>
        /// Runs a search of "Ben" on two viewers, one starting in grid and one starting in matrix.
        /// Matrix cell (0, 0) must drop from 5 to 2, and the drill grid must show two Ben rows. The
        /// test also shows that the search stays in force after switching back to grid. finally
        /// resets the configuration of both viewers.
        /// </summary>
        [Test]
        public void SearchTest()
        {
            // All the clean-up sits inside the lambda, in the same session.
            WebTestRunner.RunTest((driver) =>
            {
                // Page holding the two search viewers.
                HomePage homePage = new HomePage(driver, FOLDERID, "SearchBarTestPage");
                // Spinner wait before the lookups.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Both parts are looked up before try, so the finally block can reach them.
                ReportViewerPart reportViewerWithDefaultViewAsDataView = homePage.GetComponentByID<ReportViewerPart>("32ebdad4-a9c2-4ab0-b5bf-af82c3ccce4e");
                // The second viewer, which starts in matrix view.
                ReportViewerPart reportViewerWithDefaultViewAsMatrixView = homePage.GetComponentByID<ReportViewerPart>("feadb9ca-051a-42ac-94dd-81d6a36832d0");
               

                // Everything that changes the viewers runs inside try, so the reset in finally
                // runs even after a failure.
                try
                {

                    //Focusing on default view as Grid view or datview
                    reportViewerWithDefaultViewAsDataView.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Both the part and its grid view must report loaded before the switch.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultViewAsDataView.ReportViewer.IsReportViewerPartLoaded(),
                       $"Fail : reportViewerWithDefaultViewAsDataView is not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultViewAsDataView.ReportViewer.GridView.IsViewLoaded(),
                       $"Fail : Default view as grid is not loaded on reportViewerWithDefaultViewAsDataView");

                    //We are in grid view mode, lets change it to matrix view to test the search functionality on utils and also changing the user config
                    reportViewerWithDefaultViewAsDataView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Same configuration-icon sequence as in BasicTest, with a four-second
                    // portal-spinner wait between LoadView and the second click.
                    reportViewerWithDefaultViewAsDataView.ReportViewer.ReportHeader.LoadView(ReportViewMode.Matrix);
                    // Four-second portal-spinner wait after LoadView.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(4));
                    // Second click, ending the switch to matrix.
                    reportViewerWithDefaultViewAsDataView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    //Focus on the report viewer
                    reportViewerWithDefaultViewAsDataView.ReportViewer.ReportViewMode = ReportViewMode.Matrix;

                    // testing the values of all dimension matrix report with search icon on.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultViewAsDataView.ReportViewer.MatrixView.IsViewLoaded(),
                        $"Fail : Matrix view is not loaded on reportViewerWithDefaultViewAsDataView");
                    // The search icon must be present in matrix view on both viewers.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultViewAsDataView.ReportViewer.ReportHeader.HasSearchIconPresent(),
                        $"Fail : RVSP : reportViewerWithDefaultViewAsDataView Search Icon is not visible on matrix view ");
                    // Before the search, cell (0, 0) holds 5.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultViewAsDataView.ReportViewer.MatrixView.GetCellValue(0, 0) == "5",
                        $"Fail : All Dimension data does not matched. Expected:'5' Actual :'" + reportViewerWithDefaultViewAsDataView.ReportViewer.MatrixView.GetCellValue(0, 0) + "'");

                    // Searching Ben, he has two data in grid
                    reportViewerWithDefaultViewAsDataView.ReportViewer.ReportHeader.SearchAndEnter("Ben");
                    // After SearchAndEnter, the part's spinner must clear before the cell is read
                    // again.
                    reportViewerWithDefaultViewAsDataView.WaitUntilSpinnerGone();
                    // After the search for "Ben", cell (0, 0) holds 2.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultViewAsDataView.ReportViewer.MatrixView.GetCellValue(0, 0) == "2",
                        $"Fail : All Dimension data does not matched. Expected:'2' Actual :'" + reportViewerWithDefaultViewAsDataView.ReportViewer.MatrixView.GetCellValue(0, 0) + "'");

                    //testing drilldown on mateix view
                     reportViewerWithDefaultViewAsDataView.ReportViewer.MatrixView.ClickOnDataCell(0, 0);
                     // Caption for the drill on the all-dimension cell.
                     DrillReportDialog drillDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                    // Grid mode for the dialog's viewer part.
                    drillDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    // First Name is at index 0, which matches the index used in the value checks.
                    // The same array is reused for the second viewer's dialog.
                    string[] columns = { "First Name", "Last Name", "Is Married"};
                    drillDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(columns,
                        "Fail: Drilldown : Grid view don't have expected column name in expected sequance");
                    // Two data rows, which agrees with the cell value of 2 after the search.
                    FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.GridView.GetDataRowsCount() == 2,
                        $"Fail: Row data count does not match on the drill down report dialogs, Expected row count as : '2', but Getting : '{drillDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");
                    string[] expectedValue = { "Ben", "Ben" };
                    // expectedValue lists "Ben" twice, one per drill row, and is reused for the
                    // second viewer.
                    drillDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, expectedValue,
                        $"Fail: Row data does not match on the drill down report dialogs, Expected value inside First Name column as '{expectedValue}', but Getting : '{drillDialog.ReportViewerPart.GridView.GetCellValuesByColumnName("First Name", 0)}'", 2);
                    // The dialog is closed before the search is cleared and the second viewer is
                    // used.
                    drillDialog.Close();

                    //clearing the search
                    reportViewerWithDefaultViewAsDataView.ReportViewer.ReportHeader.ClearSearch();


                    // focus on second report viewer
                    reportViewerWithDefaultViewAsMatrixView.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                    // The second viewer already starts in matrix view, so no header switch is
                    // needed before its checks.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultViewAsMatrixView.ReportViewer.IsReportViewerPartLoaded(),
                       $"Fail : reportViewerWithDefaultViewAsMatrixView is not loaded");
                    //Testing default view as Matrix View
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultViewAsMatrixView.ReportViewer.MatrixView.IsViewLoaded(),
                       $"Fail : Default view as Matrix is not loaded on reportViewerWithDefaultViewAsMatrixView");
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultViewAsMatrixView.ReportViewer.ReportHeader.HasSearchIconPresent(),
                        $"Fail : RVSP : reportViewerWithDefaultViewAsMatrixView Search Icon is not visible on matrix view ");
                    // Same figures as the first viewer: 5 before the search.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultViewAsMatrixView.ReportViewer.MatrixView.GetCellValue(0, 0) == "5",
                        $"Fail : All Dimension data does not matched. Expected:'5' Actual :'" + reportViewerWithDefaultViewAsMatrixView.ReportViewer.MatrixView.GetCellValue(0, 0) + "'");

                    // Searching Ben, he has two data in grid
                    reportViewerWithDefaultViewAsMatrixView.ReportViewer.ReportHeader.SearchAndEnter("Ben");
                    // Spinner wait on the part after the search.
                    reportViewerWithDefaultViewAsMatrixView.WaitUntilSpinnerGone();
                    // After the search, 2.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultViewAsMatrixView.ReportViewer.MatrixView.GetCellValue(0, 0) == "2",
                        $"Fail : All Dimension data does not matched. Expected:'2' Actual :'" + reportViewerWithDefaultViewAsMatrixView.ReportViewer.MatrixView.GetCellValue(0, 0) + "'");

                    //testing drilldown on mateix view
                     reportViewerWithDefaultViewAsMatrixView.ReportViewer.MatrixView.ClickOnDataCell(0, 0);
                     // New dialog for the second viewer, with the same caption.
                     drillDialog = new DrillReportDialog(homePage, "All Dimension x All Dimension data");
                    // Grid mode for the dialog's viewer part.
                    drillDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    drillDialog.ReportViewerPart.GridView.AssertExpectedColumnNames(columns,
                        "Fail: Drilldown : Grid view don't have expected column name in expected sequance");
                    // Two drill rows again.
                    FrameworkUnitTestAssertion.Assert(drillDialog.ReportViewerPart.GridView.GetDataRowsCount() == 2,
                        $"Fail: Row data count does not match on the drill down report dialogs, Expected row count as : '2', but Getting : '{drillDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");
                    // Both drill rows must show "Ben".
                    drillDialog.ReportViewerPart.GridView.AssertColumnValues("First Name", 0, expectedValue,
                        $"Fail: Row data does not match on the drill down report dialogs, Expected value inside First Name column as '{expectedValue}', but Getting : '{drillDialog.ReportViewerPart.GridView.GetCellValuesByColumnName("First Name", 0)}'", 2);
                    // Closed before the switch back to grid.
                    drillDialog.Close();

                    // Testing default view as Grid view
                    reportViewerWithDefaultViewAsMatrixView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Switching this viewer to grid while the search is still active. The grid
                    // below is expected to show only the two Ben rows.
                    reportViewerWithDefaultViewAsMatrixView.ReportViewer.ReportHeader.LoadView(ReportViewMode.Grid);
                    // Portal-spinner wait after LoadView.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(4));
                    // Second configuration click, ending the switch to grid.
                    reportViewerWithDefaultViewAsMatrixView.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // The page-object mode follows the view chosen in the header.
                    reportViewerWithDefaultViewAsMatrixView.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // The grid must load after leaving matrix view.
                    FrameworkUnitTestAssertion.Assert(reportViewerWithDefaultViewAsMatrixView.ReportViewer.GridView.IsViewLoaded(),
                      $"Fail : Grid view is not loaded when navigate from matrix view on reportViewerWithDefaultViewAs");
                    // Only the two Ben rows should appear in the grid, since the search was not
                    // cleared.
                    reportViewerWithDefaultViewAsMatrixView.ReportViewer.GridView.AssertColumnValues
                        ("First Name", 0, new string[] { "Ben", "Ben" }, "First Name Column values are not matching", 2);

                    // The search is cleared only once the grid check has passed.
                    reportViewerWithDefaultViewAsMatrixView.ReportViewer.ReportHeader.ClearSearch();
                    

                }
                finally
                {
                    // Reseting the search and setting back the default view as data view
                    reportViewerWithDefaultViewAsDataView.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // Reset is called on the object returned by ClickOnConfigurationIcon for both
                    // viewers. This restores the views that LoadView changed, even if the try
                    // block stopped early.
                    reportViewerWithDefaultViewAsMatrixView.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                }
            });
        }

        /// <summary>
        /// Two parent grids feed two child matrices. One parent does not auto-select a first row
        /// and one does. The test checks that selecting a parent row changes the child's values,
        /// and that the child keeps following the parent after switching to grid and back to
        /// matrix.
        /// </summary>
        [Test]
        public void SelectionBusTest()
        {
            // Runs in its own browser session given by RunTest.
            WebTestRunner.RunTest((driver) =>
            {
                // Page holding the two parents and two children.
                HomePage homePage = new HomePage(driver, FOLDERID, "SelectionBusTestPage");
                // Spinner wait before the lookups.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //loading parent1 as GridView
                ReportViewerPart selectionBusFalseViewer = homePage.GetComponentByID<ReportViewerPart>("e090986f-e385-4703-9b78-5f45b559d6af");
                // Parents are loaded as grids because their rows are selected through GridView.
                selectionBusFalseViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // Spinner wait for the first parent.
                selectionBusFalseViewer.ReportViewer.WaitUntilSpinnerGone();
                // Grid view of the first parent must be loaded.
                FrameworkUnitTestAssertion.Assert(selectionBusFalseViewer.ReportViewer.GridView.IsViewLoaded(),
                    $"Fail : Report viewer not loaded with GridView");

                //loading parent2 as GridView
                ReportViewerPart selectionBusTrueViewer = homePage.GetComponentByID<ReportViewerPart>("39356e7e-4374-492a-bcb5-ddea4c9c3a8b");
                // The second parent, loaded the same way.
                selectionBusTrueViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // Spinner wait for the second parent.
                selectionBusTrueViewer.ReportViewer.WaitUntilSpinnerGone();
                // Grid view of the second parent must be loaded.
                FrameworkUnitTestAssertion.Assert(selectionBusTrueViewer.ReportViewer.GridView.IsViewLoaded(),
                    $"Fail : Report viewer not loaded with GridView");

                //loading firstChild as MatrixView
                ReportViewerPart firstChildViewer = homePage.GetComponentByID<ReportViewerPart>("126e1d86-04aa-4ce2-b843-7da676a73b09");
                // The children are loaded as matrices; their values show what arrived from the
                // parent.
                firstChildViewer.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Spinner wait for the first child.
                firstChildViewer.ReportViewer.WaitUntilSpinnerGone();
                // Matrix view of the first child must be loaded.
                FrameworkUnitTestAssertion.Assert(firstChildViewer.ReportViewer.MatrixView.IsViewLoaded(),
                    $"Fail : Report viewer not loaded with Matrix View");

                //loading secondChild as MatrixView
                ReportViewerPart secondChildViewer = homePage.GetComponentByID<ReportViewerPart>("8afd2ab2-7c32-40cb-a9a1-7f6ff2ee4cdd");
                // The second child, following the second parent.
                secondChildViewer.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Spinner wait for the second child.
                secondChildViewer.ReportViewer.WaitUntilSpinnerGone();
                // Matrix view of the second child must be loaded.
                FrameworkUnitTestAssertion.Assert(secondChildViewer.ReportViewer.MatrixView.IsViewLoaded(),
                    $"Fail : Report viewer not loaded with Matrix View");


                //1)AutomsSelectRow value false
                FrameworkUnitTestAssertion.Assert(!selectionBusFalseViewer.ReportViewer.GridView.HasRowSelected("0"),
                   $"Fail: First row of first parent report viewer is default selected even after keeping 'Auto Select First Row' as false.");
                // With nothing selected on the first parent, its child must show the no-data
                // message.
                FrameworkUnitTestAssertion.Assert(firstChildViewer.ReportViewer.MatrixView.HasNoDataWithWait(2),
                   $"Fail: 'No data to display' message is not shown on matrix view when no row is selected on the first parent report viewer");
               
                //Test:Clicking second row will select it and will deselect the first row
                selectionBusFalseViewer.ReportViewer.GridView.SelectRowById("1");
                // Row IDs are passed as strings: "1" is the second row and "0" the first.
                FrameworkUnitTestAssertion.Assert(selectionBusFalseViewer.ReportViewer.GridView.HasRowSelected("1"),
                       $"Fail: Second row is not selected after clicking on it on first parent report viewer");

                // The child's spinner must clear before its values are read, because the selection
                // reloads it.
                firstChildViewer.WaitUntilSpinnerGone();
                //checking if data in matrix view is changed or not after selecting second row
                FrameworkUnitTestAssertion.Assert(firstChildViewer.ReportViewer.MatrixView.HasVerticalDimensionValuesMatched(new string[] { "David" }, 0),
                    $"Fail: Child report viewer with matrix view does not get expected data via selection bus, " +
                    $"after selecting second row on the first parent report viewer");


                //2)AutomsSelectRow value True
                FrameworkUnitTestAssertion.Assert(selectionBusTrueViewer.ReportViewer.GridView.HasRowSelected("0"),
                   $"Fail: First row is not selected by default on the second parent report viewer when 'Auot Select First Row' is set to true.");
                // Auto-selected row "0" on the second parent gives "Banana" on its child.
                FrameworkUnitTestAssertion.Assert(secondChildViewer.ReportViewer.MatrixView.HasVerticalDimensionValuesMatched(new string[] { "Banana" }, 0),
                    $"Fail: Not geting expected value on second child report viewer via selection bus, " +
                    $"when first row is default selected on second parent report viewer which has first row as deafult selected.");

                //test:Clicking second row will select it and will deselect the first row
                selectionBusTrueViewer.ReportViewer.GridView.SelectRowById("2");
                // Selecting row "2" gives "Apple".
                FrameworkUnitTestAssertion.Assert(selectionBusTrueViewer.ReportViewer.GridView.HasRowSelected("2"),
                       $"Fail: Third row is not selected after clicking on it on second parent report viewer with default first row as selected.");
                // Spinner wait on the second child after the selection.
                secondChildViewer.WaitUntilSpinnerGone();
                // The second child must now show "Apple".
                FrameworkUnitTestAssertion.Assert(secondChildViewer.ReportViewer.MatrixView.HasVerticalDimensionValuesMatched(new string[] { "Apple" }, 0),
                    $"Fail: Child report viewer with matrix view does not get expected data via selection bus," +
                    $"after selecting third row on the second parent report viewer");

               //testingAutomsSelectRow with Matrix to grid swiching mode
               CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, secondChildViewer);
                // After SwitchViewMode to grid, the child still reflects row "2", so "Name" shows
                // "Apple".
                FrameworkUnitTestAssertion.Assert(secondChildViewer.ReportViewer.GridView.IsViewLoaded(),
                    $"Fail: Second child report viewer is not loaded with grid view after swiching mode from matrix view.");
                // Name is at column index 0 in the child grid; the final argument 5 is passed
                // unchanged.
                secondChildViewer.ReportViewer.GridView.AssertColumnValues("Name", 0, new string[] { "Apple" },
                    $"Fail: Not geting expected row value on Grid view on second child report viewer via selection bus, when Third row is selected on second parent report viewer.",5);
                // Reselecting row "0" while the child is a grid must change its Name to "Banana".
                selectionBusTrueViewer.ReportViewer.GridView.SelectRowById("0");
                // Row "0" must show as selected on the second parent.
                FrameworkUnitTestAssertion.Assert(selectionBusTrueViewer.ReportViewer.GridView.HasRowSelected("0"),
                    $"Fail: First row is not selected after clicking on it on second parent report viewer with default first row as selected.");
                // The child grid must now show "Banana".
                secondChildViewer.ReportViewer.GridView.AssertColumnValues("Name", 0, new string[] { "Banana"},
                    $"Fail: Not geting expected row value on Grid view on second child report viewer via selection bus, when Third row is selected on second parent report viewer.",5);

                //testingAutomsSelectRow with Grid to Matrix swiching mode
                CommonReportViewTest.SwitchViewMode(ReportViewMode.Matrix, secondChildViewer);
                // Spinner wait after switching the child back to matrix.
                secondChildViewer.ReportViewer.WaitUntilSpinnerGone();
                // Matrix view of the second child must load after the switch.
                FrameworkUnitTestAssertion.Assert(secondChildViewer.ReportViewer.MatrixView.IsViewLoaded(),
                   $"Fail : Second child report viewer is not loaded with matrix view after swiching mode from grid view");
                // The child must still show "Banana", the selection made while it was a grid.
                FrameworkUnitTestAssertion.Assert(secondChildViewer.ReportViewer.MatrixView.HasVerticalDimensionValuesMatched(new string[] { "Banana" }, 0),
                    $"Fail: Not geting expected value on second child report viewer via selection bus, when first row is selected on second parent report viewer.");

            });

        }
        /// <summary>
        /// Checks cell sizes on two matrices. AssertCellSize is called with fixed numbers on four
        /// cells of an auto-size report. On the second report, each of the same four cells must be
        /// at least 40 high and 50 wide.
        /// </summary>
        [Test]
        public void CellSizeModeTest()
        {
            // Runs in its own browser session given by RunTest.
            WebTestRunner.RunTest((driver) =>
            {
                // Page holding the two size-mode viewers.
                HomePage homePage = new HomePage(driver, FOLDERID, "CellSizeModeTestPage");
                // Waits with WaitUntilSpinnerGone on the page, where the other tests use
                // WaitForPortalSpinner with a timeout.
                homePage.WaitUntilSpinnerGone();

                // The auto-size viewer, checked with AssertCellSize.
                ReportViewerPart reportViewerWithAutoSizeMode = homePage.GetComponentByID<ReportViewerPart>("dabe7fae-4ff7-408f-bbb1-bdb21ca2e6f4");
                // The viewer whose cells are checked against the minimum sizes.
                ReportViewerPart reportViewerWithSpecifiedMinimumValue = homePage.GetComponentByID<ReportViewerPart>("423d374e-0561-4413-9586-ba38e1804a0f");

                //Loading Matrix View.
                reportViewerWithAutoSizeMode.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Both viewers are set to Matrix before any MatrixView read.
                reportViewerWithSpecifiedMinimumValue.ReportViewer.ReportViewMode = ReportViewMode.Matrix;

                // Matrix view of the auto-size viewer must be loaded.
                FrameworkUnitTestAssertion.Assert(reportViewerWithAutoSizeMode.ReportViewer.MatrixView.IsViewLoaded(),
                        $"Fail: UseSpecifiedCellValue does not loaded on the page. ");
                // Matrix view of the minimum-size viewer must be loaded.
                FrameworkUnitTestAssertion.Assert(reportViewerWithSpecifiedMinimumValue.ReportViewer.MatrixView.IsViewLoaded(),
                    $"Fail: UseSpecifiedMinimumCellValue does not loaded on the page. ");

                // The four index pairs (0, 0), (0, 4), (12, 0) and (12, 4) are the same cells read
                // in BasicTest. All four calls pass the same two numbers.
                reportViewerWithAutoSizeMode.ReportViewer.MatrixView.AssertCellSize(0, 0,60,130);
                // Same numbers for cell (0, 4).
                reportViewerWithAutoSizeMode.ReportViewer.MatrixView.AssertCellSize(0, 4, 60, 130);
                // Same numbers for cell (12, 0).
                reportViewerWithAutoSizeMode.ReportViewer.MatrixView.AssertCellSize(12, 0, 60, 130);
                // Same numbers for cell (12, 4).
                reportViewerWithAutoSizeMode.ReportViewer.MatrixView.AssertCellSize(12, 4, 60, 130);


                //testing every cell is at least the specified minimum size
                FrameworkUnitTestAssertion.Assert(reportViewerWithSpecifiedMinimumValue.ReportViewer.MatrixView.GetSizeOfDataCell(0, 0).Height >= 40,
                        $"Fail: Row height is less than spicified minimum row height. Expected: Height should be greater than 40 and Actual: " +
                        reportViewerWithSpecifiedMinimumValue.ReportViewer.MatrixView.GetSizeOfDataCell(0, 0).Height);
                // The comparisons use >=, so a cell exactly 40 high or 50 wide passes.
                FrameworkUnitTestAssertion.Assert(reportViewerWithSpecifiedMinimumValue.ReportViewer.MatrixView.GetSizeOfDataCell(0, 0).Width >= 50,
                        $"Fail: Column width is less than spicified minimum column width. Expected: Width should be greater than 50 and Actual: " +
                        reportViewerWithSpecifiedMinimumValue.ReportViewer.MatrixView.GetSizeOfDataCell(0, 0).Width);
                // Cell (0, 4), height at least 40.
                FrameworkUnitTestAssertion.Assert(reportViewerWithSpecifiedMinimumValue.ReportViewer.MatrixView.GetSizeOfDataCell(0, 4).Height >= 40,
                        $"Fail: Row height is less than spicified minimum row height. Expected: Height should be greater than 40 and Actual: " +
                          reportViewerWithSpecifiedMinimumValue.ReportViewer.MatrixView.GetSizeOfDataCell(0, 4).Height);
                // Cell (0, 4), width at least 50.
                FrameworkUnitTestAssertion.Assert(reportViewerWithSpecifiedMinimumValue.ReportViewer.MatrixView.GetSizeOfDataCell(0, 4).Width >= 50,
                       $"Fail: Column width is less than spicified minimum column width. Expected: Width should be greater than 50 and Actual: " +
                       reportViewerWithSpecifiedMinimumValue.ReportViewer.MatrixView.GetSizeOfDataCell(0, 4).Width);
                // Cell (12, 0), height at least 40.
                FrameworkUnitTestAssertion.Assert(reportViewerWithSpecifiedMinimumValue.ReportViewer.MatrixView.GetSizeOfDataCell(12, 0).Height >= 40,
                        $"Fail: Row height is less than spicified minimum row height. Expected: Height should be greater than 40 and Actual: " +
                        reportViewerWithSpecifiedMinimumValue.ReportViewer.MatrixView.GetSizeOfDataCell(12, 0).Height);
                // Cell (12, 0), width at least 50.
                FrameworkUnitTestAssertion.Assert(reportViewerWithSpecifiedMinimumValue.ReportViewer.MatrixView.GetSizeOfDataCell(12, 0).Width >= 50,
                        $"Fail: Column width is less than spicified minimum column width. Expected: Width should be greater than 50 and Actual: " +
                        reportViewerWithSpecifiedMinimumValue.ReportViewer.MatrixView.GetSizeOfDataCell(12, 0).Width);
                // Cell (12, 4), height at least 40.
                FrameworkUnitTestAssertion.Assert(reportViewerWithSpecifiedMinimumValue.ReportViewer.MatrixView.GetSizeOfDataCell(12, 4).Height >= 40,
                        $"Fail: Row height is less than spicified minimum row height. Expected: Height should be greater than 40 and Actual: " +
                         reportViewerWithSpecifiedMinimumValue.ReportViewer.MatrixView.GetSizeOfDataCell(12, 4).Height);
                // Cell (12, 4), width at least 50.
                FrameworkUnitTestAssertion.Assert(reportViewerWithSpecifiedMinimumValue.ReportViewer.MatrixView.GetSizeOfDataCell(12, 4).Width >= 50,
                         $"Fail: Column width is less than spicified minimum column width. Expected: Width should be greater than 50 and Actual: " +
                         reportViewerWithSpecifiedMinimumValue.ReportViewer.MatrixView.GetSizeOfDataCell(12, 4).Width);


            });

        }
    }
}
