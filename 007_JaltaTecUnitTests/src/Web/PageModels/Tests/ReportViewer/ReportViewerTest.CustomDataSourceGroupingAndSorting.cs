/*
 * Runs three browser tests against report viewer components, each inside WebTestRunner with a
 * Selenium driver. Each test opens a HomePage from one data-source folder and a page name, finds
 * report viewer parts by component ID, switches them to grid view and checks that they loaded. It
 * then works the grid through page-object calls: search, selection passed to a flow part's
 * textbox, column settings and coloring in the first test, grouping in the second and sorting in
 * the third. The grouping and sorting tests reset both viewers in a finally block, so run-time
 * changes are undone even when an assertion throws. Column names always travel with a column
 * index, and one column can have different indexes on different pages: DOB is 5 in the first test
 * and 6 in the grouping test.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Flows;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.ReportViewer
{
    /// <summary>
    /// Tags the fixture with two framework categories. The class's only field is a constant, and
    /// each test builds its own HomePage, so the tests share no state through fields.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports")]
    [TestFixture]
    public class ReportViewerTest
    {
        /// <summary>
        /// Folder ID passed to every HomePage constructor in this class, together with a per-test
        /// page name.
        /// </summary>
        private const string CSV_EXCEL_DATASOURCE_FOLDER_ID = "216ded52-bd66-11e8-b122-e0d55e9239a6";

        /// <summary>
        /// Runs its checks in a fixed order that later sections rely on. The search is cleared
        /// before the selection section starts. Row "3" is still selected from the selection
        /// section when the cell color checks begin.
        /// </summary>
        [Test]
        public void BasicPropertyForCustomDataSourceTest()
        {
            // Every page object below is built from the driver that WebTestRunner passes into this
            // lambda.
            WebTestRunner.RunTest(driver =>
            {
                // Create page
                HomePage homePage = new HomePage(driver, CSV_EXCEL_DATASOURCE_FOLDER_ID, "BasicPropertyTestPage");

                // Every GridView, ReportHeader and spinner call in this test goes through this one
                // part.
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("0705ee83-a040-4cdd-91ca-6e7aa9725656");
                // Grid mode is set before any GridView call, because every later check in this
                // test reads the grid view.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;


                #region RVWATF-R101: Basic checks if Report is loaded or not
                // Checks the part first and then the grid view inside it, since every later step
                // reads rows from that grid.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(),
                    "Fail : Report is not Loaded on report viewer.");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(),
                     "Fail :Report is not Loaded in default grid view on report viewer.");
                #endregion

                #region RVWATF-R103: Search checks
                // Searches for a value absent from the data. The spinner wait lets the search
                // finish before the no-data check, which takes its own wait argument of 2.
                reportViewerPart.ReportViewer.ReportHeader.SearchAndEnter("Maruti");
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasNoDataWithWait(2),
                    $"Fail: Searching for the value which is not present in the report, Expected no data, but Getting Some Data");
                // Clearing the search and waiting for the spinner restores the full row set, so
                // the next row count reflects only the new term.
                reportViewerPart.ReportViewer.ReportHeader.ClearSearch();
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                // This search is submitted rather than entered, and the expected result is exactly
                // two matching rows.
                reportViewerPart.ReportViewer.ReportHeader.SearchAndSubmit("doe");
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                // Waits up to five seconds for the row count to reach 2. C# evaluates arguments
                // left to right, so the failure message is built after the wait returns, and
                // GetDataRowsCount reports the count at that moment whether or not the check
                // passed.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(2, TimeSpan.FromSeconds(5))
                    , $"Fail: Searching for the value 'doe' which is present in the report, expected row count as : '{2}', but Getting : '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'");
                // Refresh is expected to keep the active search. The count is read below without a
                // wait because the spinner wait covers the reload.
                reportViewerPart.ReportViewer.ReportHeader.Refresh();
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.GetDataRowsCount() == 2,
                    $"Fail: Refreshing after Searching for the value 'doe' which is present in the report, expected row count as : '{2}', but Getting : '{reportViewerPart.ReportViewer.GridView.GetDataRowsCount()}'");
                // Checks that FirstName, at index 0, holds the two expected first names in this
                // order after the refresh.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("FirstName", 0, new string[] { "John", "Jane" },
                    $"Fail : Refreshing after Searching for the value 'doe' which is present in the report, FirstName Column values not matching ", 2, isColumnVisible: true);
                reportViewerPart.ReportViewer.ReportHeader.ClearSearch();
                // Leaves the grid unfiltered for the sections below, which address rows by ID.
                reportViewerPart.WaitUntilSpinnerGone();

                #endregion

                #region RVWATF-R002: Selection  Check

                // The flow part and its textbox are separate components on the same page. The
                // assertion messages describe the report viewer sending the selected row's Email
                // to this textbox.
                FlowRunSilverPart flowRunSilverPart1 = homePage.GetComponentByID<FlowRunSilverPart>("524f6fa5-6160-444f-918e-f8a36c7294bd");
                SilverTextBox resultComponentById = flowRunSilverPart1.GetComponentByID<SilverTextBox>("88e128f6-24ca-4fce-92d8-493a2e731aed");
                // With no explicit selection yet, the textbox must already show the first row's
                // email after the default load.
                resultComponentById.AssertUntilTextMatch("john@doe.com", "First row's Email is not sent to textbox via Selection Bus on default load of report.", null);

                // Row IDs are zero-based: the messages call row "3" the fourth row. Selecting it
                // must replace the default selection.
                reportViewerPart.ReportViewer.GridView.SelectRowById("3");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelected("3"), "Fail: Fourth row is not selected, even after selecting it. ");

                flowRunSilverPart1.WaitUntilSpinnerGone();
                // The textbox is looked up again after the flow part's spinner clears, instead of
                // reusing the earlier reference. It must then show the fourth row's Email value,
                // which in this data has no @ sign.
                resultComponentById = flowRunSilverPart1.GetComponentByID<SilverTextBox>("88e128f6-24ca-4fce-92d8-493a2e731aed");
                resultComponentById.AssertUntilTextMatch("paul.walker", $" Fourth row's Email is not sent to textbox via Selection Bus.", null);

                #endregion

                #region RVWATF-R006: Column Visibility , Title, Filterable, Sortable, canGroup and TextAlignMode Checks
                // AssertColumnTitle returns a bool, so it is wrapped in Assert. The column is
                // still addressed by its data name "FirstName" and index 0, even though its
                // displayed title has changed.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.AssertColumnTitle("FirstName", 0, "New FirstName", 2), "Fail: FirstName column is not visible after changing its title to 'New FirstName'. ");
                // These four negated checks pass only when the element is absent: Email is
                // configured hidden, LastName unsortable, Salary ungroupable and DOB unfilterable.
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.HasColumnVisibleWithWait("Email", 2, 2), "Fail: Email column is visible, Even after passing false to its 'Visible' property.");
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsSortingIconPresent("LastName", 2, false), "Fail: Sorting icon is visible on 'LastName' column, Even after passing false to its 'Can Sort' property.");
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsGroupingIconPresent("Salary", 4, false), "Fail: Grouping icon is visible on 'Salary' column, Even after passing false to its 'Can Group' property.");
                FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.IsFilterIconPresent("DOB", 5, false), "Fail: Filtering icon is visible on 'DOB' column, Even after passing disable to its filer mode");
                // Alignment is read from the CSS text-align of row "1" in each column: DOB is
                // expected centered and Salary right-aligned.
                reportViewerPart.ReportViewer.GridView.AssertColumnTextStyle("1", "DOB", 5, "text-align", "center", "Fail : 'DOB' column text is not aligned to Center, even when it is formatted to align center.", isColumnVisible: true);
                reportViewerPart.ReportViewer.GridView.AssertColumnTextStyle("1", "Salary", 4, "text-align", "right", "Fail : 'Salary' column text is not aligned to Right, even when it is formatted to align right.", isColumnVisible: true);
                #endregion

                #region RVWATF-R018: Row Action Buttons Checks
                // Only the second and fourth rows are checked for a row action button.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowActionButtonPresent("1"), "Fail: Row Action Button is not Present on second row ");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowActionButtonPresent("3"), "Fail: Row Action Button is not Present on fourth row ");
                #endregion

                #region Selected And Unselected Cell Color Checks

                // Case 1 : Deselected cell color checks for first cell(FirstName) of 4th row. 
                reportViewerPart.ReportViewer.GridView.AssertCellColor(false, "3", "FirstName", 0, "rgba(96, 0, 0, 1)",
                    "Fail : First cell of 4th row of FirstName column does not have expected background color when it is not selected.");
                // The first boolean selects the foreground (true) or the background (false) color,
                // as the paired messages show. Row "3" is still selected from earlier, so these
                // values describe an unselected cell inside a selected row.
                reportViewerPart.ReportViewer.GridView.AssertCellColor(true, "3", "FirstName", 0, "rgba(173, 173, 173, 1)",
                    $"Fail : First cell of 4th row of FirstName column does not have expected foreground color when it is not selected.");

                // Case 2 : Select first cell(FirstName) of the 4th row , and assert the color of selected first cell of 4th row
                reportViewerPart.ReportViewer.GridView.ClickOnSpecificColumnOfRow("3", "FirstName", 0);
                // Clicking a cell of row "3" must leave the row selected. The cell colors that
                // follow must differ from the unselected ones above; for example, the background
                // goes from rgba(96, 0, 0, 1) to rgba(192, 0, 0, 1).
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelected("3"), "Fail: Expected fourth row is not selected.");
                // AssertSelectedCellColor is the selected-cell counterpart of AssertCellColor, and
                // its first boolean has the same meaning.
                reportViewerPart.ReportViewer.GridView.AssertSelectedCellColor(false, "3", "FirstName", 0, "rgba(192, 0, 0, 1)",
                    $"Fail : First cell of 4th row of FirstName column does not have expected background color when it is selected.");
                reportViewerPart.ReportViewer.GridView.AssertSelectedCellColor(true, "3", "FirstName", 0, "rgba(0, 176, 80, 1)",
                    $"Fail : First cell of 4th row of FirstName column does not have expected foreground color when it is selected.");


                #endregion

                #region Icon Checks : Row Highlighting
                // Rows "0" and "1" must carry the Image row icon configured in the studio
                // settings.
                reportViewerPart.ReportViewer.GridView.CheckIconByIconType("0", RowIconType.Image, "Fail : RVSP : first row does not have Image icon even when it is set in studio setting.");
                reportViewerPart.ReportViewer.GridView.CheckIconByIconType("1", RowIconType.Image, "Fail : RVSP : second row does not have Image icon even when it is set in studio setting.");
                #endregion

                #region Text and Background Color Checks
                //Case 1 : Check Background , and foreground colors when row is DeSelected
                reportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("0", "rgba(112, 48, 160, 1)", $"Fail : 1st row does not have expected background color when it is not selected.");
                // Rows "0" and "1" share the same unselected background and foreground, so both
                // are checked against one pair of values.
                reportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("1", "rgba(112, 48, 160, 1)", $"Fail : 2nd row does not have expected background color when it is not selected.");
                reportViewerPart.ReportViewer.GridView.AssertRowForegroundColor("0", "rgba(255, 191, 191, 1)", $"Fail : 1st row does not have expected Foreground color when it is not selected.");
                reportViewerPart.ReportViewer.GridView.AssertRowForegroundColor("1", "rgba(255, 191, 191, 1)", $"Fail : 2nd row does not have expected Foreground color when it is not selected.");

                // Selecting row "0" must switch it to the selected pair: background rgba(255, 255,
                // 0, 1) and foreground rgba(255, 0, 0, 1).
                reportViewerPart.ReportViewer.GridView.SelectRowById("0");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelected("0"), "Fail: Expected first row is not selected.");


                reportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("0", "rgba(255, 255, 0, 1)", $"Fail : 1st row does not have expected background color when it is selected.");
                reportViewerPart.ReportViewer.GridView.AssertRowForegroundColor("0", "rgba(255, 0, 0, 1)", $"Fail : 1st row does not have expected Forground color when it is selected.");


                // Case 2: Select row 4th
                reportViewerPart.ReportViewer.GridView.SelectRowById("3");
                // Selecting row "3" is expected to deselect row "0", so row "0" must return to its
                // unselected colors. The grid is expected to keep a single selected row.
                reportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("0", "rgba(112, 48, 160, 1)", $"Fail : 1st row does not have expected background color when it is DeSelected.");
                reportViewerPart.ReportViewer.GridView.AssertRowForegroundColor("0", "rgba(255, 191, 191, 1)", $"Fail : 1st row does not have expected Forground color when it is DeSelected.");
                // Reselecting row "0" checks that the selected colors come back after a deselect,
                // not only on the first selection.
                reportViewerPart.ReportViewer.GridView.SelectRowById("0");
                reportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("0", "rgba(255, 255, 0, 1)", $"Fail : 1st row does not have expected background color when it is selected after deselecting it.");
                reportViewerPart.ReportViewer.GridView.AssertRowForegroundColor("0", "rgba(255, 0, 0, 1)", $"Fail : 1st row does not have expected Forground color when it is selected after deselecting it.");
                #endregion
            });
        }

        /// <summary>
        /// Checks grouping on two viewers on one page. One starts ungrouped and is grouped at run
        /// time. The other is grouped on LastName at design time.
        /// </summary>
        [Test]
        public void GroupingForCustomDataSourceTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Create page
                HomePage homePage = new HomePage(driver, CSV_EXCEL_DATASOURCE_FOLDER_ID, "GroupingTestPage");
                // Component IDs of the two viewers. The sorting test reuses these same two IDs on
                // its own page.
                var reportViewerWithRunTimeGrouping = $"4f335961-cce8-4593-abb3-06c329b87222";
                var reportViewerWithDesignTimeGrouping = $"e65d25de-9e07-40f1-b763-868b6f672036";
                // Both parts are fetched and put into grid mode before any check, since the
                // grouping rows are read from the grid view.
                ReportViewerPart reportViewerPart1 = homePage.GetComponentByID<ReportViewerPart>(reportViewerWithRunTimeGrouping);
                reportViewerPart1.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                ReportViewerPart reportViewerPart2 = homePage.GetComponentByID<ReportViewerPart>(reportViewerWithDesignTimeGrouping);
                reportViewerPart2.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                #region RVWATF-R101: Basic checks if Report is loaded or not
                FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.IsReportViewerPartLoaded(),
                    "Fail : Report is not Loaded on reportViewerWithRunTimeGrouping.");
                FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.IsReportViewerPartLoaded(),
                    "Fail : Report is not Loaded on reportViewerWithDesignTimeGrouping.");
                FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.IsViewLoaded(),
                     "Fail :Report is not Loaded in default grid view on reportViewerWithRunTimeGrouping.");
                FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.IsViewLoaded(),
                     "Fail :Report is not Loaded in default grid view on reportViewerWithDesignTimeGrouping.");
                #endregion
                // All grouping changes happen inside try, so the finally block resets both viewers
                // even if an assertion throws midway.
                try
                {
                    #region RVWATF-R051: Runtime grouping checks
                    // The run-time viewer must start with no grouping rows. The last check of this
                    // region returns to this same baseline.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart1.ReportViewer.GridView.CheckAnyGroupingRowPresent(), $"Fail : RVSP : No grouping is applied by default, But still it is showing some grouping on reportViewerWithRunTimeGrouping.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.IsGroupingIconPresent("Salary", 4), "Fail: Grouping icon is not present on 'Salary' column, Even after passing true to its 'Can Group' property.");
                    // Hovers over the Salary header and clicks its grouping icon. The pointer is
                    // then moved away, and only afterwards is the icon checked as displayed, so
                    // the icon must stay visible without hover.
                    reportViewerPart1.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Salary", 4, 2);
                    reportViewerPart1.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.IsGroupingIconDisplayed("Salary", 4), "Fail: After Applying grouping on salary column, Grouping Icon is not displayed on salary column");
                    // Expected level-0 headers in order, with an empty string expected as the
                    // first header.
                    String[] groupHeaderValuesSalary = { "", "$100", "$150", "$200", "$4164" };
                    FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, groupHeaderValuesSalary, TimeSpan.FromSeconds(2)), "Fail: After Applying grouping on salary column,group header is not matching to expected group header on level 1.");

                    // A second grouping on PhoneNumber nests under Salary, so its headers are
                    // checked at level 1 rather than level 0.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.IsGroupingIconPresent("PhoneNumber", 3), "Grouping icon is not present on 'PhoneNumber' column, Even after passing true to its 'Can Group' property.");
                    reportViewerPart1.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("PhoneNumber", 3, 2);
                    reportViewerPart1.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.IsGroupingIconDisplayed("PhoneNumber", 3), "Fail: After Applying grouping on PhoneNumber column, Grouping Icon is not displayed on PhoneNumber column");
                    // Level-1 headers are the value, two spaces and the bracketed column name. The
                    // first expected entry has no value before the bracket.
                    String[] groupHeaderValues = { "[PhoneNumber]", "123456789  [PhoneNumber]", "612345678  [PhoneNumber]", "9876543210  [PhoneNumber]", "48525476  [PhoneNumber]" };
                    FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(1, groupHeaderValues, TimeSpan.FromSeconds(2)), "Fail: After Applying grouping on PhoneNumber column,group header is not matching to expected group header on level 2.");

                    // Clicking the icon of an already grouped column removes that grouping. Salary
                    // is removed first, then PhoneNumber, and each removal is confirmed through
                    // the displayed icon.
                    reportViewerPart1.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("Salary", 4, 2);
                    reportViewerPart1.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart1.ReportViewer.GridView.IsGroupingIconDisplayed("Salary", 4), "Fail: Removed grouping from salary column, than also Grouping Icon is displayed on salary column");
                    reportViewerPart1.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("PhoneNumber", 3, 2);
                    reportViewerPart1.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart1.ReportViewer.GridView.IsGroupingIconDisplayed("PhoneNumber", 3), "Fail: Removed grouping from PhoneNumber column, than also Grouping Icon is displayed on PhoneNumber column");
                    // With both groupings removed, the grid must show no grouping rows, matching
                    // the check at the top of this region.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart1.ReportViewer.GridView.CheckAnyGroupingRowPresent(), $"Fail : RVSP : ALl grouping from report is removed, But still it is showing some grouping on reportViewerWithRunTimeGrouping.");
                    #endregion

                    #region RVWATF-R050: Design Time Grouping Checks
                    // Unlike the run-time viewer, the design-time viewer must already show
                    // grouping rows at load.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.CheckAnyGroupingRowPresent(), $"Fail : RVSP : Initial grouping is applied on LastName column, then also no grouping is shown on report");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.IsGroupingIconDisplayed("LastName", 1), "Fail: After Applying grouping at designTime on LastName column, Grouping Icon is not displayed on LastName column");
                    // With a single grouping level, the LastName headers show only the value, with
                    // no bracketed column name.
                    String[] groupHeaderValuesLastName = { "Bond", "Doe", "Walker" };
                    FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, groupHeaderValuesLastName, TimeSpan.FromSeconds(2)),
                        "Fail: After Applying grouping on LastName column,group header is not matching to expected group header on level 1.");

                    // DOB sits at index 6 on this page, so every index must follow the column
                    // layout of the report being tested.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.IsGroupingIconPresent("DOB", 6), "Grouping icon is not present on 'DOB' column, Even after passing true to its 'Can Group' property.");
                    reportViewerPart2.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("DOB", 6, 2);
                    reportViewerPart2.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.IsGroupingIconDisplayed("DOB", 6), "Fail: After Applying grouping on DOB column, Grouping Icon is not displayed on DOB column");
                    // Four level-1 headers are expected under three LastName groups, and one date
                    // appears twice, so repeated headers are part of the expectation.
                    String[] groupHeaderValuesDOB = { "17/9/2018  [DOB]", "12/02/1900  [DOB]", "25/7/1985  [DOB]", "17/9/2018  [DOB]" };
                    FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(1, groupHeaderValuesDOB, TimeSpan.FromSeconds(2)),
                        "Fail: After Applying grouping on DOB column,group header is not matching to expected group header on level 2.");

                    // Once a second level exists, the level-0 headers also gain the bracketed
                    // column name: a header "X" becomes "X  [LastName]". The single-level list
                    // checked earlier would no longer match.
                    String[] multipleGroupsOngroupHeaderValuesLastName = { "Bond  [LastName]", "Doe  [LastName]", "Walker  [LastName]" };
                    FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.HasGroupingRowsPresentByLevelByWait(0, multipleGroupsOngroupHeaderValuesLastName, TimeSpan.FromSeconds(2)),
                        "Fail: After Applying grouping on DOB column (i.e. Multiple Grouping),group header is not matching to expected group header on level 1.");

                    // A design-time grouping is removed by the same icon click as a run-time one.
                    // Removing LastName and then DOB must leave no grouping rows.
                    reportViewerPart2.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("LastName", 1, 2);
                    reportViewerPart2.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart2.ReportViewer.GridView.IsGroupingIconDisplayed("LastName", 1), "Fail: Removed grouping from LastName column, than also Grouping Icon is displayed on LastName column");
                    reportViewerPart2.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon("DOB", 6, 2);
                    reportViewerPart2.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart2.ReportViewer.GridView.IsGroupingIconDisplayed("DOB", 6), "Fail: Removed grouping from DOB column, than also Grouping Icon is displayed on DOB column");
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart2.ReportViewer.GridView.CheckAnyGroupingRowPresent(), $"Fail : RVSP : ALl grouping from report is removed, But still it is showing some grouping on reportViewerWithDesignTimeGrouping.");


                    #endregion
                }
                finally
                {
                    // Each viewer's reset is opened from its configuration icon, the run-time
                    // viewer first. It runs whether or not the try block threw.
                    reportViewerPart1.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    reportViewerPart2.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // After the reset, the design-time part is fetched again by ID and put back
                    // into grid mode.
                    reportViewerPart2 = homePage.GetComponentByID<ReportViewerPart>(reportViewerWithDesignTimeGrouping);
                    reportViewerPart2.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Checks sorting on two viewers. One is unsorted at load and sorted at run time. The other
        /// is sorted at design time on Age, with a LastName sub-sort.
        /// </summary>
        [Test]
        public void SortingForCustomDataSourceTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Create page
                HomePage homePage = new HomePage(driver, CSV_EXCEL_DATASOURCE_FOLDER_ID, "SortingTestPage");
                // These are the same component IDs as in the grouping test, resolved here on the
                // sorting page.
                var reportViewerWithRunTimeSorting = $"4f335961-cce8-4593-abb3-06c329b87222";
                var reportViewerWithDesignTimeSorting = $"e65d25de-9e07-40f1-b763-868b6f672036";
                ReportViewerPart reportViewerPart1 = homePage.GetComponentByID<ReportViewerPart>(reportViewerWithRunTimeSorting);
                reportViewerPart1.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                ReportViewerPart reportViewerPart2 = homePage.GetComponentByID<ReportViewerPart>(reportViewerWithDesignTimeSorting);
                reportViewerPart2.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                #region RVWATF-R101: Basic checks if Report is loaded or not
                FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.IsReportViewerPartLoaded(),
                    "Fail : Report is not Loaded on reportViewerWithRunTimeSorting.");
                FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.IsReportViewerPartLoaded(),
                    "Fail : Report is not Loaded on reportViewerWithDesignTimeSorting.");
                FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.IsViewLoaded(),
                     "Fail :Report is not Loaded in default grid view on reportViewerWithRunTimeSorting.");
                FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.IsViewLoaded(),
                     "Fail :Report is not Loaded in default grid view on reportViewerWithDesignTimeSorting.");
                #endregion
                try
                {

                    #region RVWATF-R061: Runtime Sorting
                    // The run-time viewer must start with no sorted column.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart1.ReportViewer.GridView.CheckAnySortedColumnPresent(), $"Fail : RVSP : No Sorting is applied by default, But still it is showing some Sorting on column of reportViewerWithRunTimeSorting.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.IsSortingIconPresent("Email", 2), "Fail: Sorting icon is not present on 'Email' column, Even after passing true to its 'Can Sort' property.");
                    // Each DoSortingByColumn call on Email toggles its order: the first gives
                    // ascending and the second gives descending. The spinner wait lets the
                    // re-sorted grid load before the checks.
                    reportViewerPart1.ReportViewer.GridView.DoSortingByColumn("Email", 2);
                    reportViewerPart1.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.IsSortingIconDisplayed("Email", 2), "Fail: After Applying sorting on Email column, Sorting Icon is not displayed on Email column");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.CheckSortingOrder("Email", 2, SortingOrder.Ascending),
                        $"Fail : After Applying Ascending sorting on Email column. Expected sorting order as ascending, but it is not sorted in ascending order.");
                    // In ascending order the empty string comes before every non-empty value, so
                    // the row with an empty email is expected first.
                    String[] sortingValuesEmail = { "", "james.bond@.com", "jane@doe.com", "john@doe.com", "paul.walker" };
                    reportViewerPart1.ReportViewer.GridView.AssertColumnValues("Email", 2, sortingValuesEmail,
                        $"Fail : After Applying sorting on Email column, values are not matching.", 2, true);

                    // Apply descending sorting order on Email Column
                    reportViewerPart1.ReportViewer.GridView.DoSortingByColumn("Email", 2);
                    reportViewerPart1.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.CheckSortingOrder("Email", 2, SortingOrder.Descending),
                        $"Fail : After Applying Descending sorting on Email column. Expected sorting order as Descending, but it is not sorted in Descending order.");
                    // The descending expectation comes from the ascending array sorted with .NET's
                    // default string comparer. For these five values, the one starting with "p"
                    // moves first and the empty string moves last, and the grid must agree.
                    reportViewerPart1.ReportViewer.GridView.AssertColumnValues("Email", 2, sortingValuesEmail.OrderByDescending(d => d).ToArray(),
                        $"Fail : After Applying Descending sorting on Email column, values are not matching.", 2, true);
                    // Sorts FirstName as the primary column and then adds a sub-sort on the same
                    // column. Afterwards only the displayed sort icon is checked, not the row
                    // order.
                    reportViewerPart1.ReportViewer.GridView.DoSortingByColumn("FirstName", 0); //apply primary sorting
                    reportViewerPart1.ReportViewer.GridView.AddSubSortOnColumn("FirstName", 0);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart1.ReportViewer.GridView.IsSortingIconDisplayed("FirstName", 0), "Fail: After Applying sorting on FirstName column, Sorting Icon is not displayed on FirstName column");
                    #endregion

                    #region RVWATF-R060: Design Time Sorting
                    // Unlike the run-time viewer, the design-time viewer must show a sorted column
                    // at load.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.CheckAnySortedColumnPresent(), $"Fail : RVSP : Sorting is applied by default, But still No Sorting on any column of reportViewerWithDesignTimeSorting is shown.");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.IsSortingIconDisplayed("Age", 5), "Fail:Sorting is apllied on Age column at design time,But still Sorting Icon is not displayed on Age column");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.CheckSortingOrder("Age", 5, SortingOrder.Ascending),
                        $"Fail : After Applying Ascending sorting on Age column. Expected sorting order as ascending, but it is not sorted in ascending order.");
                    // The four Age values are distinct, and this order is both their numeric order
                    // and their character order as strings.
                    String[] sortingValuesAge = { "1", "20", "23", "30" };
                    reportViewerPart2.ReportViewer.GridView.AssertColumnValues("Age", 5, sortingValuesAge,
                        $"Fail : After Applying sorting on Age column, values are not matching.", 2, true);

                    // LastName carries a descending design-time sub-sort under Age, so its
                    // indicator reads descending. No two Age values tie, so the sub-sort never
                    // reorders rows. LastName therefore follows the Age order, and the expected
                    // list below is not itself descending.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.IsSortingIconDisplayed("LastName", 1), "Fail: Subsorting is apllied on LastName column at design time,But still Sorting Icon is not displayed on LastName column");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart2.ReportViewer.GridView.CheckSortingOrder("LastName", 1, SortingOrder.Descending),
                        $"Fail : After Applying Descending sub sorting on LastName column. Expected sorting order as Descending, but it is not sorted in Descending order.");
                    String[] subSortingValuesLastName = { "Walker", "Doe", "Bond", "Doe" };
                    reportViewerPart2.ReportViewer.GridView.AssertColumnValues("LastName", 1, subSortingValuesLastName,
                        $"Fail : After Applying Sub sorting on Email column, values are not matching.", 2, true);
                    #endregion
                }
                finally
                {
                    // Resets both viewers, as in the grouping test. This undoes the run-time Email
                    // and FirstName sorting on the first viewer and resets the second.
                    reportViewerPart1.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    reportViewerPart2.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // Fetches the design-time sorting part again by ID after the reset and puts it
                    // back into grid mode.
                    reportViewerPart2 = homePage.GetComponentByID<ReportViewerPart>(reportViewerWithDesignTimeSorting);
                    reportViewerPart2.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

    }
}
