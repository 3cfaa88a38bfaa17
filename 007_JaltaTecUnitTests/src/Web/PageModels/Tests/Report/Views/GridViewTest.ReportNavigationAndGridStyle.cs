/*
 * Four browser-driven tests open portal pages, find a report viewer part by its component id,
 * switch it to grid view and then check its behaviour. Each test body runs inside
 * WebTestRunner.RunTest, which hands the lambda a driver; HomePage wraps that driver and is the
 * source of every component lookup. The two navigation tests use a row action to leave the first
 * report, wait for the spinner, check the folder reached, then look up a second report viewer part
 * on the new page and repeat. The other two tests change persisted portal or designer settings
 * through PortalSettings.SaveSettings before building the page, so the page renders with those
 * values. Their finally blocks write the backed-up values back so later tests see the earlier
 * configuration.
 */
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Drawing;
using TorveNor.Design;
using Welnotec.Components.Page.ReportViewer;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// Tags the fixture with three framework test categories so the runner can select these tests
    /// by category.
    /// </summary>
    [FrameworkUnitTestCategory(new string[] { "Page Controls", "Page Reports", "Report Viewer" })]
    [TestFixture]
    public class GridViewTest
    {
        #region Constants

        // Folder that holds the selected-row flow page; in this fixture only
        // SelectedReportRowFlowTest uses it.
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        #endregion

        #region Tests

        // Reaches another folder through a grid row's default action, moves to the "Tiles" page,
        // and then follows a default row action on a second report viewer part there.
        [Test]
        public void ReportNavigationDefaultTest()
        {
            string pageName = "DefaultReportNavigationPage";
            string folderId = "16d42b3e-6262-11e8-9bd8-902b34b3ba25";
            string componentId = "d5b3111d-c93a-4ae3-a79c-cd0f4ecffa92";

            // All browser work happens inside the lambda, using the driver that RunTest passes in.
            WebTestRunner.RunTest((driver) =>
            {
                HomePage page = new HomePage(driver, folderId, pageName);
                // Waits up to two seconds for the portal spinner so that component lookups run
                // against a loaded page.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                ReportViewerPart reportViewerPart = page.GetComponentByID<ReportViewerPart>(componentId);
                // The grid is selected before any GridView assertion, because every following
                // check goes through GridView.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), $"Report View not loaded with Grid View");

                // Row ids are passed as strings; this clicks the default action of row "1", and
                // the second report below uses row "0".
                reportViewerPart.ReportViewer.GridView.ClickOnDefaultRowAction("1");
                // Navigation is asynchronous, so the wait must finish before AssertFolderId or the
                // check would read the old folder.
                page.WaitUntilSpinnerGone();

                reportViewerPart.ReportViewer.GridView.AssertFolderId("30aab2df-6262-11e8-9bd8-902b34b3ba25");

                // Moves to the "Tiles" page through the top navigation bar, then checks that the
                // designer folder viewer part is shown there.
                page.TopBar.NavigationBar.ClickOnPage("Tiles");
                page.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsDesignerFolderViewerPartDispalyed(), "Fail :  Designer folder viewer part not loaded on designer page.");

                // The earlier part belonged to the previous page, so the variable is pointed at
                // the report viewer on the current page and set to grid again.
                reportViewerPart = page.GetComponentByID<ReportViewerPart>("17b179c2-8bb3-4f35-9eec-3ac8a14e99f2");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                reportViewerPart.ReportViewer.GridView.ClickOnDefaultRowAction("0");
                page.WaitUntilSpinnerGone();

                // The second default action must land on a different folder from the first one
                // checked above.
                reportViewerPart.ReportViewer.GridView.AssertFolderId("16c20be8-6267-11e8-9bd8-902b34b3ba25");

            });
        }

        // Reaches the same destinations as the default-navigation test, but through multi-select
        // and the row context menu's "Open" then "Open Tiles" actions instead of a default row
        // action.
        [Test]
        public void ReportPortalNavigationTest()
        {
            string pageName = "ReportPortalNavigationPage";
            string componentId = "d327da91-2429-4604-996c-b349156a2daa";
            string folderId = "16d42b3e-6262-11e8-9bd8-902b34b3ba25";

            WebTestRunner.RunTest((driver) =>
            {
                HomePage page = new HomePage(driver, folderId, pageName);
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                ReportViewerPart reportViewerPart = page.GetComponentByID<ReportViewerPart>(componentId);
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), $"Report View not loaded with Grid View");

                // Multi-select mode has to be on before rows show their selection icons, so it is
                // enabled and confirmed first.
                reportViewerPart.ReportViewer.ReportHeader.EnableMultiSelectMode();
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.ReportHeader.IsMultiSelectModeEnabled, "Fail: RVSP: MultiSelectMode is not enabled, even after enabling it.");

                // Index 1 here is an int, and the messages call it the second row, so this row
                // index counts from zero.
                int row = 1;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelectionIconVisible(row), "Fail: RVSP: Multi-Selection Icon for second row is not visible");
                // Checking the row's select icon is what brings up the row actions menu checked
                // next.
                reportViewerPart.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(row);
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowSelectIconChecked(row), "Fail: RVSP: Multi-Selection Icon for second row is not checked after clicking on it");

                // The menu is located from the driver itself, not through the grid, and
                // IsVisibleWithWait gives it time to appear.
                ContextMenu menu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(menu.IsVisibleWithWait(), "Fail : Report : Row actions dialog not displayed after clicking on Action button.");

                // "Open" only opens a submenu, so the test checks that the submenu appears and
                // holds "Open Tiles" before clicking it.
                menu.ClickOnAction("Open");
                FrameworkUnitTestAssertion.Assert(menu.HasSubMenuDialogDisplayed(), "Fail : Report : Row actions subMenu dialog not displayed after clicking on Action from dialog.");
                FrameworkUnitTestAssertion.Assert(menu.HasSubActionPresent("Open Tiles"), "FAil: 'Open Tiles' action is not present under subaction of 'Open' action.");

                menu.ClickOnSubAction("Open Tiles");
                // Waits for the navigation started by the sub-action to finish before the folder
                // id is read.
                page.WaitUntilSpinnerGone();

                reportViewerPart.ReportViewer.GridView.AssertFolderId("30aab2df-6262-11e8-9bd8-902b34b3ba25");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsDesignerFolderViewerPartDispalyed(), "Fail :  Designer folder viewer part not loaded on designer page.");

                // After navigation the second report part is looked up again and driven the same
                // way as in ReportNavigationDefaultTest.
                reportViewerPart = page.GetComponentByID<ReportViewerPart>("17b179c2-8bb3-4f35-9eec-3ac8a14e99f2");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                reportViewerPart.ReportViewer.GridView.ClickOnDefaultRowAction("0");
                page.WaitUntilSpinnerGone();

                reportViewerPart.ReportViewer.GridView.AssertFolderId("16c20be8-6267-11e8-9bd8-902b34b3ba25");
            });
        }

        // Clicking a cell of a grid row should run a flow that shows a notification popup holding
        // that row's value; two rows are checked in turn.
        [Test]
        public void SelectedReportRowFlowTest()
        {
            string pageName = "SelectedReportRowFlowPage";
            string componentId = "29990b5f-328e-4c68-abb3-3451fcc3b93e";

            WebTestRunner.RunTest((driver) =>
            {
                // Reads the portal settings for the local machine user context and keeps the
                // current notification timeout so it can be put back.
                PortalSettings settings = PortalSettingsService.Instance.GetPortalSettings(new LocalMachineUserContext());
                TimeSpan timeOutbackup = settings.NotificationTimeout;

                try
                {
                    // A ten-second timeout is saved before the page is built, so the popup stays
                    // up long enough for the assertions that follow.
                    settings.NotificationTimeout = TimeSpan.FromSeconds(10);
                    PortalSettings.SaveSettings();

                    HomePage page = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                    page.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                    ReportViewerPart reportViewerPart = page.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), $"'{pageName}' Page not loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), $"Report View not loaded with Grid View");

                    // Clicking the "Last Name" column of row "2" should produce a popup containing
                    // "Robin".
                    reportViewerPart.ReportViewer.GridView.ClickOnSpecificColumnOfRow("2", "Last Name", 1, false);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsNotificationPopupVisible(),
                        "Fail : Notification Box not found. Flow with behavior 'Report Selected Row Run Handler Flow' does not get executed after clicking on the report row");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.SelectedRowValueOnNotificationPopup("Robin"), "Fail: Selected Row value  is not displayed on the notification pop-up");

                    // A second row is clicked to show that the popup follows the newly selected
                    // row; row "3" should show "Morgan".
                    reportViewerPart.ReportViewer.GridView.ClickOnSpecificColumnOfRow("3", "Last Name", 1, false);
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsNotificationPopupVisible(),
                        "Fail : Notification Box not found. Flow with behavior 'Report Selected Row Run Handler Flow' does not get executed after clicking on the report row");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.SelectedRowValueOnNotificationPopup("Morgan"), "Fail: Selected Row value  is not displayed on the notification pop-up");
                }
                finally
                {
                    // Runs even when an assertion throws, so the saved timeout always goes back to
                    // its earlier value.
                    settings.NotificationTimeout = timeOutbackup;
                    PortalSettings.SaveSettings();
                }                
            });
        }

        // Applies compact grid actions, left and right selected-row indicators and circle row
        // icons, then checks the rendered grid's fonts, borders, indicators, sizes, icons and
        // grouping subtotals.
        [Test]
        public void ReportGridStyleTest()
        {
            string folderID = "a2f90638-e183-11e7-b04a-902b34bb47a3";
            string pageName = "GridStyleTestPage";
            string columnName = "Last Name";
            string componentId = "2203ae20-d63f-4982-8fe2-a2baba8ddff9";
            WebTestRunner.RunTest((driver) =>
            {
                // Designer settings for the current user context; the three values this test
                // changes are copied first so the finally block can restore them.
                DesignerSettings settings = PortalSettingsService.Instance.GetDesignerSettings(UserContextHolder.GetCurrent());
                GridIconType backupOfGridIconType = settings.GridIconType;
                NewGridActionType backupOfNewGridActionType = settings.NewGridActionType;
                SelectedRowsStyle backupOfSelectedRowsStyle = settings.SelectedRowsStyle;

                // Each change is saved on its own, and all three are saved before the page is
                // created so that it loads with them.
                settings.NewGridActionType = NewGridActionType.Compact;
                PortalSettings.SaveSettings();
                settings.SelectedRowsStyle = SelectedRowsStyle.LeftAndRightSideIndicator;
                PortalSettings.SaveSettings();
                settings.GridIconType = GridIconType.Circle;
                PortalSettings.SaveSettings();

                HomePage page = new HomePage(driver, folderID, pageName);
                // The first load waits up to five seconds, longer than the two-second reloads
                // later in this test.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewerPart = page.GetComponentByID<ReportViewerPart>(componentId);
                // Waits for the report's own spinner to clear before switching the view mode.
                reportViewerPart.ReportViewer.WaitUntilSpinnerGone();
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                try
                {
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with 'Grid View'");

                    // For expected column of specified row, it's font style and it's text alignment style should match
                    reportViewerPart.ReportViewer.GridView.AssertColumnTextStyle("1", columnName, 0, "font-size", "12px", $"Fail : RVSP : '{columnName}' column text font size does not match with expected value");
                    reportViewerPart.ReportViewer.GridView.AssertColumnTextStyle("1", columnName, 0, "text-align", "left", $"Fail : RVSP : '{columnName}' column text align does not match with expected value");

                    // Check border against the column and the report data container does not match with the border given in studio setting
                    reportViewerPart.ReportViewer.GridView.AssertBorderColorOfColumnHeader(false, "border-top-color", "rgba(166, 213, 245, 1)", "Fail :RVSP : Top Border Color applied on column header does not match");
                    reportViewerPart.ReportViewer.GridView.AssertBorderColorOfColumnHeader(false, "border-left-color", "rgba(166, 213, 245, 1)", "Fail :RVSP : Left Border Color applied on column header does not match");
                    reportViewerPart.ReportViewer.GridView.AssertBorderColorOfColumnHeader(false, "border-right-color", "rgba(166, 213, 245, 1)", "Fail :RVSP : Right Border Color applied on column header does not match");
                    reportViewerPart.ReportViewer.GridView.AssertBorderColorOfColumnHeader(true, "border-top-color", "rgba(166, 213, 245, 1)", "Fail :RVSP : Top Border Color applied on report data container does not match");

                    // Left side and Right side indicator should be visible and it's style also should match with studio settings even after mouse over
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasSelectedRowLeftIndicatorDisplayed("0"), "Fail : Report : In Designer Settings- LeftSide Indicator and RightSide Indicator is enabled. It is expected that left side indicator is visible for first row by default but here it is not");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRightSideIndicator("0"), "Fail : Report : In Designer Settings- LeftSide Indicator and RightSide Indicator is enabled. It is expected that Right side indicator is visible for first row by default but here it is not");

                    reportViewerPart.ReportViewer.GridView.SelectRowById("1");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasSelectedRowLeftIndicatorDisplayed("1"), "Fail : Report : In Designer Settings- LeftSide Indicator and RightSide Indicator is enabled. It is expected that left side indicator is visible for first row by default but here it is not");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRightSideIndicator("1"), "Fail : Report : In Designer Settings- LeftSide Indicator and RightSide Indicator is enabled. It is expected that Right side indicator is visible for first row by default but here it is not");

                    // Enable multi-select and assert that whether the size of check box gets increased or not
                    reportViewerPart.ReportViewer.ReportHeader.EnableMultiSelectMode();
                    reportViewerPart.ReportViewer.GridView.AssertMultiSelectCheckBoxSize(new Size(22, 22));

                    // Height Of first row in grid
                    int height = reportViewerPart.ReportViewer.GridView.GetHeightOfRow("0");
                    FrameworkUnitTestAssertion.Assert(Math.Abs(height - 23) < 3, $"Fail: Height of first row does not match. Expected is '23' and actual is '{height}'");

                    height = reportViewerPart.ReportViewer.GridView.GetHeightOfRow("1");
                    FrameworkUnitTestAssertion.Assert(Math.Abs(height - 23) < 3, $"Fail: Height of second row does not match. Expected is '23' and actual is '{height}'");

                    height = reportViewerPart.ReportViewer.GridView.GetHeightOfRow("2");
                    FrameworkUnitTestAssertion.Assert(Math.Abs(height - 23) < 3, $"Fail: Height of third row does not match. Expected is '23' and actual is '{height}'");

                    // Height and Width of grid action displayed on column header for compact view mode
                    reportViewerPart.ReportViewer.GridView.AssertGridActionIcon(columnName, 0, "width", "14px", "Fail: Grid Action width does not match with expected value after open in compact mode");
                    // In compact mode the grid action icon on the "Last Name" header is expected
                    // to be 14px wide and 14px high.
                    reportViewerPart.ReportViewer.GridView.AssertGridActionIcon(columnName, 0, "height", "14px", "Fail : Grid Action height does not match with expected value after open in compact mode");

                    // Height of action button does not match in compact mode
                    Size buttonSize = reportViewerPart.ReportViewer.GridView.GetActionButtonSize();
                    FrameworkUnitTestAssertion.Assert(Math.Abs(buttonSize.Height - 22) < 3, $"Fail: Height of multiselect check box does not matched. Expected is '22' and actual is '{buttonSize.Height}'.");

                    // For visible action button, its font-size and border-color should match
                    reportViewerPart.ReportViewer.GridView.AssertActionButton("font-size", "12px", "Fail: RVSP Action button font-size does not match with expected value after open in compact mode");
                    reportViewerPart.ReportViewer.GridView.AssertActionButton("border-top-color", "rgba(230, 115, 0, 1)", "Fail: RVSP Action button top border color does not match with expected value after open in compact mode");
                    reportViewerPart.ReportViewer.GridView.AssertActionButton("border-left-color", "rgba(230, 115, 0, 1)", "Fail: RVSP Action button left border color does not match with expected value after open in compact mode");
                    reportViewerPart.ReportViewer.GridView.AssertActionButton("border-right-color", "rgba(230, 115, 0, 1)", "Fail: RVSP Action button right border color does not match with expected value after open in compact mode");
                    reportViewerPart.ReportViewer.GridView.AssertActionButton("border-bottom-color", "rgba(230, 115, 0, 1)", "Fail: RVSP Action button bottom border color does not match with expected value after open in compact mode");

                    // Check that it has circle icons for appropriate color in the row
                    reportViewerPart.ReportViewer.GridView.CheckIconByIconType("3", RowIconType.Circle, "Fail : RVSP : Fourth row does not have Image icon even when it is set in studio setting.", "rgba(0, 176, 80, 1)");

                    // Let get the report view mode as Icon type = 2 through studio modification
                    settings.GridIconType = GridIconType.GhostCircle;
                    PortalSettings.SaveSettings();

                    page = new HomePage(driver, folderID, pageName);
                    page.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                    // The part is looked up on the new page and set to grid again, because the
                    // reload replaces the earlier instance.
                    reportViewerPart = page.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // check that it has ghost circle icons for appropriate color in the row
                    reportViewerPart.ReportViewer.GridView.CheckIconByIconType("3", RowIconType.GhostCircle, "Fail : RVSP : Fourth row does not have Ghost Circle icon even when it is set in studio setting.", "rgba(0, 176, 80, 255)");

                    // Same reload sequence for Image icons; the empty colour argument goes with
                    // the Image icon check.
                    settings.GridIconType = GridIconType.Image;
                    PortalSettings.SaveSettings();

                    page = new HomePage(driver, folderID, pageName);
                    page.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                    reportViewerPart = page.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    reportViewerPart.ReportViewer.GridView.CheckIconByIconType("3", RowIconType.Image, "Fail : RVSP : Fourth row does not have Image icon even when it is set in studio setting.", "");

                    // Groups the grid by "Last Name" through the header's grouping icon, then
                    // moves the pointer away so the check shows the icon staying visible without
                    // hover.
                    string groupingColumnName = "Last Name";
                    int columnIndex = 0;
                    reportViewerPart.ReportViewer.GridView.HoverOnColumnHeaderCellAndClickOnGroupingIcon(groupingColumnName, columnIndex, 2, false);
                    reportViewerPart.ReportViewer.GridView.MoveMousePointerAwayFromHeaderCell();
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsGroupingIconDisplayed(groupingColumnName, columnIndex, false), $"Fail : RVSP : After Grouping, Group icon on '{groupingColumnName}' column has to be visible, But it is invisible here");

                    // Four groups are expected with counts 1, 1, 2 and 1; their total, 1 + 1 + 2 +
                    // 1 = 5, is the summary checked next as "No. of Person :5".
                    string[] expectedSubTotals = new string[] { "No. of Person : 1", "No. of Person : 1", "No. of Person : 2", "No. of Person : 1" };
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.GroupingRowsSubTotal(expectedSubTotals), "Fail : RVSP : SubTotal does not have expected value of count");
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.SummaryOfSubTotal("No. of Person :5"), "Fail : RVSP : SubTotal summary does not have expected value of count");
                }
                finally
                {
                    // setting back the studio value with previous configuration which was there earlier before running this feature test
                    settings.GridIconType = backupOfGridIconType;
                    settings.NewGridActionType = backupOfNewGridActionType;
                    settings.SelectedRowsStyle = backupOfSelectedRowsStyle;

                    PortalSettings.SaveSettings();
                    // Resets the report's configuration through the header's configuration icon,
                    // using the part from the most recently loaded page.
                    reportViewerPart.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();

                    // The part is looked up once more and put back into grid view after the reset.
                    reportViewerPart = page.GetComponentByID<ReportViewerPart>(componentId);
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }

            });
        }

        #endregion
    }
}
