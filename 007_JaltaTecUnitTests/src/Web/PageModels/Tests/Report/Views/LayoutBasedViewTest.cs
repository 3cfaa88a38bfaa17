/*
 * Browser-driven NUnit tests for a report viewer part shown in its cell-based layout view,
 * checking row colors, static text, data, images, spacers, action bars, search, reset, paging,
 * selection links between reports, and reports holding invalid data. Each test runs inside
 * WebTestRunner.RunTest with a web driver. It opens a portal page by folder id and page name,
 * waits for the portal spinner, looks up ReportViewerPart objects by component id, and sets
 * ReportViewMode before using the matching view's page object. The fixture-level setup checks the
 * Selenium configuration once before any test. Tests that change report settings or start flows
 * undo them in finally blocks, so those calls run even when an assertion throws.
 */
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.Design.Flow;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Drawing;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// Groups the fixture under three category labels of the framework's test attribute;
    /// TestFixture makes NUnit discover the test methods below.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    public class LayoutBasedViewTest
    {
        /// <summary>
        /// Folder id shared by most pages opened below and used only as the folder argument to
        /// HomePage; ColorsAndIconRuleTest switches to a local folder id for its second page.
        /// </summary>
        private const string FOLDERID = "14cc8395-5f21-11e8-9bfa-902b34b816c8";

        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the Selenium configuration check
        /// happens a single time rather than inside every browser test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // RunTest hands the lambda its web driver; every page object in this test, from
            // HomePage down to the report parts, is built from that driver.
            WebTestRunner.RunTest(driver =>
            {
                // Arrange
                HomePage homePage = new HomePage(driver, FOLDERID, "LayoutViewTestPage");
                // Waits up to five seconds for the portal spinner, so component lookups run
                // against a page that has finished its first load.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Two distinct parts on the same page, each found by its component id; the second
                // is the report whose visible row count is checked against 2 at the end.
                ReportViewerPart layoutViewReport = homePage.GetComponentByID<ReportViewerPart>("1d6bb721-8e3e-40ee-814a-1ab605bee290");
                ReportViewerPart layoutViewReportWithLimitedRows = homePage.GetComponentByID<ReportViewerPart>("4cda48db-c629-47ec-9b86-c964de71786a");

                // Act
                layoutViewReport.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                // The second report starts in Grid mode so its grid view is checked as loaded; it
                // is switched to the cell view at runtime further down, which lets one test cover
                // both the first view and the runtime switch.
                layoutViewReportWithLimitedRows.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Assert
                FrameworkUnitTestAssertion.Assert(layoutViewReport.ReportViewer.CellView.IsViewLoaded(), "Fail: SimpleLayoutBasedBikeReport does not loaded on the page. ");
                FrameworkUnitTestAssertion.Assert(layoutViewReportWithLimitedRows.ReportViewer.GridView.IsViewLoaded(), "Fail: SimpleLayoutBasedBikeReportWithLimitedRows does not loaded on the page. ");
                // The selection icon must be absent from the header while the cell view is shown;
                // the same check is repeated after the runtime switch below.
                FrameworkUnitTestAssertion.Assert(!layoutViewReport.ReportViewer.ReportHeader.IsSelectionIconPresent(), "Fail: Selection Icon is displayed on LayoutBased View");
                // Reads the mode back through the same property that was just set, expecting
                // Cells; the message calls this view 'LayoutBasedView'.
                FrameworkUnitTestAssertion.Assert(layoutViewReport.ReportViewer.ReportViewMode == ReportViewMode.Cells, $"Fail: Expected default view is not loaded. Expecting default view as 'LayoutBasedView, but getting '{layoutViewReport.ReportViewer.ReportViewMode}' ");

                //change report view mode at runtime 
                layoutViewReportWithLimitedRows.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // Runtime switch through the header: the configuration icon is clicked, LoadView
                // picks the cell view, and the icon is clicked a second time; these header steps
                // come before the page object's own mode is set on the next line.
                layoutViewReportWithLimitedRows.ReportViewer.ReportHeader.LoadView(ReportViewMode.Cells);
                layoutViewReportWithLimitedRows.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // Sets the page object's mode to match the view just loaded through the header,
                // before its CellView is queried.
                layoutViewReportWithLimitedRows.ReportViewer.ReportViewMode = ReportViewMode.Cells;

                // Checks that the cell view loaded for the report that began in Grid mode, proving
                // the header switch took effect.
                FrameworkUnitTestAssertion.Assert(layoutViewReportWithLimitedRows.ReportViewer.CellView.IsViewLoaded(), "Fail: SimpleLayoutBasedBikeReportWithLimitedRows as LayoutBasedView is not loaded , after Changing mode at runtime. ");
                FrameworkUnitTestAssertion.Assert(!layoutViewReportWithLimitedRows.ReportViewer.ReportHeader.IsSelectionIconPresent(), "Fail: Selection Icon is displayed on LayoutBased View, after Switching to LayoutBased View at run time");

                //Assert label and value displayed on the report
                FrameworkUnitTestAssertion.Assert(layoutViewReportWithLimitedRows.ReportViewer.CellView.GetTextOfRowCellByIndex("0", 0) == "New Bike Details",
                    "Fail: Text at cell at rowIndex '0' of row with id '0' is not matching, expected 'New Bike Details', but getting '" +
                    layoutViewReportWithLimitedRows.ReportViewer.CellView.GetTextOfRowCellByIndex("0", 0) + "'.");
                // Cell indexes follow the layout's order inside a row: 0 header text, 1 name
                // label, 2 name value, 3 model label, 4 model value, 5 price label, 6 price value,
                // 7 logo label, which matches the eight-line row text in SearchAndResetTest; so
                // index 4 of row "0" is that row's model value.
                FrameworkUnitTestAssertion.Assert(layoutViewReportWithLimitedRows.ReportViewer.CellView.GetTextOfRowCellByIndex("0", 4) == "SuperSport",
                    "Fail: Text at cell at rowIndex '4' of row with id '0' is not matching, expected 'SuperSport', but getting '" +
                    layoutViewReportWithLimitedRows.ReportViewer.CellView.GetTextOfRowCellByIndex("0", 4) + "'.");
                // Row ids are passed as strings and cell indexes as ints; row "1" index 2 is the
                // name value of the second row.
                FrameworkUnitTestAssertion.Assert(layoutViewReportWithLimitedRows.ReportViewer.CellView.GetTextOfRowCellByIndex("1", 2) == "Yamaha",
                    "Fail: Text at cell at rowIndex '2' of row with id '1' is not matching, expected 'New Bike Details', but getting '" +
                    layoutViewReportWithLimitedRows.ReportViewer.CellView.GetTextOfRowCellByIndex("1", 2) + "'.");
                // Index 7 is the last cell of the layout, the static logo label, so it reads the
                // same text on every row.
                FrameworkUnitTestAssertion.Assert(layoutViewReportWithLimitedRows.ReportViewer.CellView.GetTextOfRowCellByIndex("1", 7) == "Company Logo",
                    "Fail: Text at cell at rowIndex '7' of row with id '1' is not matching, expected 'Company Logo', but getting '" +
                    layoutViewReportWithLimitedRows.ReportViewer.CellView.GetTextOfRowCellByIndex("1", 7) + "'.");

                // Exactly two rows are expected in the cell view; the failure message ties this
                // count to the report's rows-per-page paging setting.
                FrameworkUnitTestAssertion.Assert(layoutViewReportWithLimitedRows.ReportViewer.CellView.NumberOfRows == 2, $"Fail : Use Paging :- Rows per Page -  Expected Number of Rows on SimpleLayoutBasedBikeReportWithLimitedRows as 2, but getting {layoutViewReportWithLimitedRows.ReportViewer.CellView.NumberOfRows} ");
            });
        }

        [Test]
        public void ColorsAndIconRuleTest()
        {
            // Covers rule-driven row colors on two pages: first a report on the shared test page,
            // then a report on a second page in another folder.
            WebTestRunner.RunTest(driver =>
            {
                // Arrange
                HomePage homePage = new HomePage(driver, FOLDERID, "LayoutViewTestPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Same component id as in BasicTest on the same page; only this report is used
                // before the page changes.
                ReportViewerPart layoutViewReport = homePage.GetComponentByID<ReportViewerPart>("1d6bb721-8e3e-40ee-814a-1ab605bee290");

                // Act
                layoutViewReport.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                // The cell view must report loaded before any color is read from its rows.
                FrameworkUnitTestAssertion.Assert(layoutViewReport.ReportViewer.CellView.IsViewLoaded(), "Fail: SimpleLayoutBasedBikeReport does not loaded on the page. ");


                // Assert all colors with rules
                layoutViewReport.ReportViewer.CellView.AssertCellBackgroundColor("0", "rgba(55, 255, 146, 1)", "Fail : Row with Rule applied & rowID: 0 does not have expected background color when it is not selected.");
                // Row "0" has a rule applied, so while unselected it must show the rule's
                // background rgba(55, 255, 146, 1) and foreground rgba(255, 255, 102, 1).
                layoutViewReport.ReportViewer.CellView.AssertCellForegroundColor("0", "rgba(255, 255, 102, 1)", "Fail : Row with Rule applied & rowID: 0 does not have expected foreground color when it is not selected.");

                // Row "1" has no rule and falls back to the defaults: background rgba(255, 255,
                // 255, 0), whose alpha of 0 makes it fully transparent, and black text rgba(0, 0,
                // 0, 1).
                layoutViewReport.ReportViewer.CellView.AssertCellBackgroundColor("1", "rgba(255, 255, 255, 0)", "Fail : Row with Rule not applied & rowID: 1 does not have expected background color when it is not selected.");
                layoutViewReport.ReportViewer.CellView.AssertCellForegroundColor("1", "rgba(0, 0, 0, 1)", "Fail : Row with Rule not applied applied & rowID: 1 does not have expected foreground color when it is not selected.");


                // Select any rows and assert all colors
                layoutViewReport.ReportViewer.CellView.SelectRowById("0");
                // After selecting row "0" the rule row switches to a different pair, red
                // background and blue text, so the rule supplies separate colors for the selected
                // state.
                layoutViewReport.ReportViewer.CellView.AssertCellBackgroundColor("0", "rgba(255, 0, 0, 1)", "Fail : Row with Rule applied & rowID: 0 does not have expected background color when it is selected.");
                layoutViewReport.ReportViewer.CellView.AssertCellForegroundColor("0", "rgba(48, 117, 255, 1)", "Fail : Row with Rule applied & rowID: 0 does not have expected foreground color when it is selected.");

                // Selecting row "1" is the last step on this report; the state of row "0" after
                // this click is not checked.
                layoutViewReport.ReportViewer.CellView.SelectRowById("1");
                // Without a rule, a selected row gets the default highlight rgba(148, 212, 255, 1)
                // while its text stays black; RowColorWithColorFlowTest expects the same default
                // for its ruleless selected row.
                layoutViewReport.ReportViewer.CellView.AssertCellBackgroundColor("1", "rgba(148, 212, 255, 1)", "Fail : Row with Rule not applied & rowID: 1 does not have expected background color when it is selected.");
                layoutViewReport.ReportViewer.CellView.AssertCellForegroundColor("1", "rgba(0, 0, 0, 1)", "Fail : Row with Rule not applied applied & rowID: 1 does not have expected foreground color when it is selected.");

                // Check colors via color flow: ReportWithBackgroundAndForegroundColorRule
                String folderId = "a2f90638-e183-11e7-b04a-902b34bb47a3";
                // This page lives in a different folder, so local folder id and page name replace
                // FOLDERID, and homePage is reassigned; the earlier report object is not used
                // after this point.
                String pageName = "ReportWithBackgroundAndForegroundColorRule";

                // The new page is opened with the same driver, then given the same five-second
                // spinner wait before its report is looked up.
                homePage = new HomePage(driver, folderId, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart report = homePage.GetComponentByID<ReportViewerPart>("80bfe62e-77f7-4ce4-ab36-b5aef050ced2");

                // Mode is set before the load checks so the loaded-data check below runs against
                // the cell view.
                report.ReportViewer.ReportViewMode = ReportViewMode.Cells;

                // Part load and cell-view data load are checked separately: the first covers the
                // viewer, the second its rows.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer not loaded");
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.IsViewLoaded(), "Fail: Report data not loaded with cell view");

                // Row "0" is selected first, so row "3" is read while another row holds the
                // selection.
                report.ReportViewer.CellView.SelectRowById("0");
                // Allows up to three seconds for the selection to appear before any color is read,
                // so the checks that follow don't race the click.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(3)), "Fail: Expected first row does not selected");

                // Row "3" has a rule, so while unselected it must show the rule's purple
                // background rgba(112, 48, 160, 1).
                report.ReportViewer.CellView.AssertCellBackgroundColor("3", "rgba(112, 48, 160, 1)", "Fail : Row with rule applied & rowID: 3 does not have expected background color when it is not selected");

                // Selecting row "3" moves the selection to it; its background must then change
                // from the unselected rule color to rgba(191, 191, 0, 1).
                report.ReportViewer.CellView.SelectRowById("3");
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.HasRowSelectedWithWait("3", TimeSpan.FromSeconds(3)), "Fail: Expected fourth row does not selected");

                report.ReportViewer.CellView.AssertCellBackgroundColor("3", "rgba(191, 191, 0, 1)", "Fail: Row with rule applied & rowID: 3 does not have expected background color when it is selected");
                // Row "1" is read while still unselected, before it is selected below; swapping
                // these steps would read its selected color instead of rgba(255, 0, 0, 1).
                report.ReportViewer.CellView.AssertCellForegroundColor("1", "rgba(255, 0, 0, 1)", "Fail: Row with rule applied & rowID: 1 does not have expectd foreground color when it is not selecetd");

                report.ReportViewer.CellView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(3)), "Fail: Expected second row does not selected");

                // Once selected, row "1" must switch to the rule's selected foreground rgba(0, 88,
                // 40, 1).
                report.ReportViewer.CellView.AssertCellForegroundColor("1", "rgba(0, 88, 40, 1)", "Fail: Row with rule applied & rowID: 1 does not have expected foreground color when it is selected");
            });
        }

        [Test]
        public void RowColorWithColorFlowTest()
        {
            // Runs against a page where row colors come from a color flow; every color check below
            // reads the cell view of one report.
            WebTestRunner.RunTest(driver =>
            {
                // Arrange
                HomePage homePage = new HomePage(driver, FOLDERID, "ColorFlowAndIconTestOnCellView");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart _report = homePage.GetComponentByID<ReportViewerPart>("6cb86f3a-d8e6-4fc2-9fbd-fd8b59be4fb3");
                // The viewer's own spinner is waited on here, before the mode is set, and again
                // after the load checks, so selection and colors are read from settled data.
                _report.ReportViewer.WaitUntilSpinnerGone();


                // Act
                _report.ReportViewer.ReportViewMode = ReportViewMode.Cells;

                // Assert
                FrameworkUnitTestAssertion.Assert(_report.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report viewer not loaded");
                // Loads are checked in order: first the viewer part, then its cell-view data.
                FrameworkUnitTestAssertion.Assert(_report.ReportViewer.CellView.IsViewLoaded(), "Fail: Report data not loaded with Blurb view");
                _report.ReportViewer.WaitUntilSpinnerGone();

                // No row has been clicked yet, so the first row must be selected by the page on
                // load; up to ten seconds are allowed.
                FrameworkUnitTestAssertion.Assert(_report.ReportViewer.CellView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(10)), "Fail: First row is not default selected on page load");

                // While row "0" is selected its rule yields background rgba(0, 176, 80, 1) and
                // text rgba(255, 255, 0, 1).
                _report.ReportViewer.CellView.AssertCellBackgroundColor("0", "rgba(0, 176, 80, 1)", "Fail: Selected first row which has rule applied on it does not have expected background color when row coloring was done via color flow");
                _report.ReportViewer.CellView.AssertCellForegroundColor("0", "rgba(255, 255, 0, 1)", "Fail: Selected first row which has rule applied on it does not have expected foreground color when row coloring was done via color flow");

                // Selecting row "2" is expected to clear row "0": the checks after it read row "0"
                // with its unselected rule colors, so the test relies on only one row being
                // selected at a time.
                _report.ReportViewer.CellView.SelectRowById("2");
                FrameworkUnitTestAssertion.Assert(_report.ReportViewer.CellView.HasRowSelectedWithWait("2", TimeSpan.FromSeconds(10)), "Fail: Third row does not selected after clicking on it");

                // Row "2" has no rule, so when selected it shows the default highlight rgba(148,
                // 212, 255, 1) with black text, the same values ColorsAndIconRuleTest expects.
                _report.ReportViewer.CellView.AssertCellBackgroundColor("2", "rgba(148, 212, 255, 1)", "Fail: Selected third row which do not have rule applied on it does not have expected default background color when row coloring was done via color flow");
                _report.ReportViewer.CellView.AssertCellForegroundColor("2", "rgba(0, 0, 0, 1)", "Fail: Selected third row which do not have rule applied on it does not have expected deafult foreground color when row coloring was done via color flow");

                // Row "0", now unselected, must show its unselected rule colors: red background
                // rgba(255, 0, 0, 1) and blue text rgba(0, 112, 192, 1).
                _report.ReportViewer.CellView.AssertCellBackgroundColor("0", "rgba(255, 0, 0, 1)", "Fail: Non-Selected first row which has rule applied on it does not have expected background color when row coloring was done via color flow");
                _report.ReportViewer.CellView.AssertCellForegroundColor("0", "rgba(0, 112, 192, 1)", "Fail: Non-Selected first row which has rule applied on it does not have expected foreground color when row coloring was done via color flow");

                // Row "3" has no rule and is never selected, so it must keep the transparent
                // default background, alpha 0, and black text.
                _report.ReportViewer.CellView.AssertCellBackgroundColor("3", "rgba(255, 255, 255, 0)", "Fail: Non-Selected fourth row which do not have rule applied on it does not have expected default background color when row coloring was done via color flow");
                _report.ReportViewer.CellView.AssertCellForegroundColor("3", "rgba(0, 0, 0, 1)", "Fail: Non-Selected fourth row which do not have rule applied on it does not have expected deafult foreground color when row coloring was done via color flow");
            });
        }

        [Test]
        public void SearchAndResetTest()
        {
            // Exercises search and reset on three reports of the shared test page, including a
            // search that carries over a runtime view switch.
            WebTestRunner.RunTest(driver =>
            {
                // Arrange
                HomePage homePage = new HomePage(driver, FOLDERID, "LayoutViewTestPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart layoutViewReport = homePage.GetComponentByID<ReportViewerPart>("1d6bb721-8e3e-40ee-814a-1ab605bee290");
                ReportViewerPart layoutViewReportWithLimitedRows = homePage.GetComponentByID<ReportViewerPart>("4cda48db-c629-47ec-9b86-c964de71786a");
                // Third report, used for the search that matches nothing; all three are looked up
                // before the try so every variable is assigned when finally runs.
                ReportViewerPart reportForSearchInvalidValue = homePage.GetComponentByID<ReportViewerPart>("b0b1ee55-48ef-4431-9c62-fafb031ce46d");

                // Act
                layoutViewReport.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                // The limited-rows report starts in Grid mode here; its grid search is checked
                // before it is switched to the cell view inside the try.
                layoutViewReportWithLimitedRows.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportForSearchInvalidValue.ReportViewer.ReportViewMode = ReportViewMode.Cells;

                // Assert 
                FrameworkUnitTestAssertion.Assert(layoutViewReport.ReportViewer.CellView.IsViewLoaded(), "Fail: SimpleLayoutBasedBikeReport does not loaded on the page. ");
                FrameworkUnitTestAssertion.Assert(layoutViewReportWithLimitedRows.ReportViewer.GridView.IsViewLoaded(), "Fail: SimpleLayoutBasedBikeReportWithLimitedRows does not loaded on the page. ");
                FrameworkUnitTestAssertion.Assert(reportForSearchInvalidValue.ReportViewer.CellView.IsViewLoaded(), "Fail: Report Viewer not loaded with default view as Layout Based view.");

                // Every step that changes report settings runs inside try, so the finally block
                // resets the three viewers whether or not an assertion throws.
                try
                {
                    // Verify reset icon is disabled on report load
                    FrameworkUnitTestAssertion.Assert(!layoutViewReport.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail: Reset setting is enabled on report load.");


                    // Search on report and verify search with valid and invalid value works
                    FrameworkUnitTestAssertion.Assert(layoutViewReport.ReportViewer.ReportHeader.HasSearchIconPresent(), "Fail: Search icon is not present on the Header of SimpleLayoutBasedBikeReport");
                    // Searches a term expected to match no row; after the viewer spinner clears,
                    // HasNoDataWithWait(2) expects the empty-data state.
                    layoutViewReport.ReportViewer.ReportHeader.SearchAndEnter("Maruti");
                    layoutViewReport.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(layoutViewReport.ReportViewer.CellView.HasNoDataWithWait(2), "Fail: Searching for the value which is not present in the report, Expected no data, but Getting Some Data");

                    // The search box is cleared before the second term is entered, so the second
                    // result comes from that term alone.
                    layoutViewReport.ReportViewer.ReportHeader.ClearSearch();
                    layoutViewReport.ReportViewer.ReportHeader.SearchAndEnter("Yamaha");
                    layoutViewReport.ReportViewer.WaitUntilSpinnerGone();
                    // NumberOfRowsWithWait(1) returns whether the count reaches one row; the
                    // message reads NumberOfRows separately to report the actual count.
                    FrameworkUnitTestAssertion.Assert(layoutViewReport.ReportViewer.CellView.NumberOfRowsWithWait(1), "Fail: Searching for the value which is  present in the report, expected row count as : '1', but " + $"Getting : '{layoutViewReport.ReportViewer.CellView.NumberOfRows}'");


                    // Verify reset icon is enabled after making some changes on report at runtime, and reset works
                    FrameworkUnitTestAssertion.Assert(layoutViewReport.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail: Reset setting is not enabled, even after making some runtime changes on the report");

                    // ClickOnConfigurationIcon returns the object whose Reset is chained right
                    // away; the part is then looked up again by the same id and the variable
                    // replaced, so later steps and the finally block use the new lookup.
                    layoutViewReport.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    layoutViewReport = homePage.GetComponentByID<ReportViewerPart>("1d6bb721-8e3e-40ee-814a-1ab605bee290");

                    // Waits on the page-level spinner, not the viewer's, before reading whether
                    // reset is still enabled.
                    homePage.WaitUntilSpinnerGone();
                    // With all runtime changes undone, reset must be disabled again, mirroring its
                    // state on first load.
                    FrameworkUnitTestAssertion.Assert(!layoutViewReport.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail: Reset setting is still enabled, even after report is reset to its default.");

                    // Mode is set again on the part found after the reset before its cell view is
                    // read.
                    layoutViewReport.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                    FrameworkUnitTestAssertion.Assert(layoutViewReport.ReportViewer.CellView.IsViewLoaded(), "Fail: SimpleLayoutBasedBikeReport does not loaded on the page after reset. ");
                    // With the search gone after reset, all 4 rows show again, against the single
                    // row shown while filtered.
                    FrameworkUnitTestAssertion.Assert(layoutViewReport.ReportViewer.CellView.NumberOfRows == 4, $"Fail: Report does not get reset, even after clicking on reset icon, expected row count as : '4', but Getting : '{layoutViewReport.ReportViewer.CellView.NumberOfRows}'");


                    // Verify search and reset works for gridView
                    layoutViewReportWithLimitedRows.ReportViewer.ReportHeader.SearchAndEnter("Super");
                    // Searches the grid-mode report with a partial term; the spinner wait lets the
                    // filtered data render before rows are counted.
                    layoutViewReportWithLimitedRows.ReportViewer.WaitUntilSpinnerGone();
                    // MatchDataRowsCountWithWait takes the expected count and a time limit, here 1
                    // data row within two seconds.
                    FrameworkUnitTestAssertion.Assert(layoutViewReportWithLimitedRows.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(2)),
                        $"Fail: After search on gridView, Expected row count as : '1', but Getting : '{layoutViewReportWithLimitedRows.ReportViewer.GridView.GetDataRowsCount()}'");
                    // Checks that the one remaining row's 'Bike Model' value is the full model
                    // name the partial term matched.
                    layoutViewReportWithLimitedRows.ReportViewer.GridView.AssertColumnValues("Bike Model", 0, new string[] { "SuperSport" },
                        $"Fail: After search on gridView, Expected value inside Bike model column as 'SuperSport', but Getting : '{layoutViewReportWithLimitedRows.ReportViewer.GridView.GetCellValuesByColumnName("Bike Model", 0, true)}',true");


                    // Verify currentsetting for non saved report gets applied after switching to another view, and search after changing view
                    layoutViewReportWithLimitedRows.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // The search is not reset before this header switch: the cell view must keep
                    // the unsaved search, so it shows 1 row instead of the 2 rows BasicTest sees
                    // unfiltered on this report.
                    layoutViewReportWithLimitedRows.ReportViewer.ReportHeader.LoadView(ReportViewMode.Cells);
                    layoutViewReportWithLimitedRows.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // As in BasicTest, the page object's mode is set to Cells after the header
                    // switch so CellView is used from here on.
                    layoutViewReportWithLimitedRows.ReportViewer.ReportViewMode = ReportViewMode.Cells;

                    FrameworkUnitTestAssertion.Assert(layoutViewReportWithLimitedRows.ReportViewer.CellView.IsViewLoaded(), "Fail: Report viewer data not loaded as Layout Based View");
                    // One row is expected, the same single match the grid showed before the
                    // switch.
                    FrameworkUnitTestAssertion.Assert(layoutViewReportWithLimitedRows.ReportViewer.CellView.NumberOfRows == 1,
                       $"Fail : Expected Number of Column as 1,after switching into LayoutBased View, but getting {layoutViewReportWithLimitedRows.ReportViewer.CellView.NumberOfRows} ");
                    // Whole visible text of the one remaining row: labels and values in layout
                    // order joined by CR LF, eight lines that line up with cell indexes 0 to 7
                    // read in BasicTest and AddDataTest.
                    String[] expectedValuesOnReport = { "New Bike Details\r\nBike Name\r\nDucati\r\nBike Model\r\nSuperSport\r\nBike Price\r\n13000.0\r\nCompany Logo" };
                    // AssertExpectedRowValues takes one string per expected row, so this one-entry
                    // array also expects exactly one row's text.
                    layoutViewReportWithLimitedRows.ReportViewer.CellView.AssertExpectedRowValues(expectedValuesOnReport,"Fail: Expected Data on LayoutBased View report is not matching ,after switching into LayoutBased View.");


                    // Search an invalid value, check "No Data" message is displayed on layoutview, then reset change on report
                    reportForSearchInvalidValue.ReportViewer.ReportHeader.SearchAndEnter("Maruti");
                    // The viewer spinner is waited on before the no-data state is checked for the
                    // term that matches nothing.
                    reportForSearchInvalidValue.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportForSearchInvalidValue.ReportViewer.CellView.HasNoDataWithWait(2), "Fail: 'No data to displaye' message is not shown when searching invalid value");
                    // The search alone counts as a runtime change, so reset must now be enabled on
                    // this report too.
                    FrameworkUnitTestAssertion.Assert(reportForSearchInvalidValue.ReportViewer.ReportHeader.IsResetSettingEnabled(), "Fail: Reset setting is not enabled, even after searching value on the run time");

                    // Resets through the configuration icon, then waits for the viewer spinner
                    // before the part is looked up again.
                    reportForSearchInvalidValue.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    reportForSearchInvalidValue.ReportViewer.WaitUntilSpinnerGone();

                    // Looked up again after the reset and set to Cells, so the cell view must load
                    // again, and the finally block resets this new lookup.
                    reportForSearchInvalidValue = homePage.GetComponentByID<ReportViewerPart>("b0b1ee55-48ef-4431-9c62-fafb031ce46d");
                    reportForSearchInvalidValue.ReportViewer.ReportViewMode = ReportViewMode.Cells;

                    FrameworkUnitTestAssertion.Assert(reportForSearchInvalidValue.ReportViewer.CellView.IsViewLoaded(), "Fail: Searching any value on Layout Based view and clicking on reset button does not dislpay the set default view Layout Based View.");
                }
                finally
                {
                    // Reset all three viewers through the shared helper whatever happened in try;
                    // for the two variables reassigned above, this acts on the parts looked up
                    // after their inline resets.
                    CommonReportViewTest.ResetReport(layoutViewReport.ReportViewer);
                    CommonReportViewTest.ResetReport(layoutViewReportWithLimitedRows.ReportViewer);
                    CommonReportViewTest.ResetReport(reportForSearchInvalidValue.ReportViewer);
                }
            });
        }

      
        [Test]
        public void ActionBarTest()
        {
            // Tests the per-row action bar of the cell view: its actions, what clicking them
            // opens, its visibility for rows out of view, and a report where it is turned off.
            WebTestRunner.RunTest(driver =>
            {
                // Arrange
                HomePage homePage = new HomePage(driver, FOLDERID, "LayoutBasedBikeReportPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Same component id as on the shared test page, but opened on another page where
                // the action bar is shown; the end of this test reopens the shared page, where the
                // same id shows none.
                ReportViewerPart report = homePage.GetComponentByID<ReportViewerPart>("1d6bb721-8e3e-40ee-814a-1ab605bee290");

                // Act
                report.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                // Action bar checks need the cell view loaded first, since each bar is looked up
                // by row id inside it.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.IsViewLoaded(), "Fail: LayoutBasedBikeReport does not loaded on the page. ");

                // Open action bar menu for first row and assert
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.ActionBar("0").IsActionBarLoadedWithWait(5), "Fail: Action bar is not shown on first row");
                // Expected primary actions; the same array is reused for row "3" below, so rows
                // "0" and "3" must offer the same primary actions.
                string[] primaryActionsOnFirstRow = new string[] { "DEPENDENCIES", "MANAGE", "DELETE", "EDIT" };

                // AssertActionsByCategory compares one category of the bar at a time against the
                // listed names.
                report.ReportViewer.CellView.ActionBar("0").AssertActionsByCategory(ActionCategory.Primary, primaryActionsOnFirstRow, "Fail: Primary actions on first row of report is not macthing with expected actions");

                // Click on any primary action from first row and assert it works
                report.ReportViewer.CellView.ActionBar("0").ClickOnActionByCategory(ActionCategory.Primary, "DELETE");
                // Clicking DELETE must raise a confirmation dialog; it is built from homePage
                // after the click, its title is compared with "Delete", and it is answered with
                // No.
                ConfirmBoxDialog confirmDialog = new ConfirmBoxDialog(homePage);
                FrameworkUnitTestAssertion.Assert(confirmDialog.GetTitle() == "Delete", "Fail: After clicking on 'DELETE' action, opend dialog title is not matching to expected title as 'Delete', but getting " + confirmDialog.GetTitle() + " .");
                // Answering No declines the confirmation, so the delete is not confirmed and the
                // dialog is closed before the next action.
                confirmDialog.ClickNo();

                // Click on any secondary action from first row and assert it works
                string[] secondaryActionsOnFirstRow = new string[] { "Import/Export", "Add" };
                // Secondary actions are checked separately from the primary ones, with their own
                // expected list.
                report.ReportViewer.CellView.ActionBar("0").AssertActionsByCategory(ActionCategory.Secondary, secondaryActionsOnFirstRow, "Fail: Secondary actions on first row of report is not matching with expected actions");

                // Add opens a context menu rather than acting directly; the menu is built from the
                // driver, its Setup entry is hovered, and the Manage Tags sub-action is clicked.
                report.ReportViewer.CellView.ActionBar("0").ClickOnActionByCategory(ActionCategory.Secondary, "Add");
                ContextMenu contextMenu = new ContextMenu(driver);
                contextMenu.HoverOnAction("Setup").ClickOnSubAction("Manage Tags");

                // The dialog that opens must be a property grid titled Manage Tags; it is closed
                // right after being found and nothing in it is edited.
                PropertyGridDialog popupDialog = new PropertyGridDialog(homePage, "Manage Tags",true,true);
                popupDialog.Close();


                // Open action bar menu for last row of report and assert it is not shown
                FrameworkUnitTestAssertion.Assert(!report.ReportViewer.CellView.ActionBar("3").IsActionBarLoadedWithWait(5), "Fail: Action bar is shown on hidden row of report, even when row is not visible");

                // Scroll down to last row and assert action bar
                report.ReportViewer.CellView.ScrollToRow("3");
                // Row "3" is the last row: before scrolling, its action bar must not appear within
                // 5, and after ScrollToRow it must, so the two checks only hold in this order.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.ActionBar("3").IsActionBarLoadedWithWait(5), "Fail: Action bar is not shown on last row of report, when scrolling to last row");

                // Both action lists from row "0" are reused for the last row, so the two rows are
                // expected to share the same bar.
                report.ReportViewer.CellView.ActionBar("3").AssertActionsByCategory(ActionCategory.Primary, primaryActionsOnFirstRow, "Fail: Primary actions on last row of report is not macthing with expected actions");
                report.ReportViewer.CellView.ActionBar("3").AssertActionsByCategory(ActionCategory.Secondary, secondaryActionsOnFirstRow, "Fail: Secondary actions on last row of report is not matching with expected actions");

                // Set show action bar as false and assert action bar is not displayed
                homePage = new HomePage(driver, FOLDERID, "LayoutViewTestPage");
                // Reopens the shared test page with the same driver; its report with this
                // component id is expected to have the action bar turned off.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart layoutViewReport = homePage.GetComponentByID<ReportViewerPart>("1d6bb721-8e3e-40ee-814a-1ab605bee290");

                layoutViewReport.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                FrameworkUnitTestAssertion.Assert(layoutViewReport.ReportViewer.CellView.IsViewLoaded(), "Fail: 'showActionBarAsFalseReport' does not loaded on page");
                // The negative check uses a shorter wait of 3, since it waits for a bar that
                // should never appear.
                FrameworkUnitTestAssertion.Assert(!layoutViewReport.ReportViewer.CellView.ActionBar("0").IsActionBarLoadedWithWait(3), "Fail: Expected is action bar should not display when show action bar porperty set to false , but its displaying");
            });
        }

        [Test]
        public void AddTextTest()
        {
            // Checks static text placed in the layout: presence, font, size, color, weight, style,
            // decoration and wrapping.
            WebTestRunner.RunTest(driver =>
            {
                // Arrange
                HomePage homePage = new HomePage(driver, FOLDERID, "LayoutBasedBikeReportPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart report = homePage.GetComponentByID<ReportViewerPart>("1d6bb721-8e3e-40ee-814a-1ab605bee290");

                // Act
                report.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                // The text checks below read the cell view, so its load is asserted first.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.IsViewLoaded(), "Fail: LayoutBasedBikeReport does not loaded on the page. ");


                // Assert the text added using layout builder , weather it is displayed on report with correct styling.
                String[] textDisplayedOnReport = new String[] { "New Bike Details", "Company Logo", "Bike Name", "Bike Price", "Bike Model" };
                // HasTextDisplayed takes all five static texts in one call; the failure message
                // lists them joined by two spaces.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.HasTextDisplayed(textDisplayedOnReport), "Fail: Given all Text are not displayed on LayoutBasedBikeReport, Expected Text are:" + String.Join("  ", textDisplayedOnReport));

                // Font family goes through its own helper with text, family name and row id "0";
                // the other style checks use AssertCssOfCellValuesByMatchingText with a CSS
                // property name, its expected value and the row id last.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.HasFontFamilyToCellValuesByMatchingText("New Bike Details", "Courier New", "0"), "Fail: Wrong Font Family is applied on Text(New Bike Details) of LayoutBasedBikeReport, Expected :'Courier New'");
                // The logo label's color is checked on row "1", while its text decoration is
                // checked on row "0" further down.
                report.ReportViewer.CellView.AssertCssOfCellValuesByMatchingText("Company Logo", "color", "rgba(0, 0, 0, 1)", "Fail: Wrong Text Decoration is applied on Text(Company Logo) on rowId 1 of LayoutBasedBikeReport. ", "1");
                report.ReportViewer.CellView.AssertCssOfCellValuesByMatchingText("Bike Name", "font-size", "13px", "Fail: Wrong Font Size is applied on Text(Bike Name) of LayoutBasedBikeReport. ", "0");
                // font-weight 400 is the CSS numeric weight for normal, so bold text with 700
                // would fail here.
                report.ReportViewer.CellView.AssertCssOfCellValuesByMatchingText("Bike Price", "font-weight", "400", "Fail: Wrong Font Weight is applied on Text(Bike Price) of LayoutBasedBikeReport. ", "0");
                report.ReportViewer.CellView.AssertCssOfCellValuesByMatchingText("Bike Model", "font-style", "italic", "Fail: Wrong Font Style is applied on Text(Bike Model) of LayoutBasedBikeReport. ", "0");
                // The logo label must carry an underline through its text-decoration value.
                report.ReportViewer.CellView.AssertCssOfCellValuesByMatchingText("Company Logo", "text-decoration", "underline", "Fail: Wrong Text Decoration is applied on Text(Company Logo) of LayoutBasedBikeReport. ", "0");

                // GetCellSize returns a System.Drawing.Size, and Equals compares width and height,
                // so the cell must be exactly 50 wide and 30 high; a 50 by 31 cell fails.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.GetCellSize("Bike Model", "0").Equals(new Size(50, 30)), $"Fail: Given Size is not applied on Text(Bike Model) of LayoutBasedBikeReport, Expected :'50,30' , but Getting :'{report.ReportViewer.CellView.GetCellSize("Bike Model", "0")}'");

                // The two white-space values show the two wrap settings: the 'Bike Model' label
                // must not wrap and reads nowrap, while the 'Bike Price' label wraps and reads
                // normal.
                report.ReportViewer.CellView.AssertCssOfCellValuesByMatchingText("Bike Model", "white-space", "nowrap", "Fail: Text wrapping is set as 'No Wrap' for Bike Model text, then also Text gets wraped.", "0");
                report.ReportViewer.CellView.AssertCssOfCellValuesByMatchingText("Bike Price", "white-space", "normal", "Fail: Fail : Wrong value for white-space is applied on Bike Price text ", "0");


            });
        }

        [Test]
        public void AddDataTest()
        {
            // Checks data values placed in the layout: which rows show them, their text, length,
            // size and wrapping.
            WebTestRunner.RunTest(driver =>
            {
                //Arrange
                HomePage homePage = new HomePage(driver, FOLDERID, "LayoutBasedBikeReportPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart report = homePage.GetComponentByID<ReportViewerPart>("1d6bb721-8e3e-40ee-814a-1ab605bee290");

                //Act
                report.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.IsViewLoaded(), "Fail: LayoutBasedBikeReport does not loaded on the page. ");

                //Assert the data added using layout builder , weather it is displayed on report with correct styling.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.HasValueOfDataDisplayed("SuperSport", "0"), "Fail: SuperSport value of added column (i.e. Bike Model) is not displayed on row with id as 0 on LayoutBasedBikeReport");
                // HasValueOfDataDisplayed takes the expected value text and a row id; rows "0" and
                // "1" are each checked for a different column's value.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.HasValueOfDataDisplayed("Yamaha", "1"), "Fail: Yamaha value of added column (i.e. Bike Name)is not displayed on row with id as 1 on LayoutBasedBikeReport");


                // Index 6 is the price value in the cell order traced in BasicTest, so row "0"
                // must show it as the seven-character text 13000.0.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.GetTextOfRowCellByIndex("0", 6) == "13000.0",
                    "Fail: Text at cell at rowIndex '6' of row with id '0' is not matching, expected '13000.0', but getting '" +
                    report.ReportViewer.CellView.GetTextOfRowCellByIndex("0", 6) + "'.");

                // Row "1" price is bounded by length only: at most 7 characters, the length of
                // 13000.0, so a nine-character value fails.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.GetLengthOfTextOfRowCellByIndex("1", 6) <= 7,
                    $"Fail: Length Text at cell at rowIndex '6' of row with id '1' is not matching, expected <=7, but getting '{report.ReportViewer.CellView.GetLengthOfTextOfRowCellByIndex("1", 6)}'.");

                // Size(25, 70) means width 25 and height 70; the data cell is found by its
                // displayed text in row "0".
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.GetCellSize("SuperSport", "0").Equals(new Size(25, 70)), $"Fail: Given width is not applied on Data value(SuperSport) of BikeModel of LayoutBasedBikeReport, Expected :'(25,70)' , but Getting :'{report.ReportViewer.CellView.GetCellSize("SuperSport", "0")}'");

                // Both wrap settings are checked on row "0": the name value must not wrap and
                // reads nowrap, while the model value wraps and reads normal.
                report.ReportViewer.CellView.AssertCssOfCellValuesByMatchingText("Ducati", "white-space", "nowrap", "Fail: Text wrapping is set as 'No Wrap' for Data value(Ducati) of BikeName, then also Text gets wraped.", "0");
                report.ReportViewer.CellView.AssertCssOfCellValuesByMatchingText("SuperSport", "white-space", "normal", "Fail: Text wrapping is set as 'Wrap' for Data value(SuperSport) of BikeModel, but Text does not get wrap.", "0");


            });
        }

        [Test]
        public void AddImageTest()
        {
            // Checks an image placed in the layout: that the expected image shows and its size in
            // pixels.
            WebTestRunner.RunTest(driver =>
            {
                //Arrange
                HomePage homePage = new HomePage(driver, FOLDERID, "LayoutBasedBikeReportPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart report = homePage.GetComponentByID<ReportViewerPart>("1d6bb721-8e3e-40ee-814a-1ab605bee290");

                //Act
                report.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                // Image lookups below read the cell view, so its load is asserted first.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.IsViewLoaded(), "Fail: LayoutBasedBikeReport does not loaded on the page. ");

                //Assert the Image added using layout builder , weather it is displayed on report with correct styling.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.IsCorrectImageDisplayed("019B1A2C1D3F6D2DE57EDAECEAA8EF5A"), "Fail: Correct Image with id:'019B1A2C1D3F6D2DE57EDAECEAA8EF5A' is not displayed on LayoutBasedBikeReport");
                // The image is found by the same id string in every call; GetImageSize is read
                // once per dimension, expecting height 50 and width 100.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.GetImageSize("019B1A2C1D3F6D2DE57EDAECEAA8EF5A").Height == 50, $"Fail: Image is not displayed in given height, Expected height as '50', but Getting '{report.ReportViewer.CellView.GetImageSize("019B1A2C1D3F6D2DE57EDAECEAA8EF5A").Height}' ");
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.GetImageSize("019B1A2C1D3F6D2DE57EDAECEAA8EF5A").Width == 100, $"Fail: Image is not displayed in given height, Expected width as '100', but Getting '{report.ReportViewer.CellView.GetImageSize("019B1A2C1D3F6D2DE57EDAECEAA8EF5A").Width}' ");

            });
        }

        [Test]
        public void AddSpacerTest()
        {
            // Checks spacers placed in the layout by their size on the first row.
            WebTestRunner.RunTest(driver =>
            {
                //Arrange
                HomePage homePage = new HomePage(driver, FOLDERID, "LayoutBasedBikeReportPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart report = homePage.GetComponentByID<ReportViewerPart>("1d6bb721-8e3e-40ee-814a-1ab605bee290");

                //Act
                report.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                // Spacer lookups below run against the cell view, so its load is asserted first.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.IsViewLoaded(), "Fail: SimpleLayoutBasedBikeReport does not loaded on the page. ");

                //Assert the Spacer added using layout builder , weather it is displayed on report with correct styling and size.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.HasSpacerDisplayedOnRow("50px", "50px", "0"), "Fail: Spacer with height as 50px and width as 50px is not displayed on LayoutBasedBikeReport");
                // Two spacers must both be found on row "0", each identified by its pair of pixel
                // sizes given as CSS strings; the pairs differ, so each call matches a different
                // spacer.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.HasSpacerDisplayedOnRow("30px", "40px", "0"), "Fail: Spacer with height as 30px and width as 40px is not displayed on LayoutBasedBikeReport");

            });
        }

        [Test]
        public void PaginationBarTest()
        {
            // Runs the shared paging checks against a report in its cell view.
            WebTestRunner.RunTest(driver =>
            {

                // Arrange
                HomePage homePage = new HomePage(driver, FOLDERID, "PaginationTestPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart simpleCellViewReport = homePage.GetComponentByID<ReportViewerPart>("19a35fd7-ec2b-4827-98ce-ea7e3de2bf48");


                // Act
                simpleCellViewReport.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                // CellView is read after the mode is set, and that same CellsView is passed with
                // its Pagination to the shared helper.
                CellsView cellsView = simpleCellViewReport.ReportViewer.CellView;


                // Assert
                FrameworkUnitTestAssertion.Assert(cellsView.IsViewLoaded(), "Fail: reportViewer with cell view does not loaded on the page. ");
                // The helper gets the view, the mode it is in, the report part and the view's
                // pagination bar, and performs the paging checks itself.
                CommonReportViewTest.PaginationBarBasicTest(cellsView, ReportViewMode.Cells, simpleCellViewReport, cellsView.Pagination);
            });
        }

        [Test]
        public void PaginationWithRuntimeFilterTest()
        {
            // Runs the shared paging checks with a runtime filter and undoes that filter
            // afterwards.
            WebTestRunner.RunTest(driver =>
            {

                // Arrange
                HomePage homePage = new HomePage(driver, FOLDERID, "PaginationWithRuntimeFilter");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart simpleCellViewReport = homePage.GetComponentByID<ReportViewerPart>("8a9bc8a6-8d91-4764-a3ba-c422cee3819a");


                // Act
                simpleCellViewReport.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                CellsView cellsView = simpleCellViewReport.ReportViewer.CellView;
                ReportHeader reportHeader = simpleCellViewReport.ReportViewer.ReportHeader;

                // Assert
                FrameworkUnitTestAssertion.Assert(cellsView.IsViewLoaded(), "Fail: reportViewer with cell view does not loaded on the page. ");
                // The shared helper applies runtime changes, so it runs inside try and the report
                // is reset in finally even if the helper's checks fail.
                try
                {
                    // Unlike PaginationBarTest, homePage is passed too, so the helper can use the
                    // page while it filters.
                    CommonReportViewTest.PaginationBarWithRunTimeFilterTest(cellsView, ReportViewMode.Cells, simpleCellViewReport, cellsView.Pagination, homePage);

                }
                finally
                {
                    // Resets through the configuration icon, looks the part up again and sets
                    // Cells on the new lookup; no assertion follows, this only undoes the runtime
                    // changes.
                    simpleCellViewReport.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    simpleCellViewReport = homePage.GetComponentByID<ReportViewerPart>("8a9bc8a6-8d91-4764-a3ba-c422cee3819a");
                    simpleCellViewReport.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                }
            });
        }

        [Test]
        public void SelectionBusTest()
        {
            // Tests how row selection in a parent report drives the data shown in a child report,
            // with and without the parent selecting its first row on load.
            WebTestRunner.RunTest(driver =>
            {
                // Arrange
                HomePage homePage = new HomePage(driver, FOLDERID, "SelectionBusTestPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Two parents differ in whether their first row is selected on load; the first
                // child follows the first parent and the second child the second, as the checks
                // below show.
                ReportViewerPart parenReportWithAutformRowAsTrue = homePage.GetComponentByID<ReportViewerPart>("b9f2321d-3ec5-45b2-9ede-0ae4bdad19a5");
                ReportViewerPart parenReportWithAutformRowAsFalse = homePage.GetComponentByID<ReportViewerPart>("68a25418-5821-4a68-b1d4-1d8b4dc02977");
                ReportViewerPart firstChildReport = homePage.GetComponentByID<ReportViewerPart>("0b177adf-b862-4670-9526-18527bd0239b");
                // The second child's mode is not set here: it shows no data until a row is picked
                // in its parent, so its mode is set only after it has loaded.
                ReportViewerPart secondChildReport = homePage.GetComponentByID<ReportViewerPart>("a273a838-32df-47a7-acfc-a00dcbd15364");

                // Act
                parenReportWithAutformRowAsTrue.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                parenReportWithAutformRowAsFalse.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                // Both parents and the first child are put in the cell view before any load check.
                firstChildReport.ReportViewer.ReportViewMode = ReportViewMode.Cells;

                // Assert
                FrameworkUnitTestAssertion.Assert(parenReportWithAutformRowAsTrue.ReportViewer.IsReportViewerPartLoaded(), "Fail: ParentWithAutoSelectFirstRowAsTrue report viewer does not loaded");
                FrameworkUnitTestAssertion.Assert(parenReportWithAutformRowAsTrue.ReportViewer.CellView.IsViewLoaded(), "Fail: ParentWithAutoSelectFirstRowAsTrue report viewer not loaded with layout based view");

                FrameworkUnitTestAssertion.Assert(parenReportWithAutformRowAsFalse.ReportViewer.IsReportViewerPartLoaded(), "Fail: ParentWithAutoSelectFirstRowAsFalse  report viewer does not loaded");
                FrameworkUnitTestAssertion.Assert(parenReportWithAutformRowAsFalse.ReportViewer.CellView.IsViewLoaded(), "Fail: ParentWithAutoSelectFirstRowAsFalse  report viewer not loaded with grid view");

                FrameworkUnitTestAssertion.Assert(firstChildReport.ReportViewer.IsReportViewerPartLoaded(), "Fail: ChildWithAutoSelectFirstRowAsTrue report viewer  does not loaded");
                FrameworkUnitTestAssertion.Assert(firstChildReport.ReportViewer.CellView.IsViewLoaded(), "Fail: ChildWithAutoSelectFirstRowAsTrue report viewer not loaded with layout based view");

                // The first parent selects row "0" on its own, and the first child must show the
                // matching record: two values joined by CR LF.
                FrameworkUnitTestAssertion.Assert(parenReportWithAutformRowAsTrue.ReportViewer.CellView.HasRowSelected("0"), "Fail: First row is not selected by default on ParentWithAutoSelectFirstRowAsTrue report viewer.");
                firstChildReport.ReportViewer.CellView.AssertExpectedRowValues(new string[] { "25\r\nFalse" }, "Fail: Not geting expected rows value on ChildWithAutoSelectFirstRowAsTrue report viewer, when first row is default selected on ParentWithAutoSelectFirstRowAsTrue report viewer.");

                // Each parent selection must be confirmed within three seconds and the child's
                // spinner must clear before its row text is compared.
                parenReportWithAutformRowAsTrue.ReportViewer.CellView.SelectRowById("2");
                FrameworkUnitTestAssertion.Assert(parenReportWithAutformRowAsTrue.ReportViewer.CellView.HasRowSelectedWithWait("2", TimeSpan.FromSeconds(3)), "Fail: Expected third row does not selected");
                firstChildReport.ReportViewer.WaitUntilSpinnerGone();
                // The last argument of AssertExpectedRowValues is 5 here and 60 for the next
                // selection.
                firstChildReport.ReportViewer.CellView.AssertExpectedRowValues(new string[] { "30\r\nTrue" }, "Fail : Row value does not matched on firstChildReport", 5);

                parenReportWithAutformRowAsTrue.ReportViewer.CellView.SelectRowById("4");
                FrameworkUnitTestAssertion.Assert(parenReportWithAutformRowAsTrue.ReportViewer.CellView.HasRowSelectedWithWait("4", TimeSpan.FromSeconds(3)), "Fail: Expected fifth row does not selected");
                firstChildReport.ReportViewer.WaitUntilSpinnerGone();
                // After the parent moves to row "4", the child's row text must change again.
                firstChildReport.ReportViewer.CellView.AssertExpectedRowValues(new string[] { "27\r\nFalse" }, "Fail : Row value does not matched on firstChildReport", 60);

                // The second parent must have no row selected on load, and its child must show no
                // data within 5.
                FrameworkUnitTestAssertion.Assert(!parenReportWithAutformRowAsFalse.ReportViewer.CellView.HasRowSelected("0"), "Fail: On ParentWithAutoSelectFirstRowAsFalse  report viewer first row is selected, expected no row to be selected by default .");
                FrameworkUnitTestAssertion.Assert(!secondChildReport.ReportViewer.IsDataLoaded(5), "Fail: Expected no report data to be displayed on ChildWithAutoSelectFirstRowAsFalse report viewer, when no row is selected on ParentWithAutoSelectFirstRowAsFalse  report viewer.");

                // Picking row "1" in the second parent is what makes its child load data at all.
                parenReportWithAutformRowAsFalse.ReportViewer.CellView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(parenReportWithAutformRowAsFalse.ReportViewer.CellView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(3)), "Fail: Expected second row does not selected");
                // The child's spinner must clear before its load is checked and its mode switched.
                secondChildReport.ReportViewer.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(secondChildReport.ReportViewer.IsReportViewerPartLoaded(), "Fail: Report does not loaded");
                // The second child is switched to Grid only now that it has data, so its column
                // values can be read from the grid view.
                secondChildReport.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(secondChildReport.ReportViewer.GridView.IsViewLoaded(), "Fail: Report not loaded with grid view");

                // Five expected 'First Name' values from the child's records, in order; one name
                // appears twice.
                String[] expectedValuesOnFirstRow = { "Alice", "Bruno", "Carla", "Dmitri", "Carla" };
                // Column name, then 0, the expected array, the message and a last argument of 5
                // are passed to the grid helper.
                secondChildReport.ReportViewer.GridView.AssertColumnValues("First Name", 0, expectedValuesOnFirstRow, "Fail : 'First Name' column values does not matched", 5);

            });
        }

        [Test]
        public void BasicTestWithInvalidData()
        {
            // Checks that the cell view loads and shows data even when the report holds invalid
            // data.
            WebTestRunner.RunTest(driver =>
            {
                //Arrange
                try
                {
                    // A flow is started by id before the page is opened; the other flow id in
                    // finally runs whether the checks pass or throw.
                    FlowEngine.Start("e437dfbd-4f0b-11e9-9c74-902b34b3f4ae");

                    // Page and report are looked up only after the flow has been started.
                    HomePage homePage = new HomePage(driver, FOLDERID, "CellViewWithInvalidData");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    ReportViewerPart report = homePage.GetComponentByID<ReportViewerPart>("8ddbe2d4-c669-419f-b069-bb4052945d4e");

                    //Act
                    report.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                    // Waits for the viewer spinner after the mode change, so the load checks read
                    // the finished view.
                    report.ReportViewer.WaitUntilSpinnerGone();

                    FrameworkUnitTestAssertion.Assert(report.ReportViewer.IsReportViewerPartLoaded(), "Report viewer with invalid data on the report not loaded");
                    FrameworkUnitTestAssertion.Assert(report.ReportViewer.CellView.IsViewLoaded(), "Report Viewer not loaded with Layout Based View");
                    // Invalid data must still leave the report with data loaded within 5.
                    FrameworkUnitTestAssertion.Assert(report.ReportViewer.IsDataLoaded(5), "Fail: Report data is not loaded when it has invalid data");

                    CellsView cellsView = report.ReportViewer.CellView;
                    // The shared helper gets the view, its mode, the part and the driver, and
                    // carries out the invalid-data checks.
                    CommonReportViewTest.BasicTestWithInvalidData(cellsView, ReportViewMode.Cells, report, driver);
                }
                finally
                {
                    // Runs in finally, so this second flow starts whether the checks above passed
                    // or threw.
                    FlowEngine.Start("1f1dd011-4fc3-11e9-9c74-902b34b3f4ae");
                }
            });

        }

    }
}
