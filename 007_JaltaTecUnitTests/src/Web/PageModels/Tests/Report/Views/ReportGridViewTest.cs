/*
 * Selenium-driven UI tests for a report viewer's grid view. Each test opens a HomePage, finds a
 * ReportViewerPart by ID and switches it to grid mode. It then selects a report by name, runs it
 * through the action panel and checks the RunReportDialog that opens. BasicTest compares column
 * headers and cell values, partly against accounts loaded from AccountService before the browser
 * session starts. The grouping tests toggle grouping with header-cell icons and check the grouping
 * rows at each level and the header dialog's expand/collapse button. They call
 * CheckReportHeaderDialogAndReset and reopen the dialog in a finally block, so the reset runs even
 * when an assertion fails.
 */
using System;
using System.Linq;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;


namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    partial class ReportGridViewTest
    {
        /// <summary>
        /// Passed as the second HomePage argument by the three grouping tests. BasicTest passes its
        /// own literal ID instead, so changing this constant does not affect BasicTest.
        /// </summary>
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the Selenium configuration check
        /// happens before any WebTestRunner.RunTest call.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }


        /// <summary>
        /// Runs two reports in turn in the same browser session. The first checks headers and email
        /// values against the account service. The second checks columns whose names differ only by
        /// trailing zeros, including one name that appears twice.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // Loaded through the service layer with the current user context, outside the browser
            // lambda. These accounts become the expected Email Address column values.
            Account[] AllAccounts = AccountService.Instance.GetAll(UserContextHolder.GetCurrent());
            // WebTestRunner supplies the driver to the lambda. Everything that touches the page
            // runs inside it.
            WebTestRunner.RunTest((driver) =>
            {
                HomePage homePage = new HomePage(driver, "a2f90638-e183-11e7-b04a-902b34bb47a3");
                // The portal spinner wait, with a 5-second timeout, comes before the component
                // lookup so the lookup does not run while the page is still loading.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportPageModal = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                // Grid mode is set before SelectEntity because the report is then picked through
                // the GridView of this same viewer.
                reportPageModal.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                const string reportName1 = "BasicTestReport";
                // The report name is used twice: here to select the row, and later to build the
                // RunReportDialog that wraps the dialog opened by "Run Report".
                reportPageModal.ReportViewer.GridView.SelectEntity(reportName1);
                reportPageModal.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                RunReportDialog runReportDialog = new RunReportDialog(homePage, reportName1);
                // The dialog has its own ReportViewerPart, separate from the page's viewer, so its
                // view mode must also be set to grid before GridView is used.
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                // Both load checks come before any column assertion, so a failure names the real
                // cause rather than a missing column.
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), "'"+reportName1+"' report not loaded");
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");

                // HasExpectedColumnNames receives exactly these four headers.
                string[] expectedColumnNames = { "Account Id", "Email Address", "Account Type", "Created On Date" };
                FrameworkUnitTestAssertion.Assert(
                    runReportDialog.ReportViewerPart.GridView.HasExpectedColumnNames(expectedColumnNames),
                    "Fail : Report : Grid view Column names from loaded report viewer is not matching with expected values");

                // The expected values are sorted with the default string comparer, which is
                // culture-sensitive. The grid therefore has to show the Email Address column in
                // that same order for the comparison to pass. Every account returned is included,
                // so adding or removing accounts changes the expected list.
                string[] emailAddresses = AllAccounts.OrderBy(t => t.EmailAddress).Select(t => t.EmailAddress).ToArray();
                runReportDialog.ReportViewerPart.GridView.AssertColumnValues("Email Address", 1, emailAddresses,
                    "Fail : Report : Specified Column data values not matching with expected values", 5);

                // The first dialog is closed before the second report is selected, because the
                // next RunReportDialog is built on the same homePage.
                runReportDialog.CloseReportDialog();


                // The second report has column names that differ only by trailing zeros, and one
                // of them appears twice.
                const string reportName2 = "ReportWithTrailingZerosOnFieldName";
                reportPageModal.ReportViewer.GridView.SelectEntity(reportName2);
                reportPageModal.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                runReportDialog = new RunReportDialog(homePage, reportName2);
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(), $"'{reportName2}' report not loaded");
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");

                // Order matters here. "T 11" is at index 0, "T 10" at 1, "T 100" at 2, "T 101" at
                // 3, "T 1010" at 4, and "T 10" again at 5. Because "T 10" appears twice, each
                // value check below passes the index along with the name to tell the two columns
                // apart.
                string[] expectedColumnNames1 = { "T 11", "T 10", "T 100", "T 101", "T 1010", "T 10" };
                FrameworkUnitTestAssertion.Assert(
                    runReportDialog.ReportViewerPart.GridView.HasExpectedColumnNames(expectedColumnNames1),
                    $"Fail : Report : Columns Name with trailing zeros on '{reportName2}' does not match with expected values");

                // Values expected for "T 11" at index 0. Each array pairs the header text without
                // the space ("T11") with an "a" variant ("Ta11").
                string[] expectedValues1  = { "T11", "Ta11"};

                // The column is identified by both the header text and its index, 0 here. Keep the
                // index in line with expectedColumnNames1 if the report's columns change.
                FrameworkUnitTestAssertion.Assert(
                    runReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait( "T 11",0 , expectedValues1, false),
                    "Fail : Report : Column data values not matching with expected values when column names has Trailing zeros");
                
                // Used twice: once for "T 10" at index 1 and again for the duplicate "T 10" at
                // index 5, since both columns are expected to hold the same values.
                string[] expectedValues2  = { "T10", "Ta10"};

                FrameworkUnitTestAssertion.Assert(
                    runReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait( "T 10",1 , expectedValues2, false),
                    "Fail : Report : Column data values not matching with expected values when column names has Trailing zeros");
                
                string[] expectedValues3  = { "T100", "Ta100"};

                // "T 100" at index 2. Its values must differ from those of "T 10" even though the
                // names share the prefix "T 10".
                FrameworkUnitTestAssertion.Assert(
                    runReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait( "T 100",2 , expectedValues3, false),
                    "Fail : Report : Column data values not matching with expected values when column names has Trailing zeros");
                
               
                string[] expectedValues4  = { "T101", "Ta101"};

                // "T 101" at index 3, expected to hold "T101" and "Ta101".
                FrameworkUnitTestAssertion.Assert(
                    runReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait( "T 101",3 , expectedValues4, false),
                    "Fail : Report : Column data values not matching with expected values when column names has Trailing zeros");
                
                string[] expectedValues5  = { "T1010", "Ta1010"};

                // "T 1010" at index 4, the longest name, expected to hold "T1010" and "Ta1010".
                FrameworkUnitTestAssertion.Assert(
                    runReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait( "T 1010",4 , expectedValues5, false),
                    "Fail : Report : Column data values not matching with expected values when column names has Trailing zeros");
                
                
                 // The duplicate "T 10" header at index 5 is checked with the same expectedValues2
                 // array as index 1.
                 FrameworkUnitTestAssertion.Assert(
                    runReportDialog.ReportViewerPart.GridView.ColumnHasExpectedValuesWithWait( "T 10",5 , expectedValues2, false),
                    "Fail : Report : Column data values not matching with expected values when column names has Trailing zeros");
            });
        }

        /// <summary>
        /// Groups the "Is Married" column, ungroups it, groups it again, and then resets the
        /// viewer. After each step it checks the grouping rows, the header icon and the header
        /// dialog's expand/collapse button.
        /// </summary>
        [Test]
        public void BasicGroupingTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The grouping tests open the page with GRID_VIEW_FOLDER_ID rather than the
                // literal used in BasicTest.
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportPageModal = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportPageModal.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                const string reportName = "ReportWithCustomDataType";
                // The literal here is the same string as reportName. The dialog below is built
                // from reportName, so both must stay equal.
                reportPageModal.ReportViewer.GridView.SelectEntity("ReportWithCustomDataType");
                reportPageModal.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                RunReportDialog runReportDialog = new RunReportDialog(homePage, reportName);
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(),
                    $"'{reportName}' report not loaded");
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");

                // The try starts only after the load checks. If loading fails, the finally block's
                // reset and reopen do not run.
                try
                {
                    string columnNameToGroup = "Is Married";
                    // Index 4 is passed with the column name to every grouping call for "Is
                    // Married".
                    int headerCellIndex = 4;
                    // Precondition: the report must open with no grouping rows, or the toggle
                    // checks below would start from the wrong state.
                    FrameworkUnitTestAssertion.Assert(
                        !runReportDialog.ReportViewerPart.GridView.CheckAnyGroupingRowPresent(),
                        "Fail : Report : No grouping is applied by default, But still it is showing some grouping on report viewer part.");
                    // The icon must be present in the header but not displayed. Present and
                    // displayed are checked separately, and only grouping makes the icon visible.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.IsGroupingIconPresent(columnNameToGroup, headerCellIndex, false, 5),
                        $"Fail : Report : Grouping icon not found on '{columnNameToGroup}' column.");
                    FrameworkUnitTestAssertion.Assert(
                        !runReportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(columnNameToGroup, headerCellIndex, false),
                        $"Fail : Report : Initially Group icon on '{columnNameToGroup}' column has to be invisible, But it is visible here");

                    // The configuration icon is clicked once before and once after each
                    // ExpandCollapse check. This pair appears at every header dialog check in this
                    // file.
                    runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
                    // With no grouping applied, the header dialog must not offer the
                    // ExpandCollapse action.
                    FrameworkUnitTestAssertion.Assert(
                        !runReportDialog.ReportViewerPart.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.ExpandCollapse),
                        "Fail : Report : As no grouping is applied, All grouping collapse-expand button should not be displayed on Header Dialog.");
                    runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();

                    // Hovering over the header cell and clicking its icon applies grouping. The
                    // pointer is then moved away so the display check that follows runs without
                    // the pointer over the header.
                    runReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(
                        columnNameToGroup, headerCellIndex, 2, false);
                    runReportDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(columnNameToGroup, headerCellIndex,false),
                        $"Fail : Report : After Grouping, Group icon on '{columnNameToGroup}' column has to be visible, But it is invisible here");


                    // A boolean column grouped at level 0 is expected to produce exactly the rows
                    // "False" and "True". The check allows a 2-second wait for them to appear.
                    string[] groupingTexts = {"False", "True"};
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, groupingTexts, TimeSpan.FromSeconds(2)),
                        $"Fail : Report : After grouping on '{columnNameToGroup}' column, Grouping rows data not matching with expected values");

                    // With grouping applied, the ExpandCollapse action must now be offered in the
                    // header dialog.
                    runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.ExpandCollapse),
                        "Fail : Report : As grouping is applied, All grouping collapse-expand button should be displayed on Header Dialog.");
                    runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();


                    // A second click on the same icon removes the grouping. The spinner wait keeps
                    // the following absence checks from passing or failing against a grid that is
                    // still re-rendering.
                    runReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(
                        columnNameToGroup, headerCellIndex, 2, false);
                    runReportDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();
                    runReportDialog.WaitUntilSpinnerGone();

                    FrameworkUnitTestAssertion.Assert(
                        !runReportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(columnNameToGroup, headerCellIndex, false),
                        $"Fail : Report : After Ungrouping, Group icon on '{columnNameToGroup}' column has to be invisible, But it is visible here");
                    FrameworkUnitTestAssertion.Assert(
                        !runReportDialog.ReportViewerPart.GridView.CheckAnyGroupingRowPresent(),
                        "Fail : Report : grouping removed, But still it is showing some grouping on viewer.");


                    // With grouping removed, the ExpandCollapse action must disappear again from
                    // the header dialog.
                    runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();
                    FrameworkUnitTestAssertion.Assert(
                        !runReportDialog.ReportViewerPart.ReportHeader.HasActionButtonsPresent(HeaderDialogActions.ExpandCollapse),
                        "Fail : Report : As grouping is removed, All grouping collapse-expand button should not be displayed on Header Dialog.");
                    runReportDialog.ReportViewerPart.ReportHeader.ClickOnConfigurationIcon();


                    // The third click applies grouping once more, so the reset below has grouping
                    // to clear.
                    runReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(
                        columnNameToGroup, headerCellIndex, 2, false);
                    runReportDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();

                    // Confirms the re-applied grouping produced rows before the reset is tested.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.CheckAnyGroupingRowPresent(),
                        $"Fail : Report :  Grouping Applied on column '{columnNameToGroup}', But not found any grouping row");

                    // Resets through the header dialog, waits for the portal spinner, and reopens
                    // the dialog in grid mode. The final assertion shows that the reset cleared
                    // the grouping.
                    runReportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    runReportDialog =
                        new RunReportDialog(homePage,reportName);
                    runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(!runReportDialog.ReportViewerPart.GridView.CheckAnyGroupingRowPresent(),
                        "Fail : Report :  Report Viewer reseted, But still have some grouping on it");
                }
                finally
                {
                    // Runs whether or not an assertion failed. After a successful try this is a
                    // second reset of an already reset viewer.
                    runReportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    runReportDialog =
                        new RunReportDialog(homePage,reportName);
                    runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }

        /// <summary>
        /// Groups "Is Married" at level 0, adds "Age" as level 1, checks the labels at both levels,
        /// and then removes the "Age" level.
        /// </summary>
        [Test]
        public void MulitLevelGroupingTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportPageModal = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportPageModal.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                const string reportName = "ReportWithCustomDataType";
                reportPageModal.ReportViewer.GridView.SelectEntity(reportName);
                reportPageModal.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");

                RunReportDialog runReportDialog = new RunReportDialog(homePage, reportName);
                runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(),
                    $"'{reportName}' report not loaded");
                FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(), "Report not loaded with Grid View");
                try
                {
                    string columnNameToGroup = "Is Married";
                    int headerCellIndex = 4;
                    // Plain level-0 labels, expected while "Is Married" is the only grouping.
                    string[] LVL0_BOOL_GROUP = { "False", "True" };

                    FrameworkUnitTestAssertion.Assert(
                        !runReportDialog.ReportViewerPart.GridView.CheckAnyGroupingRowPresent(),
                        "Fail : Report : No grouping is applied by default, But still it is showing some grouping on report viewer part");
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.IsGroupingIconPresent(columnNameToGroup, headerCellIndex, false, 5),
                        $"Fail : Report : Grouping icon not found on '{columnNameToGroup}' column.");
                    FrameworkUnitTestAssertion.Assert(
                        !runReportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(columnNameToGroup, headerCellIndex, false),
                        $"Fail : Report : Initially Group icon on '{columnNameToGroup}' column has to be invisible, But it is visible here");
                    // Applies the first grouping level through the "Is Married" header icon at
                    // index 4.
                    runReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(
                        columnNameToGroup, headerCellIndex, 2, false);
                    runReportDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();

                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(columnNameToGroup, headerCellIndex, false),
                        $"Fail : Report : After Grouping, Group icon on '{columnNameToGroup}' column has to be visible, But it is invisible here");
                    // The level-0 labels are checked before a second level is added, with a
                    // 2-second wait.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, LVL0_BOOL_GROUP, TimeSpan.FromSeconds(2)),
                        $"Fail : Report : After grouping applied on '{columnNameToGroup}' column, Grouping rows text not matching with expected texts");



                    string columnNameToGroupMultiLevel = "Age";
                    // "Age" sits at header index 2 and is grouped second, so it becomes level 1.
                    int headerCellIndexMultiLevel = 2;
                    // Once two levels exist, labels carry the column name in brackets after two
                    // spaces. For example, "False" at level 0 becomes "False  [Is Married]", and
                    // age 22 at level 1 reads "22  [Age]".
                    string[] LVL1_AGE_GROUP = { "22  [Age]", "25  [Age]", "27  [Age]", "30  [Age]" };
                    string[] LVL0_BOOL_GROUP_DUP = { "False  [Is Married]", "True  [Is Married]" };
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.IsGroupingIconPresent(columnNameToGroupMultiLevel, headerCellIndexMultiLevel, false, 5),
                        $"Fail : Report : Grouping icon not found on '{columnNameToGroupMultiLevel}' column.");
                    FrameworkUnitTestAssertion.Assert(
                        !runReportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(columnNameToGroupMultiLevel, headerCellIndexMultiLevel, false),
                        $"Fail : Report : Initially Group icon on '{columnNameToGroupMultiLevel}' column has to be invisible, But it is visible here");
                    // The hover-and-click on the "Age" icon adds it as a second level, leaving "Is
                    // Married" at level 0.
                    runReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(
                        columnNameToGroupMultiLevel, headerCellIndexMultiLevel, 2, false);
                    runReportDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();

                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(columnNameToGroupMultiLevel, headerCellIndexMultiLevel, false),
                        $"Fail : Report : After Grouping, Group icon on '{columnNameToGroupMultiLevel}' column has to be visible, But it is invisible here");
                    // Level-1 rows must hold the four ages, in this order. The check allows a
                    // 2-second wait.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(1, LVL1_AGE_GROUP, TimeSpan.FromSeconds(2)),
                        $"Fail : Report : After grouping on '{columnNameToGroupMultiLevel}' column, Grouping rows text not matching with expected values");
                    // TimeSpan.Zero means no extra wait, because the level-1 check just above
                    // already waited for the regrouped grid.
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, LVL0_BOOL_GROUP_DUP, TimeSpan.Zero),
                        $"Fail : Report : After adding 2nd level grouping on '{columnNameToGroupMultiLevel}' column, column '{columnNameToGroup}' Grouping rows text not matching with expected values");


                    // A second click on the "Age" icon removes only that level. "Is Married" stays
                    // grouped until the finally block resets the viewer.
                    runReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon( columnNameToGroupMultiLevel, headerCellIndexMultiLevel, 2, false);
                    runReportDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();

                    FrameworkUnitTestAssertion.Assert(
                        !runReportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(columnNameToGroupMultiLevel, headerCellIndexMultiLevel, false),
                        $"Fail : Report : After Ungrouping, Group icon on '{columnNameToGroupMultiLevel}' column has to be invisible, But it is visible here");

                }
                finally
                {
                    // Resets and reopens even after a failure, because this test always leaves at
                    // least one grouping level applied.
                    runReportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    runReportDialog =
                        new RunReportDialog(homePage,reportName);
                    runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;
                }
                 
            });
        }

        /// <summary>
        /// Opens a report that is grouped on "Is Married" from the start. It then adds and removes
        /// an "Age" level, checks that "First Name" has no grouping icon, and clears the default
        /// grouping by clicking its icon.
        /// </summary>
        [Test]
        public void DefaultGroupingTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
               
                    // Setup runs outside the try, so a failure before the dialog opens skips the
                    // finally reset.
                    HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    ReportViewerPart reportPageModal =
                        homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportPageModal.ReportViewer.ReportViewMode = ReportViewMode.Grid;


                    const string reportName = "DefaultGroupedReport";
                    reportPageModal.ReportViewer.GridView.SelectEntity(reportName);
                    reportPageModal.ReportViewer.ReportPreviewActionPanel.RunAction("Run Report");


                    RunReportDialog runReportDialog = new RunReportDialog(homePage, reportName);
                    runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.IsReportViewerPartLoaded(),   $"'{reportName}' report not loaded");
                    FrameworkUnitTestAssertion.Assert(runReportDialog.ReportViewerPart.GridView.IsViewLoaded(),"Report not loaded with Grid View");

                try
                {
                    // Unlike the other grouping tests, the precondition here is that grouping rows
                    // already exist when the dialog opens.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.CheckAnyGroupingRowPresent(),
                        "Fail : Report : Report : Grouping is applied by default, But still it is not showing any grouping.");

                    string groupingDefaultColumnName = "Is Married";
                    // Index 4 matches the one used for "Is Married" in the other grouping tests.
                    int columnIndex = 4;

                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(groupingDefaultColumnName, columnIndex, false),
                        $"Fail : Report : Default grouping not working, Group icon on '{groupingDefaultColumnName}' column has to be visible, But it is invisible here");

                    string[] LVL0_BOOL_GROUP = { "False", "True" };

                    // TimeSpan.Zero is used because grouping rows were confirmed just above.
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, LVL0_BOOL_GROUP, TimeSpan.Zero),
                        $"Fail : Report : Default grouping not working on '{groupingDefaultColumnName}' column, Grouping rows text not matching with expected values");


                    string columnNameToGroupMultiLevel = "Age";
                    int headerCellIndexMultiLevel = 2;

                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.IsGroupingIconPresent(columnNameToGroupMultiLevel, headerCellIndexMultiLevel, false, 5),
                        $"Fail : Report : Grouping icon not found on '{columnNameToGroupMultiLevel}' column.");
                    FrameworkUnitTestAssertion.Assert(
                        !runReportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(columnNameToGroupMultiLevel, headerCellIndexMultiLevel, false),
                        $"Fail : Report : Initially Group icon on '{columnNameToGroupMultiLevel}' column has to be invisible, But it is visible here");
                    // Adding "Age" on top of the default grouping makes it level 1.
                    runReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(
                        columnNameToGroupMultiLevel, headerCellIndexMultiLevel, 2, false);
                    runReportDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();

                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(columnNameToGroupMultiLevel, headerCellIndexMultiLevel, false),
                        $"Fail : Report : After Grouping, Group icon on '{columnNameToGroupMultiLevel}' column has to be visible, But it is invisible here");


                    // With two levels, the default level-0 labels gain the "  [Is Married]"
                    // suffix, as in MulitLevelGroupingTest.
                    string[] LVL0_BOOL_GROUP_DUP = { "False  [Is Married]", "True  [Is Married]" };

                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, LVL0_BOOL_GROUP_DUP, TimeSpan.FromSeconds(2)),
                        $"Fail : Report : After adding second level grouping on '{columnNameToGroupMultiLevel}' column, Grouping rows of default grouping for '{groupingDefaultColumnName}' column should not get affected but it is getting affected.");


                    runReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(
                        columnNameToGroupMultiLevel, headerCellIndexMultiLevel, 2, false);
                    runReportDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();

                    // After "Age" is removed, the level-0 labels must revert to the plain "False"
                    // and "True".
                    FrameworkUnitTestAssertion.Assert(
                        runReportDialog.ReportViewerPart.GridView.HasGroupingRowsPresentByLevelByWait(0, LVL0_BOOL_GROUP, TimeSpan.FromSeconds(2)),
                        $"Fail : Report : After removing second level grouping on '{columnNameToGroupMultiLevel}' column, Grouping rows of default grouping for '{groupingDefaultColumnName}' column should not get affected but it is getting affected.");



                    // A negative check: "First Name" at index 0 must have no grouping icon at all.
                    FrameworkUnitTestAssertion.Assert(
                        !runReportDialog.ReportViewerPart.GridView.IsGroupingIconPresent("First Name", 0,false,5),
                        "Fail : Report : Grouping is disabled on 'First Name' column, Still grouping icon found on it.");



                    // Clicking the default grouping column's icon removes that grouping. The
                    // spinner wait comes before the absence checks.
                    runReportDialog.ReportViewerPart.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(
                        groupingDefaultColumnName, columnIndex, 2, false);
                    runReportDialog.ReportViewerPart.GridView.MoveMousePointerAwayFromHeaderCell();
                    runReportDialog.WaitUntilSpinnerGone();

                    FrameworkUnitTestAssertion.Assert(
                    !runReportDialog.ReportViewerPart.GridView.IsGroupingIconDisplayed(groupingDefaultColumnName, columnIndex,false),
                        $"Fail : Report : Default grouping on '{groupingDefaultColumnName}' is not getting removed after clicking on its grouping icon");

                    // No grouping rows may remain once the default grouping is removed.
                    FrameworkUnitTestAssertion.Assert(
                        !runReportDialog.ReportViewerPart.GridView.CheckAnyGroupingRowPresent(),
                        "Fail : Report : Expected no grouping column on report,but grouping is present on some column.");


                }

                finally
                {
                    // Resets the viewer and reopens the dialog in grid mode after the test,
                    // whether or not an assertion failed.
                    runReportDialog.ReportViewerPart.ReportHeader.CheckReportHeaderDialogAndReset();
                    runReportDialog = new RunReportDialog(homePage,reportName);
                    runReportDialog.ReportViewerPart.ReportViewMode = ReportViewMode.Grid;

                }
            });

        }


    }
}
