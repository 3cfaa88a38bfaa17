/*
 * Runs browser-driven tests against report viewer parts, working through page objects and
 * asserting on what the browser shows. The first test takes two parts on one page through grid,
 * blurb, text and cell views. It checks that row id "0" is selected on load in one part and not in
 * the other, then goes through pagination and manual selection in every view of the second part.
 * The second test loads three parts from a data-source folder, puts all of them in grid mode, and
 * checks the header, row counts, column values and column names. All steps run inside the driver
 * callback handed to WebTestRunner.RunTest, and each view check comes right after the part's
 * ReportViewMode is set to that view.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Tests.Report;
using TorveNor;
using OpenQA.Selenium;


namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    [TestFixture]
    public partial class ReportViewerTest
    {

        /// <summary>
        /// Both parts are read from one HomePage object. The part looked up first must show row "0"
        /// selected in every view and again after a refresh. The part looked up later must show it
        /// unselected in every view until the test clicks a row itself.
        /// </summary>
        [Test]
        public void AutoSelectFirstRowOnLoadTest()
        {
            // The runner supplies the RemoteWebDriver to the lambda, so every browser action and
            // assertion in this test must stay inside it.
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // The page is opened by a folder id and a page name, and every GetComponentByID
                // call below is resolved against this one pageObj.
                HomePage pageObj = new HomePage(driver,
                    "a2f90638-e183-11e7-b04a-902b34bb47a3", "AutoSelectFirstRowTestPage");

                //----**************Grid View*******---------

                ReportViewerPart reportViewerComponent =
                    pageObj.GetComponentByID<ReportViewerPart>("bf9d6577-1f11-4185-b18c-76bcc2cb8dcb");

                // Grid is set with no configuration-dialog steps, unlike the blurb and text views
                // that follow, so it is the view the part is checked in straight after the page
                // opens.
                reportViewerComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // The load check comes before the selection check, so a view that never loaded is
                // reported as such and not as a missing selection.
                FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.GridView.IsViewLoaded(),
                    "Fail : Report data not loaded with 'Data Grid'view");
                // "0" is the same row key that SelectRowById takes later. Here no click has been
                // made, so a true result can only come from the part itself.
                bool result = reportViewerComponent.ReportViewer.GridView.HasRowSelected("0");
                // The message is concatenated before Assert runs, so it is built even when the
                // check passes. On a failure it always reads "False".
                FrameworkUnitTestAssertion.Assert(result,
                    "Fail: Expected Result is True but Actual Result is: " + result);

                //----******Blurb***----

                reportViewerComponent.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // Changing view takes three steps. The configuration icon opens the header dialog
                // (the second test asserts this), LoadView picks the mode there, and the icon is
                // clicked again. The part's ReportViewMode is then set to the same mode, so the
                // following calls go through BlurbView.
                reportViewerComponent.ReportViewer.ReportHeader.LoadView(ReportViewMode.Blurb);
                reportViewerComponent.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // The assertions below go through BlurbView, so this property is kept in step with
                // the mode just chosen in the header dialog.
                reportViewerComponent.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.BlurbView.IsViewLoaded(),
                    "Fail : Report data not loaded with 'BlurbView'");
                // The expectation stays True after the change of view, so the selection of row "0"
                // has to hold in blurb mode as well as in grid.
                result = reportViewerComponent.ReportViewer.BlurbView.HasRowSelected("0");
                FrameworkUnitTestAssertion.Assert(result,
                    "Fail: Expected Result is True but Actual Result is: " + result);

                //-----********Text***-----

                reportViewerComponent.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // The same three-step sequence as for blurb, now loading the text view through the
                // header dialog.
                reportViewerComponent.ReportViewer.ReportHeader.LoadView(ReportViewMode.Text);
                reportViewerComponent.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                reportViewerComponent.ReportViewer.ReportViewMode = ReportViewMode.Text;
                // TextView is queried here only because ReportViewMode was set to Text on the line
                // above.
                FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.TextView.IsViewLoaded(),
                    "Fail : Report data not loaded with 'TextList'view");
                // The same row key "0" is checked in text mode, still with no click made by the
                // test.
                result = reportViewerComponent.ReportViewer.TextView.HasRowSelected("0");
                FrameworkUnitTestAssertion.Assert(result,
                    "Fail: Expected Result is True but Actual Result is: " + result);

                //------******Layout Based View***-----

                CommonReportViewTest.SwitchViewMode(ReportViewMode.Cells, reportViewerComponent);
                // The cell view is reached through CommonReportViewTest.SwitchViewMode, not the
                // inline sequence, and the load check only needs the part to end up in Cells mode.
                FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.CellView.IsViewLoaded(),
                    "Fail : Report data not loaded with 'CellView'");
                // Row "0" has to be selected in the cell view too, which completes the four-view
                // check for this part.
                result = reportViewerComponent.ReportViewer.CellView.HasRowSelected("0");
                FrameworkUnitTestAssertion.Assert(result,
                    "Fail: Expected Result is True but Actual Result is: " + result);

                ReportViewerPart reportViewerComponent2 =
                    pageObj.GetComponentByID<ReportViewerPart>("bf9d6577-1f11-4185-b18c-76bcc2cb8dcb");
                reportViewerComponent2.ReportViewer.ReportViewMode = ReportViewMode.Cells;

                //--------*********Clicking Refresh button***-----

                reportViewerComponent.ReportViewer.ReportHeader.Refresh();
                // Refresh reloads the report. Without waiting for the spinner, the next checks
                // could read the view before or during the reload.
                reportViewerComponent.ReportViewer.WaitUntilSpinnerGone(); //Wait for report viewer to load.
                // The part is expected to come back in the cell view it was left in, and row "0"
                // has to be selected again after the refresh.
                FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.CellView.IsViewLoaded(),
                    "Fail:After refresh, ReportViewerWithAutoSelectFirstRowAsTrue is not loaded with clayout based view.");
                // Selection after refresh is checked with the same "0" key, so the refreshed view
                // must select that row without any click from the test.
                result = reportViewerComponent.ReportViewer.CellView.HasRowSelected("0");
                FrameworkUnitTestAssertion.Assert(result,
                    "Fail: Expected Result is True but Actual Result is: " + result);

                /*-----********************Report With AutoSelectFirstRowOnLoad = false***********--------*/

                ReportViewerPart reportViewerComponent1 = pageObj.GetComponentByID<ReportViewerPart>("7d1b3b61-f389-4254-bb24-0f050c250db4");

                //----**************Grid View*******---------

                reportViewerComponent1.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // The second part, with a different id, goes through the same views. From here on
                // every selection assertion is negated, because row "0" must stay unselected on
                // load.
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.IsViewLoaded(),
                    "Fail : Report data not loaded with 'Data Grid'view");
                result = reportViewerComponent1.ReportViewer.GridView.HasRowSelected("0");
                // Assert(!result) passes only when HasRowSelected returns false. The message is
                // built from result, so a failure prints "True".
                FrameworkUnitTestAssertion.Assert(!result,
                    "Fail: Expected Result is False but Actual Result is: " + result);

                //----******Blurb***----

                reportViewerComponent1.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // The same three-step header sequence loads the blurb view for this part.
                reportViewerComponent1.ReportViewer.ReportHeader.LoadView(ReportViewMode.Blurb);
                reportViewerComponent1.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                reportViewerComponent1.ReportViewer.ReportViewMode = ReportViewMode.Blurb;
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.BlurbView.IsViewLoaded(),
                    "Fail : Report data not loaded with 'BlurbView'");
                // Unlike the first part, the blurb view must show row "0" without a selection.
                result = reportViewerComponent1.ReportViewer.BlurbView.HasRowSelected("0");
                FrameworkUnitTestAssertion.Assert(!result,
                    "Fail: Expected Result is False but Actual Result is: " + result);

                //-----********Text***-----

                reportViewerComponent1.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // The header dialog is opened, the text view is loaded, and the dialog icon is
                // clicked again before ReportViewMode is set.
                reportViewerComponent1.ReportViewer.ReportHeader.LoadView(ReportViewMode.Text);
                reportViewerComponent1.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                reportViewerComponent1.ReportViewer.ReportViewMode = ReportViewMode.Text;
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.TextView.IsViewLoaded(),
                    "Fail : Report data not loaded with 'TextView'");
                // Row "0" must be unselected in the text view as well.
                result = reportViewerComponent1.ReportViewer.TextView.HasRowSelected("0");
                FrameworkUnitTestAssertion.Assert(!result,
                    "Fail: Expected Result is False but Actual Result is: " + result);

                //------******Layout Based View***-----

                reportViewerComponent1.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // For this part the cell view is loaded with the inline header sequence, whereas
                // the first part used SwitchViewMode.
                reportViewerComponent1.ReportViewer.ReportHeader.LoadView(ReportViewMode.Cells);
                reportViewerComponent1.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                reportViewerComponent1.ReportViewer.ReportViewMode = ReportViewMode.Cells;
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.CellView.IsViewLoaded(),
                    "Fail : Report data not loaded with 'CellView'");
                // This closes the negative check: no view of this part selects row "0" on load.
                result = reportViewerComponent1.ReportViewer.CellView.HasRowSelected("0");
                FrameworkUnitTestAssertion.Assert(!result,
                    "Fail: Expected Result is False but Actual Result is: " + result);

                //-------*****Switching to Grid View and performing pagination.**--------

                CommonReportViewTest.SwitchViewMode(ReportViewMode.Grid, reportViewerComponent1);
                // The second part now goes through all four views again, checking pagination and
                // manual selection in each. It starts with grid, coming from the cell view.
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.IsViewLoaded(),
                    "Fail : ReportViewerWithAutoSelectFirstRowAsFalse is not loaded with grid view when changing view from Layout Based view." );
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.Pagination.IsPaginationBarDisaplyed(),
                    "Fail: Pagination bar is not displayed on grid view of ReportViewerWithAutoSelectFirstRowAsFalse" );
                // IsPageActive takes a page number and a second argument that is 5 in every call
                // in this test. Only the first argument changes, between 1 and 2.
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.Pagination.IsPageActive(1, 5),
                    "Fail: First page on pagination bar of grid view of ReportViewerWithAutoSelectFirstRowAsFalse is not active." );
                // With no selection on load, the test selects row "0" by hand and then confirms it
                // with the same key.
                reportViewerComponent1.ReportViewer.GridView.SelectRowById("0");
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.HasRowSelected("0"),
                    "Fail: First row on grid view of ReportViewerWithAutoSelectFirstRowAsFalse is not selected, after clicking on it");
                // Clicking page 2 reloads the table, so the spinner wait comes before the
                // active-page check and the column check.
                reportViewerComponent1.ReportViewer.GridView.Pagination.ClickOnPageNumber(2);
                reportViewerComponent1.ReportViewer.WaitUntilSpinnerGone(); // Waiting until the table loaded
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.Pagination.IsPageActive(2, 5),
                    "Fail: Second page on pagination bar on grid view of ReportViewerWithAutoSelectFirstRowAsFalse is not active.");
                // The second page is expected to hold "Kawasaki" under Bike Name. The trailing
                // arguments here are 2 and false, while the second test passes 2 and true to the
                // same method.
                reportViewerComponent1.ReportViewer.GridView.AssertColumnValues("Bike Name", 2,
                    new[] {"Kawasaki"},
                    "Fail: Not getting expected values under 'Bike Name' column on grid view of ReportViewerWithAutoSelectFirstRowAsFalse on second page.", 2, false);

                // The grid is put back on page 1 before the next switch, and the cell view is then
                // expected to open on page 1 as well.
                reportViewerComponent1.ReportViewer.GridView.Pagination.ClickOnPageNumber(1);
                reportViewerComponent1.ReportViewer.WaitUntilSpinnerGone(); // Waiting until the table loaded
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.Pagination.IsPageActive(1, 5),
                    "Fail: First page on pagination bar on grid view of ReportViewerWithAutoSelectFirstRowAsFalse is not active.");

                //-----*****Switching to Layout Based View and performing pagination.**--------

                CommonReportViewTest.SwitchViewMode(ReportViewMode.Cells, reportViewerComponent1);
                // This view is reached from grid through SwitchViewMode. The cell view has its own
                // Pagination object, so the bar and active-page checks are repeated here.
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.CellView.IsViewLoaded(), "Fail : ReportViewerWithAutoSelectFirstRowAsFalse is not loaded Layout Based view when changing view from grid view.");
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.CellView.Pagination.IsPaginationBarDisaplyed(),
                    "Fail: Pagination bar is not dispalyed on layout based View of ReportViewerWithAutoSelectFirstRowAsFalse ");
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.CellView.Pagination.IsPageActive(1, 5),
                    "Fail: First page on pagination bar of layout based View of ReportViewerWithAutoSelectFirstRowAsFalse is not active.");
                // The cell view is selected through SelectRowById("0"), like the grid, and checked
                // with the same key.
                reportViewerComponent1.ReportViewer.CellView.SelectRowById("0");
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.CellView.HasRowSelected("0"),
                    "Fail: First row on layout based View of ReportViewerWithAutoSelectFirstRowAsFalse is not selected, after clicking on it");

                // The spinner wait between the page click and the active-page check follows the
                // same order as in the grid.
                reportViewerComponent1.ReportViewer.CellView.Pagination.ClickOnPageNumber(2);
                reportViewerComponent1.ReportViewer.WaitUntilSpinnerGone(); // Waiting until the table loaded
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.CellView.Pagination.IsPageActive(2, 5), "Fail: Second page on pagination bar of layout based view of ReportViewerWithAutoSelectFirstRowAsFalse is not active.");
                // The cell, text and blurb views check the second page with
                // AssertExpectedRowValues, not by column, and each expects "Kawasaki" on page 2.
                reportViewerComponent1.ReportViewer.CellView.AssertExpectedRowValues(new[] { "Kawasaki" }, "Fail: Not expected value on second page of layout based view of ReportViewerWithAutoSelectFirstRowAsFalse ", 2);

                // The cell view is returned to page 1 before the switch to text.
                reportViewerComponent1.ReportViewer.CellView.Pagination.ClickOnPageNumber(1);
                reportViewerComponent1.ReportViewer.WaitUntilSpinnerGone(); // Waiting until the table loaded
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.CellView.Pagination.IsPageActive(1, 5), "Fail: First page on pagination bar of layout based view of ReportViewerWithAutoSelectFirstRowAsFalse is not active.");

                //-----***** Switching to text view and performing pagination.**--------

                CommonReportViewTest.SwitchViewMode(ReportViewMode.Text, reportViewerComponent1);
                // The text view is reached from the cell view, and its own pagination bar must
                // show page 1 as active.
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.TextView.IsViewLoaded(), "Fail : ReportViewerWithAutoSelectFirstRowAsFalse is not loaded text view when changing view from Layout Based view.");
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.TextView.Pagination.IsPaginationBarDisaplyed(),
                    "Fail: Pagination bar is not dispalyed on Text View of ReportViewerWithAutoSelectFirstRowAsFalse ");
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.TextView.Pagination.IsPageActive(1, 5),
                    "Fail: First page on pagination bar of Text View of ReportViewerWithAutoSelectFirstRowAsFalse is not active.");
                // The text view is selected by clicking row text with key "1", not with
                // SelectRowById("0"), so row "1" is the one whose selection is asserted next.
                reportViewerComponent1.ReportViewer.TextView.ClickOnTextOfRow("1");
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.TextView.HasRowSelected("1"),
                    "Fail: Second row on Text View of ReportViewerWithAutoSelectFirstRowAsFalse is not selected, after clicking on it");


                // Paging in the text view follows the same order: click, wait for the spinner,
                // check the active page, then check the row values.
                reportViewerComponent1.ReportViewer.TextView.Pagination.ClickOnPageNumber(2);
                reportViewerComponent1.ReportViewer.WaitUntilSpinnerGone(); // Waiting until the table loaded
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.TextView.Pagination.IsPageActive(2, 5), "Fail: Second page on pagination bar of text view of ReportViewerWithAutoSelectFirstRowAsFalse is not active.");
                // The same single expected value is checked on page 2 of the text view.
                reportViewerComponent1.ReportViewer.TextView.AssertExpectedRowValues(new[] { "Kawasaki" }, "Fail: Not expected value on second page of text view of ReportViewerWithAutoSelectFirstRowAsFalse ", 2);

                // The text view is brought back to page 1 before the switch to blurb.
                reportViewerComponent1.ReportViewer.TextView.Pagination.ClickOnPageNumber(1);
                reportViewerComponent1.ReportViewer.WaitUntilSpinnerGone(); // Waiting until the table loaded
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.TextView.Pagination.IsPageActive(1, 5), "Fail: First page on pagination bar of text view of ReportViewerWithAutoSelectFirstRowAsFalse is not active.");

                //-----***** Switching to blurb view and performing pagination.**--------

                CommonReportViewTest.SwitchViewMode(ReportViewMode.Blurb, reportViewerComponent1);
                // The blurb view is reached from the text view, and its failure messages call it
                // the rich text view.
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.BlurbView.IsViewLoaded(), "Fail : ReportViewerWithAutoSelectFirstRowAsFalse is not loaded rich text view when changing view from text view.");
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.BlurbView.Pagination.IsPaginationBarDisaplyed(),
                    "Fail: Pagination bar is not dispalyed on richtext view of ReportViewerWithAutoSelectFirstRowAsFalse ");
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.BlurbView.Pagination.IsPageActive(1, 5),
                    "Fail: First page on pagination bar of richtext view of ReportViewerWithAutoSelectFirstRowAsFalse is not active.");
                // Blurb selection uses SelectRowById with key "0", as in the grid and cell views.
                reportViewerComponent1.ReportViewer.BlurbView.SelectRowById("0");
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.BlurbView.HasRowSelected("0"),
                    "Fail: First row on richtext view of ReportViewerWithAutoSelectFirstRowAsFalse is not selected, after clicking on it");

                reportViewerComponent1.ReportViewer.BlurbView.Pagination.ClickOnPageNumber(2);
                reportViewerComponent1.ReportViewer.WaitUntilSpinnerGone(); // Waiting until the table loaded
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.BlurbView.Pagination.IsPageActive(2, 5), "Fail: Second page on pagination bar of richtext view of ReportViewerWithAutoSelectFirstRowAsFalse is not active.");
                // Page 2 of the blurb view must hold the same "Kawasaki" row value as the other
                // three views.
                reportViewerComponent1.ReportViewer.BlurbView.AssertExpectedRowValues(new[] { "Kawasaki" }, "Fail: Not expected value on second page of richtext view of ReportViewerWithAutoSelectFirstRowAsFalse ", 2);

                // Each view is brought back to page 1, so the part ends the test on its first
                // page.
                reportViewerComponent1.ReportViewer.BlurbView.Pagination.ClickOnPageNumber(1);
                reportViewerComponent1.ReportViewer.WaitUntilSpinnerGone(); // Waiting until the table loaded
                FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.BlurbView.Pagination.IsPageActive(1, 5), "Fail: First page on pagination bar of richtext view of ReportViewerWithAutoSelectFirstRowAsFalse is not active.");
            });
        }
        /// <summary>
        /// Checks three parts on a page of file-backed reports. The first is confirmed through its
        /// header as ".CSV File Report", and the failure messages name the other two as Xls and
        /// Xlsx Excel reports. Row counts, column values and column names are asserted against the
        /// data-source settings described in the comments below.
        /// </summary>
        [Test]
        public void BasicTestForCustomDataSource()
        {
            // As in the first test, all page work runs in the driver callback supplied by
            // WebTestRunner.RunTest.
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
                {
                 // CSV_EXCEL_DATASOURCE_FOLDER_ID is used unqualified as the folder id, where the
                 // first test passes a literal id.
                 HomePage pageObj = new HomePage(driver,CSV_EXCEL_DATASOURCE_FOLDER_ID,"BasicReportPage");
                    // All three parts are set to grid mode up front, because every later assertion
                    // in this test goes through GridView.
                    ReportViewerPart reportViewerComponent  = pageObj.GetComponentByID<ReportViewerPart>("0705ee83-a040-4cdd-91ca-6e7aa9725656");
                    reportViewerComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    ReportViewerPart reportViewerComponent1 = pageObj.GetComponentByID<ReportViewerPart>("993c11c9-fa38-43da-a2e9-33e2823e09a5");
                    reportViewerComponent1.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    ReportViewerPart reportViewerComponent2 = pageObj.GetComponentByID<ReportViewerPart>("490b50fe-6244-4fb4-acf4-0492012abf4a");
                    reportViewerComponent2.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    //----*********Verifying that report is loaded for report on which grid view is applied******------

                    FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.IsReportViewerPartLoaded(),
                        "Fail : Report is not Loaded on report viewer.");
                    // The part-level load check comes first, then the grid-level one, so a failure
                    // tells apart a missing part from a missing grid.
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.GridView.IsViewLoaded(),
                        "Fail :Report is not Loaded in default grid view on report viewer.");

                    //------*****Verifying Header functionalities of report for which grid view is opened*******-----

                    FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.ReportHeader.IsReportHeaderLoaded(),
                        "Fail : Report header is not loaded for report.");
                    // The icon is checked before it is clicked, so a missing icon fails with its
                    // own message and not inside the click.
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.ReportHeader.HasConfigurationIcon(),
                        "Fail : Configuration icon is not found on report header");
                    reportViewerComponent.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                    // Clicking the icon is expected to show the header dialog, which the
                    // report-name check on the next step reads.
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayed(),
                        "Fail : Configuration box is not displayed after clicking on Configure Icon");
                    // The report name is read while the dialog is open, so this check has to stay
                    // between the two icon clicks.
                    FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.ReportHeader.HasCurrentReportByName(".CSV File Report"),
                        "Fail: ReportName not matched, Correct report is not loaded on reportViewerPart");
                    // The icon is clicked a second time after the name check, and the grid
                    // assertions that follow run after that click.
                    reportViewerComponent.ReportViewer.ReportHeader.ClickOnConfigurationIcon();

                    /*-----*** Validating that report is loaded with respect to 'IgnoreEmptyRow' property on Excel File DataSource
                                 (which is true by default)-----------*/

                    FrameworkUnitTestAssertion.Assert(reportViewerComponent1.ReportViewer.GridView.MatchDataRowsCountWithWait(9, TimeSpan.FromSeconds(2)),
                        $"Fail: Not getting expected data row on reportViewerWith_XlsExcel_File on which Ignore Empty Rows property is true, expected '9',but getting '{reportViewerComponent1.ReportViewer.GridView.GetDataRowsCount()}'");
                    // The nine Age values match the nine data rows required just above for this
                    // part. The count check's interpolated message calls GetDataRowsCount while
                    // the string is built, even when the count matches.
                    string[] expectedColumnValues = new[] { "32", "25", "36", "25", "58", "24", "56", "27", "40" };
                    reportViewerComponent1.ReportViewer.GridView.AssertColumnValues("Age", 4, expectedColumnValues, "Fail: Age column values is not matching on reportViewerWith_XlsExcel_File ", 2, true);

                    /*-----********Validating that report is loaded with respect to 'IgnoreEmptyRow' property on Text File DataSource
                                 (which is false by default)-----------*/

                    FrameworkUnitTestAssertion.Assert(reportViewerComponent.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(2)),
                        $"Fail: Not getting expected data row on reportViewerWithCSVFile on which Ignore Empty Rows property is false, expected '5',but getting '{reportViewerComponent.ReportViewer.GridView.GetDataRowsCount()}'");
                    // Five expected FirstName values match the five-row count asserted above. The
                    // empty fourth entry stands for the blank row this part keeps, because it does
                    // not ignore empty rows.
                    string[] expcetdFirstNameColumnValues = new[] { "John", "Jane", "James", "", "Paul" };
                    // This uses the same trailing arguments, 2 and true, as the Age check above,
                    // with a different column index.
                    reportViewerComponent.ReportViewer.GridView.AssertColumnValues("FirstName", 0, expcetdFirstNameColumnValues, "Fail: FirstName column values is not matching on reportViewerWithCSVFile ", 2, true);

                    /*-----*****Validating that columns were loaded correctly on report with 'UseAllRowsAsDataSource' property is false and 'UseFirstRowAsDataSource property is true
                                 ('UseAllRowsAsDataSource' and 'UseFirstRowAsDataSource' both is true by default on Text File DataSource).)-----*/

                    string[] expectedColumnNames = new[] { "FirstName", "LastName", "Email", "PhoneNumber", "Salary", "Age", "DOB" };
                    // Seven named columns are expected here, taken from the file's first row under
                    // the settings given in the comment above.
                    reportViewerComponent.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumnNames, "Fail:: Not getting expected column names on report displayed on reportViewerWithCSVFile.");

                    /*-----**Validating that columns were loaded correctly on report with 'UseAllRowsAsDataSource' is false and 'UseFirstRowAsDataSource' property is false (By default ,'UseAllRowsAsDataSource' is true and
                      'UseFirstRowAsDataSource' is false on Excel File DataSource.)-----*/

                    string[] expectedColumnNames1 = new[] { "Field1", "Field2", "Field3", "Field4", "Field5" };
                    // The third part does not take its column names from the first row, so it is
                    // expected to show the generated names Field1 to Field5.
                    reportViewerComponent2.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumnNames1, "Fail:: Not getting expected column names on report displayed on reportViewerWith_XlsxExcel_File.");
                }
            );
        }
    }
}
