/*
 * Runs four browser tests of report inline fields. Each follows the same path: open a page through
 * HomePage, fetch one report viewer component by id, and check a column in grid view. It then
 * switches the component to matrix view and clicks a matrix cell to open a DrillReportDialog.
 * Inside that dialog it repeats the column check plus a row count, first as opened and again after
 * a refresh from the dialog's configuration menu. A wrapper is told its ReportViewMode before its
 * GridView or MatrixView is queried, and the component is fetched again after the view changes.
 */
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using static JaltaTec.UnitTests.Web.PageModels.Report.ReportGridView;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.DrillDownReport
{
    partial class DrilldownReportTest
    {
        /// <summary>
        /// Checks that Combine Text Fields is built from First Name and Last Name, in the page grid
        /// and in the drill-down opened from the Jordan matrix cell. It also checks that grouping
        /// by First Name, then by the combined column, produces the expected group rows in that
        /// dialog.
        /// </summary>
        [Test]
        public void CombineTextFieldsTest()
        {
            // The page name opens the page through HomePage and is reused in the page-load failure
            // messages.
            string pageName = "CombineTextFieldsPage";
            // Picks the report viewer component that GetComponentByID returns; the same id is used
            // again after the switch to matrix view.
            string componentId = "f728be62-33a5-414b-8f83-34261e260b69";

            // Everything below runs in the callback given to WebTestRunner.RunTest, which hands in
            // the browser driver used to build HomePage.
            WebTestRunner.RunTest(driver =>
            {
                /* Cearing browser localstorage so grid loaded with default setting*/
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                // Gives the portal spinner a four second wait before the component is looked up.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(4));
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                // Tells the wrapper which view is showing; the GridView checks that follow rely on
                // this being Grid.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
               
                // Each assertion takes a condition and the message reported when that condition is
                // false.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                // The three columns are read in grid order, with the number beside each name
                // rising 0, 1, 2. These arrays stay the reference for every later comparison
                // inside the drill-down dialog.
                string[] firstNameValues = reportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("First Name", 0);
                string[] lastNameValues = reportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("Last Name", 1);
                string[] combineTextFieldsValues = reportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("Combine Text Fields", 2);
                // Passes when IsColumnDataCombined judges the third array to be built from the
                // first two.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsColumnDataCombined(firstNameValues, lastNameValues, combineTextFieldsValues),
                    "Fail : Combine Text Field data does not match after combining FirstNameColumnData and LastNameColumnData");

                /* Change view from grid to matrix */
                ReportConfigurationMenu matrixViewConfigurationMenu = reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // LoadView switches the whole component to the matrix layout, which is why the
                // viewer part is looked up again below.
                matrixViewConfigurationMenu.LoadView(ReportViewMode.Matrix);

                /* Need again reference of reportviewer part for get updated view */
                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                // The mode is set on the freshly fetched part so its MatrixView checks target the
                // matrix layout; the spinner wait then lets that view finish rendering.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Waiting here, before the loaded checks, keeps them from running against a view
                // that is still being drawn.
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.MatrixView.IsViewLoaded(), "Report View not loaded with Matrix View");
                
                // A second, page-level spinner wait before the cell click.
                homePage.WaitUntilSpinnerGone();

                // Clicks the cell at row All Dimension and column Jordan, which opens the
                // drill-down dialog.
                reportViewerPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("All Dimension", "Jordan");
                homePage.WaitUntilSpinnerGone();

                /* Getting ReportDrillDownDialog reference and doing action on it*/
                DrillReportDialog drillReportDialog = new DrillReportDialog(homePage, "All Dimension x Jordan data");
                // The dialog holds its own report viewer, which also has to be told it is in grid
                // mode.
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // Checks the dialog's own viewer, not the page viewer fetched earlier.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View when drilling form matrix view");
                // The dialog rows are compared against the arrays read from the main grid, so they
                // must carry the same names in the same combined form.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsColumnDataCombined(firstNameValues, lastNameValues, combineTextFieldsValues),
                    "Fail : Combine Text Field data does not match after combining FirstNameColumnData and LastNameColumnData on report drill down dialog");
                // Drilling on Jordan leaves two rows. The message interpolation calls
                // GetDataRowsCount again, and C# builds the message before Assert runs, so the
                // count is read twice on every pass.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == 2, 
                    $"Fail : Row data count does not match on the drill down report dialog, Expected row count: '2' but Getting: '{drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");

                #region Refreshing report drill down report dialog and checking data in side it after that
                // ClickOnConfigurationIcon returns the dialog's configuration menu, on which
                // Refresh is called directly.
                drillReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Refresh();
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();

                /* By default Refresh will bring Grid View so assigning it */
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // After the refresh the same four checks run again: loaded, grid view, combined
                // data and two rows.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drill down Dialog for the second time after clicking on the refresh");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View for the second time after clicking on the refresh");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsColumnDataCombined(firstNameValues, lastNameValues, combineTextFieldsValues),
                    "Fail : After refreshing report drill down dialog Combine Text Field data does not match after combining FirstNameColumnData and LastNameColumnData on report drill down dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == 2, 
                    $"Fail : Row data count does not match on the drill down report dialog after refreshing drill down report dialog, Expected row count: '2' but Getting: '{drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");
                #endregion

                #region Testing Grouping on Drill Down Report
                // First name column grouping checking
                string firstNameColumn = "First Name";
                // The grouping icon must exist in the First Name header but stay hidden until
                // grouping is applied.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsGroupingIconPresent(firstNameColumn), $"Fail : DrilDownDialog : Grouping icon not found on '{firstNameColumn}' column.");
                FrameworkUnitTestAssertion.Assert(!drillReportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(firstNameColumn), $"Fail : DrilDownDialog : Initially Group icon on '{firstNameColumn}' column has to be invisible, But it is visible here");

                // The hover reaches the icon, and moving the pointer away afterwards means hover
                // is not what keeps the icon visible, so the next check reflects the applied
                // grouping.
                drillReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(firstNameColumn);
                drillReportDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(firstNameColumn), $"Fail : DrilDownDialog : After Grouping, Group icon on '{firstNameColumn}' column has to be visible, But it is invisible here");
                // With First Name grouped, level 0 must show a single group row for Jordan,
                // checked with a five second wait.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, new string[] {"Jordan"}, TimeSpan.FromSeconds(5)),
                    $"Fail : DrilDownDialog : After grouping applied on '{firstNameColumn}' column, Grouping rows text not matching with expected texts");

                // Combine Text Field column grouping checking
                string combineTextFieldsColumnName = "Combine Text Fields";
                // Combine Text Fields is the third column, so its header calls pass the index 2
                // while the First Name calls pass no index.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsGroupingIconPresent(combineTextFieldsColumnName, 2), $"Fail : DrilDownDialog : Grouping icon not found on '{combineTextFieldsColumnName}' column.");
                FrameworkUnitTestAssertion.Assert(!drillReportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(combineTextFieldsColumnName, 2), $"Fail : DrilDownDialog : Initially Group icon on '{combineTextFieldsColumnName}' column has to be invisible, But it is visible here");

                // Adds a second grouping level on the combined column, again moving the pointer
                // away before the icon check.
                drillReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(combineTextFieldsColumnName, 2);
                drillReportDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(combineTextFieldsColumnName, 2), $"Fail : DrilDownDialog : After Grouping, Group icon on '{combineTextFieldsColumnName}' column has to be visible, But it is invisible here");
                // Level 1 group rows carry each distinct combined value followed by the column
                // name in brackets: two rows with different last names give two group rows.
                string[] expectedGrerpingRowsTextForCombineTextFieldsColumn = { "Jordan Ellis  [Combine Text Fields]", "Jordan Marsh  [Combine Text Fields]"
                };
                // Level numbers count from the outer grouping, so the combined column added second
                // sits at level 1.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(1, expectedGrerpingRowsTextForCombineTextFieldsColumn, TimeSpan.FromSeconds(5)),
                    $"Fail : RVSP : After grouping on '{combineTextFieldsColumnName}' column, Grouping rows text not matching with expected values");

                // Checing grouping on First Name Column for last level grouping
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, new string[] { "Jordan  [First Name]"}, TimeSpan.FromSeconds(5)),
                    $"Fail : RVSP : After adding 2nd level grouping on '{combineTextFieldsColumnName}' column, column '{firstNameColumn}' Grouping rows text not matching with expected values");
                #endregion
            });
        }

        /// <summary>
        /// Checks that Yes No Inline Field shows the same values in the page grid and in the
        /// drill-down opened from the Total by All Dimension matrix cell, both before and after
        /// refreshing the dialog.
        /// </summary>
        [Test]
        public void YesNoInlineFieldTest()
        {
            // The page name opens the page and is reused in the page-load failure messages.
            string pageName = "YesOrNoInlineFieldPage";
            // Selects the report viewer component that holds the yes/no field.
            string componentId = "f4986546-0e7a-44d1-8589-8d326ed78ad2";

            WebTestRunner.RunTest(driver =>
            {
                /* Cearing browser localstorage so grid loaded with default setting*/
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);
                // This test gives the portal spinner two seconds, against four in the other tests.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                // The expected values are captured from the page grid itself at column position 1,
                // so they are whatever the grid shows now. Every later dialog check compares
                // against this capture.
                string[] yesNoInlineFieldData = reportViewerPart.ReportViewer.GridView.GetCellValuesByColumnName("Yes No Inline Field", 1);
                // Compares the column with the values just captured, using the waiting variant of
                // the comparison.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("Yes No Inline Field", 1, yesNoInlineFieldData),
                    "Fail : YesNoInlineField Value does not match with expected value");

                /* Change view from grid to matrix */
                ReportConfigurationMenu matrixViewConfigurationMenu = reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // Switches the component to matrix layout; the part is fetched again afterwards.
                matrixViewConfigurationMenu.LoadView(ReportViewMode.Matrix);

                /* Need again reference of reportviewer part for get updated view */
                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                // The mode is set on the fresh instance so the MatrixView checks below target the
                // matrix layout.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                // Fails here if the component did not come back in matrix form.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.MatrixView.IsViewLoaded(), "Report View not loaded with Matrix View");

                // A five second portal-spinner wait before the configuration icon is touched.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                /* Checking clicking on config button before opening configuration menu
                 * so config menu does not open */
                reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // Asserts that the header dialog is not shown after the icon click just above; the
                // menu that click returns is discarded.
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.ReportHeader.IsReportHeaderDialogDisplayedWithWait(), 
                    "Fail : RVSP : Report Header dialog box is not closed after clicking on configuration icon");

                // Clicks row Total, column All Dimension, the reverse of the cell used in the
                // other tests.
                reportViewerPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("Total", "All Dimension");
                homePage.WaitUntilSpinnerGone();

                /* Getting ReportDrillDownDialog reference and doing action on it*/
                DrillReportDialog drillReportDialog = new DrillReportDialog(homePage, "Total x All Dimension data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View when drilling form matrix view");

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Yes No Inline Field", 1, yesNoInlineFieldData),
                    "Fail : YesNoInlineField Value does not match with expected value on drill down report dialog");

                // This cell yields five rows in the dialog.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == 5,
                    $"Fail : Row data count does not match on the drill down report dialog, Expected row count: '5' but Getting: '{drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");

                #region Refreshing report drill down report dialog and checking data in side it after that
                // Refreshes the dialog through its configuration menu, then waits for its spinner.
                drillReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Refresh();
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();

                /* By default Refresh will bring Grid View so assigning it */
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // After the refresh the loaded, grid view, column value and five-row checks run
                // again.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drill down Dialog for the second time after clicking on the refresh");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View for the second time after clicking on the refresh");

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("Yes No Inline Field", 1, yesNoInlineFieldData),
                    "Fail : After refreshing report drill down dialog YesNoInlineField Value does not match with expected value on drill down report dialog");

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == 5,
                    $"Fail : Row data count does not match on the drill down report dialog after refreshing drill down report dialog, Expected row count: '5' but Getting: '{drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");
                #endregion
            });
        }

        /// <summary>
        /// Checks the truncate text inline field column against four fixed strings, in the grid and
        /// in the drill-down dialog. It opens the same page as CombineTextFieldsTest but with a
        /// different component id, so it targets another report viewer on that page.
        /// </summary>
        [Test]
        public void TruncateTextInlineFieldTest()
        {
            string pageName = "CombineTextFieldsPage";
            string componentId = "4fc76529-8e48-474f-9b94-5b4bd4c2a178";

            WebTestRunner.RunTest(driver =>
            {
                /* Cearing browser localstorage so grid loaded with default setting*/
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);

                // Four second portal-spinner wait before the component lookup.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(4));

                // The component id, not the page name, decides which viewer on the shared page is
                // tested.
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
               
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                // The expected values are written out by hand: four strings of four characters
                // each, one per row. The dialog checks below expect four rows as well.
                string[] expectedTruncateTextInlineFieldData = { "Duca", "Hond", "Yama", "Kawa" };
                // The column name is matched as written here, in lower case, at position 1.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.ColumnHasExpectedValuesWithWait("truncate text inline field", 1, expectedTruncateTextInlineFieldData),
                    "Fail : RVSP truncateTextInlineField data does not match with expected data");

                /* Change view from grid to matrix */
                ReportConfigurationMenu matrixViewConfigurationMenu = reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // Switches the component to matrix layout, after which the part is fetched again.
                matrixViewConfigurationMenu.LoadView(ReportViewMode.Matrix);

                /* Need again reference of reportviewer part for get updated view */
                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Waits for the matrix render before the loaded checks.
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.MatrixView.IsViewLoaded(), "Report View not loaded with Matrix View");

                homePage.WaitUntilSpinnerGone();

                // Drills from row All Dimension, column Total; the dialog title below is built
                // from those two names.
                reportViewerPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("All Dimension", "Total");
                homePage.WaitUntilSpinnerGone();

                /* Getting ReportDrillDownDialog reference and doing action on it*/
                DrillReportDialog drillReportDialog = new DrillReportDialog(homePage, "All Dimension x Total data");
                // The dialog's viewer is set to grid before its GridView is read.
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View when drilling form matrix view");

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("truncate text inline field", 1, expectedTruncateTextInlineFieldData),
                    "Fail : TruncateTextInlineField data does not match with expected data on report drill down dialog");

                // Four rows match the four expected strings.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == 4, $"Fail : Row data count does not match on the drill down report dialog, Expected row count: '4' but Getting: '{drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");

                #region Refreshing report drill down report dialog and checking data in side it after that
                // Refreshes the dialog through its configuration menu, then waits for its spinner.
                drillReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Refresh();
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();

                /* By default Refresh will bring Grid View so assigning it */
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drill down Dialog for the second time after clicking on the refresh");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View for the second time after clicking on the refresh");

                // The same hand-written values must survive the refresh.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait("truncate text inline field", 1, expectedTruncateTextInlineFieldData),
                    "Fail : After refreshing report drill down dialog TruncateTextInlineField data does not match with expected data on report drill down dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == 4,
                    $"Fail : Row data count does not match on the drill down report dialog after refreshing drill down report dialog, Expected row count: '4' but Getting: '{drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");
                #endregion
            });
        }

        /// <summary>
        /// Checks that split_camel_case_inline_field holds the Report Name values passed through
        /// StringUtils.SplitCamelCaseString, in the grid and in the drill-down dialog. It also
        /// checks that the grid carries exactly the expected column headers.
        /// </summary>
        [Test]
        public void SplitCamelCaseInlineFieldTest()
        {
            string pageName = "SplitCamelCaseReportPage";
            string componentId = "d008a441-bcf1-44da-9260-5fc758758bda";

            WebTestRunner.RunTest(driver =>
            {
                /* Cearing browser localstorage so grid loaded with default setting*/
                HomePage homePage = new HomePage(driver, RVSP_LIST_FOLDER_ID, pageName);

                // Four second portal-spinner wait before the component lookup.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(4));

                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
                
                string[] expectedColumnNames= { "Report Id", "Report Name","split_camel_case_inline_field" };
                // Column names are checked first; their order matches the positions 1 and 2 used
                // for Report Name and the split column below.
                reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumnNames, "Fail: Not getting expected column names on report displayed on reportViewerPart");

                // Five report names, the same count the dialog row checks expect later.
                List<string> expectedReportNameColumnData= new List<string>() { "ColorFlowTestReport", "CombineTextFieldsReport", "MatchRegexReport", "SubTotalSummaryTestReport", "YesOrNoInlineFieldReport" };
                // The names list is turned into an array for the call; the trailing 2 is passed
                // unchanged to every AssertColumnValues call in this test.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Report Name", 1, expectedReportNameColumnData.ToArray(),
                    "Fail: Not getting expected values inside Report Name column on report displayed on reportViewerPart.", 2);

                //converting expecetd list string value based on split camel case logic applied
                List<string> expectedSplitCamelCaseReportNameColumnData= new List<string>();
                // Expected split values come from the same StringUtils helper applied to the names
                // list, in order. The column is checked against that helper's output, so editing
                // the names list changes these values too.
                expectedSplitCamelCaseReportNameColumnData.AddRange(expectedReportNameColumnData.Select(d => StringUtils.SplitCamelCaseString(d)));

                // The split column sits at position 2, after Report Id and Report Name.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("split_camel_case_inline_field", 2,expectedSplitCamelCaseReportNameColumnData.ToArray(),
                    "Fail: Not getting expected values inside  split_camel_case_inline_field column on report displayed on reportViewerPart.", 2);

                /* Change view from grid to matrix */
                ReportConfigurationMenu matrixViewConfigurationMenu = reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon();
                // Switches the component to matrix layout, after which the part is fetched again.
                matrixViewConfigurationMenu.LoadView(ReportViewMode.Matrix);

                /* Need again reference of reportviewer part for get updated view */
                reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Matrix;
                // Waits for the matrix render before the loaded checks.
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.MatrixView.IsViewLoaded(), "Report View not loaded with Matrix View");

                homePage.WaitUntilSpinnerGone();

                // Drills from row All Dimension, column Total, matching the dialog title below.
                reportViewerPart.ReportViewer.MatrixView.ClickCellByRowAndColumnName("All Dimension", "Total");
                homePage.WaitUntilSpinnerGone();

                /* Getting ReportDrillDownDialog reference and doing action on it*/
                DrillReportDialog drillReportDialog = new DrillReportDialog(homePage, "All Dimension x Total data");
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drilldown Dialog");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View when drilling form matrix view");

                // The dialog check uses the same derived array; Report Name itself is not checked
                // in the dialog.
                drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("split_camel_case_inline_field", 2, expectedSplitCamelCaseReportNameColumnData.ToArray(),
                    "Fail: Not getting expected values inside  split_camel_case_inline_field column on report drill down dialog.", 2);

                // Five rows, one per report name.
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == 5, $"Fail : Row data count does not match on the drill down report dialog, Expected row count: '5' but Getting: '{drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");

                #region Refreshing report drill down report dialog and checking data in side it after that
                // Refreshes the dialog through its configuration menu, then waits for its spinner.
                drillReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon().Refresh();
                drillReportDialog.ReportViewerPart.WaitUntilSpinnerGone();

                /* By default Refresh will bring Grid View so assigning it */
                drillReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "Report is not loaded in Drill down Dialog for the second time after clicking on the refresh");
                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Fail : Drill Down dialog is not loaded with Grid View for the second time after clicking on the refresh");

                // After the refresh the derived values and the five-row count are checked again.
                drillReportDialog.ReportViewerPart.GridView.AssertColumnValues("split_camel_case_inline_field", 2, expectedSplitCamelCaseReportNameColumnData.ToArray(),
                  "Fail: After refreshing report drill down dialog not getting expected values inside  split_camel_case_inline_field column on report drill down dialog.", 2);

                FrameworkUnitTestAssertion.Assert(drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount() == 5,
                    $"Fail : Row data count does not match on the drill down report dialog after refreshing drill down report dialog, Expected row count: '5' but Getting: '{drillReportDialog.ReportViewerPart.GridView.GetDataRowsCount()}'");
                #endregion
            });
        }
    }
}
