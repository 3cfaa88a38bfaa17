/*
 * Browser UI tests for the grid mode of a report viewer component. They cover remembered row
 * selection across a page refresh, the setting that allows keyboard multi-selection with group
 * actions, and row numbering, alternate-row shading, selection colors, header icons and row icons
 * on differently configured pages. Each test builds a HomePage from the shared GRID_VIEW_FOLDER_ID
 * and a page name, waits for the portal spinner, looks up a ReportViewerPart by component ID,
 * switches it to Grid mode, then drives and checks it through its GridView and ReportHeader
 * objects. All the work runs inside a WebTestRunner.RunTest callback that supplies the Selenium
 * driver.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using NUnit.Framework;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    public partial class GridViewTest
    {
        /// <summary>
        /// Checks that row "0" is selected on first load, selects row "1", refreshes the page and
        /// expects row "1" to still be selected. Row IDs here are strings passed to GridView, not
        /// positions.
        /// </summary>
        [Test]
        public void RememberRowSelectionTest()
        {
            // One declaration statement holds all three strings. componentId picks the single
            // report viewer this test uses on the page, and the lookup repeats with it after the
            // refresh and in the finally block.
            string folderID = GRID_VIEW_FOLDER_ID,
                pageName = "PreviewPanelRightSideAndToolTipPage",
                componentId = "ddcd77b4-06c9-4dda-9a3c-a2e0c470c1c9";

            // The lambda receives the driver from the runner, and every page object in the test is
            // built from it.
            WebTestRunner.RunTest((driver) =>
            {
                HomePage testPage = new HomePage(driver, folderID, pageName);
                // A short two-second spinner wait is enough here because only one viewer has to
                // load.
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                // The component lookup must come after the spinner wait so that the viewer exists
                // on the page when it is searched for.
                ReportViewerPart report =
                    testPage.GetComponentByID<ReportViewerPart>(componentId);

                // Grid mode is set before any GridView call; every test in this class switches the
                // mode before touching the grid.
                report.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // The try/finally makes sure the stored selection is put back to row "0" even when
                // an assertion throws partway through.
                try
                {
                    // This baseline assertion matters for later runs: if a previous run left row
                    // "1" remembered, the test fails here rather than at the end.
                    FrameworkUnitTestAssertion.Assert(report.ReportViewer.GridView.HasRowSelected("0"),
                        "Fail : RVSP : First row has to be selected by default, but here it is not selected");
                    report.ReportViewer.GridView.SelectRowById("1");

                    FrameworkUnitTestAssertion.Assert(report.ReportViewer.GridView.HasRowSelected("1"),
                        "Fail : RVSP : Second row is not getting selected after clicking on it");
                    // The reload is what the test is about: a selection that only lived in the
                    // current page state would be lost here.
                    testPage.TopBar.NavigationBar.RefreshPage();

                    // The viewer is looked up again and switched back to Grid after the reload, so
                    // the final check reads the refreshed page and not the reference taken before
                    // it.
                    report =
                        testPage.GetComponentByID<ReportViewerPart>(componentId);
                    report.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    FrameworkUnitTestAssertion.Assert(report.ReportViewer.GridView.HasRowSelected("1"),
                        "Fail : RVSP : Selected second row is not selected after page refresh even when remember ow selection is enabled");
                }
                finally
                {
                    // The finally block looks up the component again because the failure may have
                    // happened before or after the refresh, so the current `report` reference
                    // cannot be relied on.
                    report =
                        testPage.GetComponentByID<ReportViewerPart>(componentId);
                    report.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Selecting row "0" restores the default that the first assertion of the next
                    // run expects, because the selection is meant to persist.
                    report.ReportViewer.GridView.SelectRowById("0");
                }
            });
        }
        
        /// <summary>
        /// Uses one page with two viewers, one with Show Group Actions Button true and one false.
        /// It checks that Ctrl, Shift and Ctrl+A enable multi-select only on the first, and that
        /// checking one row and then two rows brings up the action list and then the group action
        /// menu.
        /// </summary>
        [Test]
        public void ShowGroupActionsButtonTest()
        {
            // The two component IDs name the two viewers, and the variable names record which
            // setting each one has.
            string pageName = "TestShowGroupActionsButton",
                reportViewerWithGroupActionsAsTrue = "3d640614-54d4-489d-a81c-f77feb02923b",
                reportViewerWithGroupActionsAsFalse = "6e3306dd-c0bf-4349-8632-0c52220e50bd";
            // Both viewers are driven through the same driver and page, one after the other.
            WebTestRunner.RunTest((driver) =>
            {
                HomePage testPage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                // The wait is longer here than in the refresh test because two viewers have to
                // load.
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Both lookups happen up front because the test goes on to use each viewer in its
                // own section.
                ReportViewerPart reportViewWithGroupActionsAsTrue =
                    testPage.GetComponentByID<ReportViewerPart>(reportViewerWithGroupActionsAsTrue);

                ReportViewerPart reportViewWithGroupActionsAsFalse =
                    testPage.GetComponentByID<ReportViewerPart>(reportViewerWithGroupActionsAsFalse);

                // Each viewer gets its own Grid mode switch; setting one does not set the other.
                reportViewWithGroupActionsAsTrue.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportViewWithGroupActionsAsFalse.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The page-load check uses only the first viewer, while the grid-load checks that
                // follow cover both.
                FrameworkUnitTestAssertion.Assert(reportViewWithGroupActionsAsTrue.ReportViewer.IsReportViewerPartLoaded(),
                    "'" + pageName + "' Page not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewWithGroupActionsAsTrue.ReportViewer.GridView.IsViewLoaded(),
                    "Report View not loaded with Grid View when Show Group Actions Button is set to True");
                FrameworkUnitTestAssertion.Assert(reportViewWithGroupActionsAsFalse.ReportViewer.GridView.IsViewLoaded(),
                    "Report View not loaded with Grid View when Show Group Actions Button is set to False");
                

                // With the setting true, the header must show the selection icon before any key is
                // pressed.
                FrameworkUnitTestAssertion.Assert(reportViewWithGroupActionsAsTrue.ReportViewer.ReportHeader.IsSelectionIconPresent(),
                    "Fail: Multiple Selection Icon is not displayed when 'Show Group Actions Button' is set to true");
                // Selecting row "1" first gives the Ctrl press a selected row to start from.
                reportViewWithGroupActionsAsTrue.ReportViewer.GridView.SelectRowById("1");

                /****************************** Select Multiple Row By Keyboard Event: Ctrl *****************************/

                reportViewWithGroupActionsAsTrue.ReportViewer.GridView.EnableMutiSelectModeByKeys(Keys.LeftControl);
                // The modifier is released right after being pressed, so the checks and clicks
                // that follow run without Ctrl held down.
                reportViewWithGroupActionsAsTrue.ReportViewer.GridView.ReleaseKey(Keys.LeftControl);
                
                FrameworkUnitTestAssertion.Assert(reportViewWithGroupActionsAsTrue.ReportViewer.ReportHeader.IsMultiSelectModeEnabled, 
                    "Fail: MultiSelect mode does not enabled on grid View by Ctrl key when Show Group Actions Button is set to True.");
                // ClickOnMultiSelectIconFromRow and HasRowSelectIconChecked take integer row
                // positions, unlike SelectRowById, which takes a string ID.
                reportViewWithGroupActionsAsTrue.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(0);

                FrameworkUnitTestAssertion.Assert(reportViewWithGroupActionsAsTrue.ReportViewer.GridView.HasRowSelectIconChecked(0, 5),
                    "Fail: First row is not checked after clicking on it when multi-selection is enabled by ctrl key");
                // With exactly one row checked, the plain action list (ContextMenu) is expected;
                // the group menu is checked only once a second row is checked.
                ContextMenu actionContextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionContextMenu.IsVisibleWithWait(5),
                    "Action list menu does not visible after selecting first row, when multi-selection mode was activated by ctrl key");
                // Checking a second row switches the expected menu from the single-row action list
                // to GroupActions.
                reportViewWithGroupActionsAsTrue.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(1);

                FrameworkUnitTestAssertion.Assert(reportViewWithGroupActionsAsTrue.ReportViewer.GridView.HasRowSelectIconChecked(1, 5),
                    "Fail: Second row is not checked after clicking on it when multi-selection is enabled by ctrl key");
                // A new GroupActions object is built for this check; the Shift section builds its
                // own again.
                GroupActions groupContextMenu = new GroupActions(driver);
                FrameworkUnitTestAssertion.Assert(groupContextMenu.IsVisibleWithWait(5),
                    "Group action menu is not visible after selecting multiple row when multi-selection mode was activated by ctrl key");

                // This returns to single-select so the Shift section starts from the same state as
                // the Ctrl one. Success is judged by the select-all icon being hidden.
                reportViewWithGroupActionsAsTrue.ReportViewer.ReportHeader.EnableSingleSelectMode();

                FrameworkUnitTestAssertion.Assert(!reportViewWithGroupActionsAsTrue.ReportViewer.GridView.HasSelectAllIconVisible(),
                    "Multi-Selection does not get disabled after clicking on Single Select mode icon");
                // Row "2" is the starting selection for the Shift section, a different row from
                // the one used before Ctrl.
                reportViewWithGroupActionsAsTrue.ReportViewer.GridView.SelectRowById("2");

                /****************************** Select Multiple Row By Keyboard Event: Shift *****************************/
                reportViewWithGroupActionsAsTrue.ReportViewer.GridView.EnableMutiSelectModeByKeys(Keys.LeftShift);
                // Shift is released at once, as Ctrl was, before the row icons are clicked.
                reportViewWithGroupActionsAsTrue.ReportViewer.GridView.ReleaseKey(Keys.LeftShift);

                FrameworkUnitTestAssertion.Assert(reportViewWithGroupActionsAsTrue.ReportViewer.ReportHeader.IsMultiSelectModeEnabled, 
                    "Fail: MultiSelect mode does not enabled on grid View by Shift key when Show Group Actions Button is set to True.");
                reportViewWithGroupActionsAsTrue.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(0);

                FrameworkUnitTestAssertion.Assert(reportViewWithGroupActionsAsTrue.ReportViewer.GridView.HasRowSelectIconChecked(0, 5),
                    "Fail: First row is not checked after clicking on it when multi-selection is enabled by shift key");
                // The menu objects are built again for the Shift section rather than reusing the
                // Ctrl section's instances.
                actionContextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionContextMenu.IsVisibleWithWait(5),
                    "Action list menu does not visible after selecting first row, when multi-selection mode was activated by shift key");
                reportViewWithGroupActionsAsTrue.ReportViewer.GridView.ClickOnMultiSelectIconFromRow(1);

                FrameworkUnitTestAssertion.Assert(reportViewWithGroupActionsAsTrue.ReportViewer.GridView.HasRowSelectIconChecked(1, 5),
                    "Fail: Second row is not checked after clicking on it when multi-selection is enabled by shift key");
                groupContextMenu = new GroupActions(driver);
                FrameworkUnitTestAssertion.Assert(groupContextMenu.IsVisibleWithWait(5),
                    "Group action menu is not visible after selecting multiple row when multi-selection mode was activated by shift key");

                // Single-select is restored again before the Ctrl+A section, and checked the same
                // way through the select-all icon.
                reportViewWithGroupActionsAsTrue.ReportViewer.ReportHeader.EnableSingleSelectMode();

                FrameworkUnitTestAssertion.Assert(!reportViewWithGroupActionsAsTrue.ReportViewer.GridView.HasSelectAllIconVisible(),
                    "Multi-Selection does not get disabled after clicking on Single Select mode icon");
                // Row "1" becomes the selection from which Ctrl+A is sent.
                reportViewWithGroupActionsAsTrue.ReportViewer.GridView.SelectRowById("1");

                /****************************** Select Multiple Row By Keyboard Event: Ctrl + A *****************************/

                reportViewWithGroupActionsAsTrue.ReportViewer.GridView.EnableMutiSelectModeByKeys(Keys.LeftControl + "a");
                
                // For Ctrl+A only the header mode flag is checked; no rows are ticked and no menus
                // are opened afterwards.
                FrameworkUnitTestAssertion.Assert(reportViewWithGroupActionsAsTrue.ReportViewer.ReportHeader.IsMultiSelectModeEnabled, 
                    "Fail: MultiSelect mode does not enabled on grid View by 'Ctrl + A' key when Show Group Actions Button is set to True..");

                // For the viewer with the setting off, the selection icon must stay absent.
                // Multi-select itself is judged by IsMultiSelectModeEnabled after each key.
                FrameworkUnitTestAssertion.Assert(!reportViewWithGroupActionsAsFalse.ReportViewer.ReportHeader.IsSelectionIconPresent(),
                    "Fail: Multiple Selection Icon is displayed when 'Show Group Actions Button' is set to False");
                // Each key attempt on the second viewer first selects row "0", so every press
                // starts from a selected row, as on the first viewer.
                reportViewWithGroupActionsAsFalse.ReportViewer.GridView.SelectRowById("0");

                reportViewWithGroupActionsAsFalse.ReportViewer.GridView.EnableMutiSelectModeByKeys(Keys.LeftControl);

                // The assertion is negated: with the setting false, the header must not report
                // multi-select mode after Ctrl.
                FrameworkUnitTestAssertion.Assert(!reportViewWithGroupActionsAsFalse.ReportViewer.ReportHeader.IsMultiSelectModeEnabled,
                    "Fail: MultiSelect mode gets enabled on grid View by Ctrl key when Show Group Actions Button is set to False.");
                reportViewWithGroupActionsAsFalse.ReportViewer.GridView.SelectRowById("0");

                // Shift and Ctrl+A are each tried separately, with the row reselected before each
                // one.
                reportViewWithGroupActionsAsFalse.ReportViewer.GridView.EnableMutiSelectModeByKeys(Keys.LeftShift);

                FrameworkUnitTestAssertion.Assert(!reportViewWithGroupActionsAsFalse.ReportViewer.ReportHeader.IsMultiSelectModeEnabled,
                    "Fail: MultiSelect mode gets enabled on grid View by Shift key when Show Group Actions Button is set to False.");
                reportViewWithGroupActionsAsFalse.ReportViewer.GridView.SelectRowById("0");

                reportViewWithGroupActionsAsFalse.ReportViewer.GridView.EnableMutiSelectModeByKeys(Keys.LeftControl + "a");

                FrameworkUnitTestAssertion.Assert(!reportViewWithGroupActionsAsFalse.ReportViewer.ReportHeader.IsMultiSelectModeEnabled,
                    "Fail: MultiSelect mode gets enabled on grid View by 'Ctrl + A' key when Show Group Actions Button is set to False.");
            });
        }

        /// <summary>
        /// Checks a grid whose designer settings turn on row numbering, alternate rows and a
        /// left-side indicator for the selected row. It verifies the numbering column and its
        /// values, which rows are shaded and what color they get, and where the indicator appears.
        /// </summary>
        [Test]
        public void DefaultGridTypeReportTest()
        {
            // folderID and pageName share one declaration; the component ID is passed inline
            // further down.
            string folderID = GRID_VIEW_FOLDER_ID,
            pageName = "ColumnPropertyEditPage";

            WebTestRunner.RunTest((driver) =>
            {
                HomePage testPage = new HomePage(driver, folderID, pageName);
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                // The literal ID chooses the viewer on ColumnPropertyEditPage that has the
                // designer settings under test.
                ReportViewerPart report =
                    testPage.GetComponentByID<ReportViewerPart>("76877560-f93a-4b22-ac8a-b260e287e131");

                report.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // The numbering column must exist before its values are read in the next check.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.GridView.HasNumberingColumn(),
                    "Fail : RVSP : Row numbering is not visible on report viewer even when Show Row Numbering setting is enabled on Designer Settings.");

                string columnName = "No";
                // Numbering is one-based while row IDs are zero-based: row "0" should read "1" and
                // row "4" should read "5", so five values cover rows "0" through "4".
                string[] expectedStringValues = new string[] { "1", "2", "3", "4", "5" };
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.GridView.ColumnHasExpectedValuesWithWait(columnName,
                    0, expectedStringValues), 
                    "Fail : RVSP : Row numeration not working on report viewer, column : " 
                    + columnName + " values does not match with expected values.");

                #region Alternate Rows
                // The alternate-row checks follow a pattern: IDs "0", "2" and "4" use the
                // one-argument form and IDs "1" and "3" pass true, matching the messages that name
                // the second and fourth rows as the alternate ones.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.GridView.CheckIsAlternateRow("0"),
                   "Fail : RVSP : In Designer Settings Alternate Row option is enabled, and it is expected that first row is not alternate now");

                // Selecting row "0" keeps the selection off rows "1" and "3", so those rows are
                // checked for alternate shading rather than selection styling.
                report.ReportViewer.GridView.SelectRowById("0");

                FrameworkUnitTestAssertion.Assert(report.ReportViewer.GridView.CheckIsAlternateRow("1", true),
                    "Fail : RVSP : In Designer Settings Alternate Row option is enabled, and it is expected that second row is alternate now");
                // AssertRowBackgroundColor asserts for itself and takes its own message, unlike
                // the bool checks wrapped in FrameworkUnitTestAssertion.Assert. The color is
                // compared as a CSS rgba string.
                report.ReportViewer.GridView.AssertRowBackgroundColor("1", "rgba(245, 245, 245, 1)",
                    "Fail : RVSP : In Designer Settings Alternate Row option is enabled, Alternate row with rowID: 1 does not have expected background-color");

                FrameworkUnitTestAssertion.Assert(report.ReportViewer.GridView.CheckIsAlternateRow("2"),
                    "Fail : RVSP : In Designer Settings Alternate Row option is enabled, and it is expected that third row is not alternate now");

                FrameworkUnitTestAssertion.Assert(report.ReportViewer.GridView.CheckIsAlternateRow("3", true),
                    "Fail : RVSP : In Designer Settings Alternate Row option is enabled, and it is expected that forth row is alternate now");
                // Row "3" is expected to have the same alternate-row color string as row "1".
                report.ReportViewer.GridView.AssertRowBackgroundColor("3", "rgba(245, 245, 245, 1)",
                    "Fail : Fail : RVSP : In Designer Settings Alternate Row option is enabled, Alternate row with rowID: 3 does not have expected background-color");

                FrameworkUnitTestAssertion.Assert(report.ReportViewer.GridView.CheckIsAlternateRow("4"),
                    "Fail : RVSP : In Designer Settings Alternate Row option is enabled, and it is expected that fifth row is not alternate now");
                #endregion

                #region Special Represenatation
                // The indicator is expected on row "0" before any click, because that row is
                // selected by default.
                FrameworkUnitTestAssertion.Assert(report.ReportViewer.GridView.HasSelectedRowLeftIndicatorDisplayed("0"),
                    "Fail : RVSP : In Designer Settings- LeftSide Indicator is enabled. " +
                    "It is experted that left side indicator is visible for first row by default but here it is not");

                // Moving the selection to row "1" should move the left indicator to that row.
                report.ReportViewer.GridView.SelectRowById("1");

                FrameworkUnitTestAssertion.Assert(report.ReportViewer.GridView.HasSelectedRowLeftIndicatorDisplayed("1"),
                    "Fail : RVSP : In Designer Settings- LeftSide Indicator is enabled. " +
                    "It is experted that after selecting second row, its left side indicator is visible, but here it is not");
                #endregion
            });
        }

        /// <summary>
        /// Checks a grid whose report settings turn off numbering, grouping and sorting, turn on a
        /// selected-row background and use image row icons. It verifies the selected and alternate
        /// colors before and after a selection, the absence of header icons, and the icon style of
        /// one row.
        /// </summary>
        [Test]
        public void ExpandedGridTypeReportTest()
        {
            string folderID = GRID_VIEW_FOLDER_ID,
            pageName = "ColorAndImageFlowTestPage";

            WebTestRunner.RunTest((driver) =>
            {
                HomePage testPage = new HomePage(driver, folderID, pageName);
                // This page gets a twenty-second spinner wait, far longer than the other tests.
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(20));

                ReportViewerPart report =
                    testPage.GetComponentByID<ReportViewerPart>("c63b98eb-e32d-457a-bb44-e56e7a2d5302");

                report.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // The assertion is negated: no numbering column may appear when the setting is
                // off.
                FrameworkUnitTestAssertion.Assert(!report.ReportViewer.GridView.HasNumberingColumn(),
                    "Fail : RVSP : Row numbering is visible on report viewer even when Show Row Numbering setting is disabled on Report Settings.");

                // Row "0" must already show the selected-row color before any click, so this check
                // depends on the default selection.
                report.ReportViewer.GridView.AssertRowBackgroundColor("0", "rgba(148, 212, 255, 1)",
                    "Fail : RVSP : In Report Settings- Selected row background is enabled. " +
                    "Selected row with rowID: 0 does not have expected background-color.");

                report.ReportViewer.GridView.SelectRowById("0");

                // While row "0" is selected, row "1" should show the alternate-row color string
                // used in the designer test.
                report.ReportViewer.GridView.AssertRowBackgroundColor("1", "rgba(245, 245, 245, 1)",
                    "Fail : RVSP : In Report Settings- Selected row background is enabled. " +
                    "Alternate row with rowID: 1 does not have expected background-color.");

                // After row "1" is selected, the same row is expected to change from the alternate
                // color to the selected color, so selection styling wins over alternate shading.
                report.ReportViewer.GridView.SelectRowById("1");

                report.ReportViewer.GridView.AssertRowBackgroundColor("1", "rgba(148, 212, 255, 1)",
                    "Fail : RVSP : In Report Settings- Selected row background is enabled. " +
                    "Selected row with rowID: 1 does not have expected background-color.");

                // The header icon checks take a column caption and an integer; both columns are
                // checked for missing grouping and sorting icons.
                FrameworkUnitTestAssertion.Assert(!report.ReportViewer.GridView.IsGroupingIconPresent("Last Name", 0),
                    "Fail : RVSP : In Report Settings- Grouping is disabled, still grouping icon found on 'Last Name' column.");

                FrameworkUnitTestAssertion.Assert(!report.ReportViewer.GridView.IsGroupingIconPresent("Is Married", 1),
                    "Fail : RVSP : In Report Settings- Grouping is disabled, still grouping icon found on 'Is Married' column.");

                FrameworkUnitTestAssertion.Assert(!report.ReportViewer.GridView.IsSortingIconPresent("Last Name", 0),
                    "Fail : RVSP : In Report Settings- Grouping is disabled, still sorting icon found on 'Last Name' column.");

                FrameworkUnitTestAssertion.Assert(!report.ReportViewer.GridView.IsSortingIconPresent("Is Married", 1),
                   "Fail : RVSP : In Report Settings- Grouping is disabled, still sorting icon found on 'Is Married' column.");

                // CheckIconByIconType asserts for itself; row "2" must carry the Image icon style
                // set in the report settings.
                report.ReportViewer.GridView.CheckIconByIconType("2", RowIconType.Image,
                    "Fail : RVSP : In Report Settings- Row Icon set to Image, still row with ID 2 does not have Image icon style.");
            });
        }

        /// <summary>
        /// Repeats the numbering, color and header-icon checks of the expanded grid on the
        /// stretch-mode page, without the row icon check and with a short two-second wait.
        /// </summary>
        [Test]
        public void ExpandedGridOnRVSPTest()
        {
            string folderID = GRID_VIEW_FOLDER_ID,
            pageName = "ExpandedGridStretchModPage";

            WebTestRunner.RunTest((driver) =>
            {
                HomePage testPage = new HomePage(driver, folderID, pageName);
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                // The literal ID chooses this page's single viewer under test.
                ReportViewerPart report =
                testPage.GetComponentByID<ReportViewerPart>("7be8f9c6-7977-458c-b63c-98f9e3280811");

                report.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(!report.ReportViewer.GridView.HasNumberingColumn(),
                    "Fail : RVSP : Row Numbering disabled for report viewer, still column with row numbers found on report viewer.");

                // As on the other expanded page, row "0" is expected to carry the selected color
                // before any click.
                report.ReportViewer.GridView.AssertRowBackgroundColor("0", "rgba(148, 212, 255, 1)",
                   "Fail : Selected row with background setting is enable, still rowID: 0 does not have expected background-color");

                // Row "1" is checked with the alternate color before the selection moves to it.
                report.ReportViewer.GridView.AssertRowBackgroundColor("1", "rgba(245, 245, 245, 1)",
                    "Fail : RVSP : Selected row with background setting is enable, still rowID: 1 does not have expected background-color");
                report.ReportViewer.GridView.SelectRowById("1");

                // After the selection moves, row "1" must show the selected color instead of the
                // alternate one.
                report.ReportViewer.GridView.AssertRowBackgroundColor("1", "rgba(148, 212, 255, 1)",
                    "Fail : RVSP : Selected row with background setting is enable, still rowID: 1 does not have expected background-color");

                // The four negated checks cover grouping and sorting icons on both the "Last Name"
                // and "Is Married" columns.
                FrameworkUnitTestAssertion.Assert(!report.ReportViewer.GridView.IsGroupingIconPresent("Last Name", 0),
                    "Fail : RVSP : Grouping disabled in setting, still grouping icon found on 'Last Name' column.");
                FrameworkUnitTestAssertion.Assert(!report.ReportViewer.GridView.IsGroupingIconPresent("Is Married", 1),
                    "Fail : RVSP : Grouping disabled in setting, still grouping icon found on 'Is Married' column.");
                FrameworkUnitTestAssertion.Assert(!report.ReportViewer.GridView.IsSortingIconPresent("Last Name", 0),
                    "Fail : RVSP : Sorting disabled in setting, still sorting icon found on 'Last Name' column.");
                FrameworkUnitTestAssertion.Assert(!report.ReportViewer.GridView.IsSortingIconPresent("Is Married", 1),
                    "Fail : RVSP : Sorting disabled in setting, still sorting icon found on 'Is Married' column.");
            });
        }
    }
}
