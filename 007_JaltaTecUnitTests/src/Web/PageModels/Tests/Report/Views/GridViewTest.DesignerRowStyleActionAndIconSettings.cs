/*
 * Browser-driven NUnit tests check how portal designer settings change the grid view of a report
 * viewer: alternate row backgrounds, the selected-row highlight style, how row actions are opened,
 * and the row icon type. Each test reads the current user's DesignerSettings and keeps the
 * original value of the one property it changes. It then repeats a cycle: set a value, persist it
 * with SaveSettings, open the page again with a new HomePage, wait for the spinner, look up the
 * ReportViewerPart by component ID, switch to grid mode, and assert on rows. A finally block
 * writes the kept value back and saves again, so a failing assertion still puts the shared setting
 * back. The order of steps matters, because the page is only reloaded after the save has run.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Export;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.Design;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.ReportRuleOutputDestination;
using TorveNor.ServiceLayer.Services.Context;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.Extensions;
using Welnotec.Components.Page.ReportViewer;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// All four tests share one folder ID and run their browser work inside WebTestRunner.RunTest,
    /// which supplies the driver. None of them depends on another, because each restores the
    /// setting it changed.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    public class GridViewTest
    {
        // Folder ID
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        #region GridView with tests
        /// <summary>
        /// Turns alternate row backgrounds on and then off, and checks rows 0 to 4 each time. With
        /// the setting on, odd row IDs (1 and 3) are expected to be alternate rows in light grey,
        /// and even IDs (0, 2 and 4) are not. With the setting off, no row is expected to be an
        /// alternate row.
        /// </summary>
        [Test]
        public void AlternateRowSettingOnDesignerStudio()
        {
            // Arrange
            string componentId = "59f2fb66-6eb2-4a37-a832-7e569ca0a773";
            // The page name and component ID together pick the viewer under test inside
            // GRID_VIEW_FOLDER_ID. Both must match content that already exists in that folder, or
            // GetComponentByID has nothing to find.
            string pageName = "ReportViewerWithCustomDataType";

            // The settings lookup runs inside the runner's lambda, so it uses the user context
            // that is current while the browser test runs.
            WebTestRunner.RunTest(driver =>
            {
                // The returned object is changed in place. The SaveSettings call takes no
                // argument, so the test relies on that save picking up changes made to this same
                // instance.
                DesignerSettings designerSettings = PortalSettingsService.Instance.GetDesignerSettings(UserContextHolder.GetCurrent());
                // The value is read before the try block so the finally block can restore exactly
                // what the portal had, whether it was true or false.
                bool isAlternateRowBackgroundEnabled = designerSettings.IsAlternateRowsBackground;
                try
                {
                    // Change setting to show alternate row background
                    designerSettings.IsAlternateRowsBackground = true;
                    // The save must come before the HomePage is built, because the page reads the
                    // setting when it loads. Asserting on a page opened before the save would
                    // check the old value.
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    // All actions
                    HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                    // Waits up to two seconds for the portal spinner before any component lookup,
                    // so the lookup does not run against a half-loaded page.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                    // The component ID is a fixed string and must match the viewer placed on the
                    // named page.
                    ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                    // The GridView queries below work on grid markup, so the viewer is switched to
                    // grid mode before any row is inspected.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // Validate required row
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckIsAlternateRow("0", false), "Fail : RVSP : Expected that first row should not have alternate row background", System.Array.Empty<object>());
                    // Row IDs are passed as strings. CheckIsAlternateRow returns a bool that is
                    // compared with the expected flag, and the result is passed to the assertion
                    // together with its message.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckIsAlternateRow("1", true), "Fail : RVSP : Expected that second row should have alternate row background", System.Array.Empty<object>());
                    // The background colour is compared as a computed CSS string. A value in
                    // another format, such as a hex code or an rgb value without alpha, would not
                    // match rgba(245, 245, 245, 1).
                    reportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("1", "rgba(245, 245, 245, 1)", "Fail : Alternate row (second row) does not have expected background-color");

                    // The alternating pattern is checked over five rows, so a grid that marked
                    // only every third row, or only the first odd row, would also fail.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckIsAlternateRow("2", false), "Fail : RVSP : RVSP : Expected that third row should not have alternate row background", System.Array.Empty<object>());
                    // Row 3 is the second odd row. Together with row 1, it shows that the
                    // alternate style repeats down the grid.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckIsAlternateRow("3", true), "Fail : RVSP : Expected that second row should have alternate row background", System.Array.Empty<object>());
                    // The colour check repeats for row 3, so the grey is confirmed on more than
                    // one alternate row.
                    reportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("3", "rgba(245, 245, 245, 1)", "Fail : Alternate row with (forth row) does not have expected background-color");

                    // Row 4 closes the range as an even row that must stay plain.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckIsAlternateRow("4", false), "Fail : RVSP : Expected that first row should not have alternate row background", System.Array.Empty<object>());


                    // Change setting to hide alternate row background
                    designerSettings.IsAlternateRowsBackground = false;
                    // This second save switches the feature off. A fresh page follows so that the
                    // grid is rendered again under the new value.
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    // All actions
                    homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                    // The same two-second spinner wait applies after each reload.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                    // The part is looked up again because the earlier reference belongs to the
                    // page before the reload.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                    // The view mode must be set again after every reload. The earlier switch
                    // applied to the old page.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // Validate required row
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckIsAlternateRow("0", false), "Fail : RVSP : Expected that first row should not have alternate row background", System.Array.Empty<object>());
                    // With the setting off, row 1 is expected to be false. Every row from 0 to 4
                    // must now report no alternate background.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckIsAlternateRow("1", false), "Fail : RVSP : Expected that second row should have alternate row background", System.Array.Empty<object>());

                    // Even rows were already plain, and they stay plain here.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckIsAlternateRow("2", false), "Fail : RVSP : RVSP : Expected that third row should not have alternate row background", System.Array.Empty<object>());
                    // Row 3 was an alternate row with the setting on. It must now be plain as
                    // well.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckIsAlternateRow("3", false), "Fail : RVSP : Expected that second row should have alternate row background", System.Array.Empty<object>());

                    // The same row range as the first half is covered, so both halves compare like
                    // with like.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckIsAlternateRow("4", false), "Fail : RVSP : Expected that first row should not have alternate row background", System.Array.Empty<object>());
                }
                finally
                {
                    // Restore actual setting
                    designerSettings.IsAlternateRowsBackground = isAlternateRowBackgroundEnabled;
                    // Saving again is what puts the original value back on the server. Setting the
                    // property without this call would leave the persisted setting changed.
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();
                }
            });
        }
        /// <summary>
        /// Cycles through four selected-row styles: background highlight, left indicator, left and
        /// right indicators, and right indicator. After each save it checks the indicator or colour
        /// on the row that is selected by default and on a row selected by the test.
        /// </summary>
        [Test]
        public void SelectedRowStyleSettingOnDesignerStudio()
        {
            // Arrange
            string componentId = "f82b7275-9285-41a6-96e2-7877b6d98994";
            // This page and component are also used by GridActionTypeFromDesignerSetting.
            string pageName = "BasicGridViewTestPage";

            WebTestRunner.RunTest(driver =>
            {
                DesignerSettings designerSettings = PortalSettingsService.Instance.GetDesignerSettings(UserContextHolder.GetCurrent());
                // The enum value is kept so the finally block can restore it.
                SelectedRowsStyle rowStyle = designerSettings.SelectedRowsStyle;
                try
                {
                    // Change setting to highlight selected row with background color
                    designerSettings.SelectedRowsStyle = SelectedRowsStyle.HighlightBackgroundColor;
                    // Saving before the page loads means the page renders with the
                    // background-highlight style.
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    // All actions
                    HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                    // The reload after each style change follows the same spinner wait.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                    ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Before any click, row 1 shows the alternate grey rgba(245, 245, 245, 1). The
                    // next colour change can then be put down to the selection.
                    reportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("1", "rgba(245, 245, 245, 1)", "Fail : Alternate row with rowID: 1 does not have expected background-color");
                    // Selecting row 1 should replace its grey with the selection colour rgba(148,
                    // 212, 255, 1), which the next check compares.
                    reportViewerPart.ReportViewer.GridView.SelectRowById("1");
                    reportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("1", "rgba(148, 212, 255, 1)", "Fail : Selected row with rowID: 1 does not have expected background-color");


                    // Selecting row 0 next tests selection on an even row. Only row 0's colour is
                    // checked afterwards.
                    reportViewerPart.ReportViewer.GridView.SelectRowById("0");
                    // The same highlight colour is expected on row 0.
                    reportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("0", "rgba(148, 212, 255, 1)", "Fail : Selected row with rowID: 0 does not have expected background-color");

                    // Change setting to highlight selected row with left side vertical line
                    designerSettings.SelectedRowsStyle = SelectedRowsStyle.LeftHighlightIndicator;
                    // Switching to the left indicator style needs another save and another reload
                    // before the checks.
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    // All actions
                    homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                    // The page is loaded again so the new style takes effect.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                    // A fresh part reference is taken from the reloaded page.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                    // Grid mode is set again before the indicator checks.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Row 0 is checked before any click. The test expects the first row to be
                    // selected by default when the page loads.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasSelectedRowLeftIndicatorDisplayed("0"), "Fail : RVSP : It is experted that left side indicator is visible for first row by default but here it is not", System.Array.Empty<object>());
                    reportViewerPart.ReportViewer.GridView.SelectRowById("1");
                    // After row 1 is selected, its left indicator must be visible.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasSelectedRowLeftIndicatorDisplayed("1"), "Fail : RVSP : It is experted that after selecting second row, its left side indicator is visible, but here it is not", System.Array.Empty<object>());



                    // The both-indicators style is checked the same way, on the default row and
                    // then on a selected row.
                    designerSettings.SelectedRowsStyle = SelectedRowsStyle.BothLeftRightHighlightIndicator;
                    // The save comes before the reload, as in the earlier steps.
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    // All actions
                    homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                    // This reload picks up the both-indicators style.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                    // The part is looked up again on the reloaded page.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                    // Grid mode is set again before checking indicators.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Under this style the left indicator must show on the default-selected first
                    // row.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasSelectedRowLeftIndicatorDisplayed("0"), "Fail : RVSP : It is experted that left side indicator is visible for first row by default but here it is not", System.Array.Empty<object>());
                    // The right indicator must show on the same row.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRightSideIndicator("0"), "Fail : RVSP : It is experted that right side indicator is visible for first row by default but here it is not", System.Array.Empty<object>());
                    // Selecting row 1 moves the selection for the next two checks.
                    reportViewerPart.ReportViewer.GridView.SelectRowById("1");
                    // Row 1 is checked for the left indicator.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasSelectedRowLeftIndicatorDisplayed("1"), "Fail : RVSP : It is experted that after selecting second row, its left side indicator is visible, but here it is not", System.Array.Empty<object>());
                    // Row 1 is also checked for the right indicator.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRightSideIndicator("1"), "Fail : RVSP : It is experted that after selecting second row, its right side indicator is visible, but here it is not", System.Array.Empty<object>());



                    // For the right-indicator style, the test expects both the selection
                    // background colour and the right indicator on the selected row.
                    designerSettings.SelectedRowsStyle = SelectedRowsStyle.RightHighlightIndicator;
                    // Persisting this last style comes before the final reload.
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    // All actions
                    homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                    // This is the last reload in the test.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                    // The part is fetched from the newly loaded page.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                    // Grid mode is set before the final checks.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // Row 0 is expected to have the selection colour straight after loading,
                    // because it is selected by default.
                    reportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("0", "rgba(148, 212, 255, 1)", "Fail : Selected row with rowID: 0 does not have expected background-color");
                    // The right indicator is checked on row 0.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRightSideIndicator("0"), "Fail : RVSP : It is experted that right side indicator is visible for first row by default but here it is not", System.Array.Empty<object>());
                    // Row 1 is selected for the final pair of checks.
                    reportViewerPart.ReportViewer.GridView.SelectRowById("1");
                    // Row 1 must take the selection colour after the click.
                    reportViewerPart.ReportViewer.GridView.AssertRowBackgroundColor("1", "rgba(148, 212, 255, 1)", "Fail : Selected row with rowID: 1 does not have expected background-color");
                    // Row 1 must also show the right indicator.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRightSideIndicator("1"), "Fail : RVSP : It is experted that right side indicator is visible for first row by default but here it is not", System.Array.Empty<object>());
                }
                finally
                {
                    // Restore actual setting
                    designerSettings.SelectedRowsStyle = rowStyle;
                    // Restoring and saving the original style in the finally block means the later
                    // tests see the portal's normal selection style.
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();
                }
            });
        }
        /// <summary>
        /// Checks four ways of opening row actions: a button, a link on the left, a link on the
        /// right, and a context click anywhere on the row. For each way, it checks that the chosen
        /// trigger exists on row 1, that using it opens a context menu, and that the other triggers
        /// are absent.
        /// </summary>
        [Test]
        public void GridActionTypeFromDesignerSetting()
        {
            // This is the same component and page as in the selected-row test.
            string componentId = "f82b7275-9285-41a6-96e2-7877b6d98994";
            string pageName = "BasicGridViewTestPage";
            // All four action types are checked in one runner call and one browser session.
            WebTestRunner.RunTest(driver =>
            {

                // The settings object comes from the current user context, as in the other tests.
                DesignerSettings designerSettings = PortalSettingsService.Instance.GetDesignerSettings(UserContextHolder.GetCurrent());
                // The original action type is kept for the finally block.
                NewGridActionType currentRowType = designerSettings.NewGridActionType;

                try
                {
                    #region Row Action Type - Action button Test

                    // Update action type to - Action button
                    designerSettings.NewGridActionType = NewGridActionType.ActionButton;
                    // Saving before the HomePage is built makes the page render the button style.
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    // The page is loaded under the ActionButton setting.
                    HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                    // Waits for the portal spinner before the lookup.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                    // The part is looked up by the shared component ID.
                    ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                    // Grid mode is needed before the row buttons can be found.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // The button must be present before it is clicked. Otherwise the click on the
                    // next line would fail with a less clear error.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowActionButtonPresent("1"), "Fail : RVSP : Row action type is set to 'Button', still no action button found on row with id 1", System.Array.Empty<object>());
                    // Click on action button
                    reportViewerPart.ReportViewer.GridView.ClickOnRowActionButton("1");

                    // Wait for context menu to open
                    ContextMenu contextMenu = new ContextMenu(driver);
                    // The ContextMenu is created after the click, and its visibility is asserted
                    // with a wait limit of 5. The menu may appear a short time after the click.
                    FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail : RVSP : Row actions dialog not displayed after clicking on Action button.", System.Array.Empty<object>());

                    // The negated checks confirm that the button style hides both kinds of action
                    // link.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.HasRowActionLinkPresent("1", RowActionType.LeftMostRowCell), "Fail : RVSP : Left side action links gets visible for second row even if action type is set to 'Button'", System.Array.Empty<object>());
                    // The right-side link must be absent too.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.HasRowActionLinkPresent("1", RowActionType.RightMostRowCell), "Fail : RVSP : Right side action links gets visible for second row even if action type is set to 'Button'", System.Array.Empty<object>());

                    #endregion

                    #region Row Action Type - Left side text Test

                    // Update action type to - Left side text
                    designerSettings.NewGridActionType = NewGridActionType.ActionLeftText;
                    // Switches to the left-text style, followed by another save and reload.
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    // The page is loaded under the left-text setting.
                    homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                    // The spinner wait comes before the part lookup.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                    // A fresh part reference is taken after the reload.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                    // Grid mode is set again before the link checks.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // The left link on row 1 must exist before it is clicked.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowActionLinkPresent("1", RowActionType.LeftMostRowCell), "Fail : RVSP : Row action type is set to 'Left Side Text', still actions not found left side text for row with id 1", System.Array.Empty<object>());
                    // Click on left side row action link
                    reportViewerPart.ReportViewer.GridView.ClickOnRowActionLink("1", RowActionType.LeftMostRowCell);

                    // Wait for context menu to open
                    contextMenu = new ContextMenu(driver);
                    // A new ContextMenu object is created for this check, not the one from the
                    // button step.
                    FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail : RVSP : Row actions dialog not displayed after clicking on Action link.", System.Array.Empty<object>());

                    // Under left text, the action button must be gone.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.HasRowActionButtonPresent("1"), "Fail : RVSP : Row action buttons gets visible even if row action type is set to 'Left Side Text'.", System.Array.Empty<object>());
                    // The right link must also be gone under left text.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.HasRowActionLinkPresent("1", RowActionType.RightMostRowCell), "Fail : RVSP : Right side row action links gets visible even if row action type is set to 'Left Side Text'.", System.Array.Empty<object>());
                    #endregion

                    #region Row Action Type - Right side text
                    // Update action type to - Right side text
                    designerSettings.NewGridActionType = NewGridActionType.ActionRightText;
                    // Switches to the right-text style and persists it before the reload.
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    // The page is loaded under the right-text setting.
                    homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                    // The spinner wait is the same.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                    // The part is looked up again on the new page.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                    // Grid mode is set before the link checks.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // The right link on row 1 must be present before it is clicked.
                    FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasRowActionLinkPresent("1", RowActionType.RightMostRowCell), "Fail : RVSP : Row action type is set to 'Right Side Text', still actions not found right side text for row with id 1", System.Array.Empty<object>());
                    // Click on right side row action link
                    reportViewerPart.ReportViewer.GridView.ClickOnRowActionLink("1", RowActionType.RightMostRowCell);

                    // Wait for context menu to open
                    contextMenu = new ContextMenu(driver);
                    // Menu visibility is asserted with the same wait limit of 5.
                    FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail : RVSP : Row actions dialog not displayed after clicking on Action link.", System.Array.Empty<object>());

                    // The action button must be absent under right text.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.HasRowActionButtonPresent("1"), "Fail : RVSP : Row action buttons gets visible even if row action type is set to 'Right Side Text'.", System.Array.Empty<object>());
                    // The left link must be absent under right text.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.HasRowActionLinkPresent("1", RowActionType.LeftMostRowCell), "Fail : RVSP : Left side row action links gets visible even if row action type is set to 'Right Side Text'.", System.Array.Empty<object>());
                    #endregion

                    #region Row Action Type - Click any where

                    // Update action type to - Click anywhere else
                    designerSettings.NewGridActionType = NewGridActionType.ActionClickAnywhereElse;
                    // The click-anywhere style is the last one checked. The finally block then
                    // restores the original.
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    // The page is loaded under the click-anywhere setting.
                    homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                    // The spinner wait comes before the lookup.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                    // The part is fetched again after the reload.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                    // Grid mode is set before the checks.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // Here the absence checks come before the click. This style shows none of the
                    // three visible triggers.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.HasRowActionButtonPresent("1"), "Fail : RVSP : Row action buttons gets visible even if row action type is set to 'Click Anywhere Else'.", System.Array.Empty<object>());
                    // No right link is expected.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.HasRowActionLinkPresent("1", RowActionType.RightMostRowCell), "Fail : RVSP : Right side row action links gets visible even if row action type is set to 'Click Anywhere Else'.", System.Array.Empty<object>());
                    // No left link is expected.
                    FrameworkUnitTestAssertion.Assert(!reportViewerPart.ReportViewer.GridView.HasRowActionLinkPresent("1", RowActionType.LeftMostRowCell), "Fail : RVSP : Left side row action links gets visible even if row action type is set to 'Click Anywhere Else'.", System.Array.Empty<object>());

                    // Context click
                    reportViewerPart.ReportViewer.GridView.ContextClickOnRow("1");

                    // Wait for context menu to open
                    contextMenu = new ContextMenu(driver);
                    // A context click on the row must open the same kind of menu as the visible
                    // triggers did.
                    FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail : RVSP : Row actions dialog not displayed after clicking on any where else.", System.Array.Empty<object>());

                    #endregion
                }
                finally
                {
                    // Restore actual setting
                    designerSettings.NewGridActionType = currentRowType;
                    // Saving in the finally block puts the original action type back even when an
                    // assertion above fails.
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();
                }
            });
        }
        /// <summary>
        /// Cycles the grid icon type through circle, ghost circle, image and none. It checks the
        /// icon on row ID "3", the fourth row, after each reload. CheckIconByIconType takes the row
        /// ID, the expected icon kind, a failure message, a colour string and a final numeric
        /// argument.
        /// </summary>
        [Test]
        public void GridIconTypeFromDesignerSetting()
        {
            // This test uses its own page and component, separate from the pages used in the
            // row-style tests.
            string componentId = "04289818-f314-4cf3-8e59-80125f41fa53";
            string pageName = "StudioSettingsTestPage";
            // All four icon types are checked in one runner call.
            WebTestRunner.RunTest(driver =>
            {
                // The settings are read for the current user context.
                DesignerSettings designerSettings = PortalSettingsService.Instance.GetDesignerSettings(UserContextHolder.GetCurrent());
                // The original icon type is kept so it can be restored.
                GridIconType iconType = designerSettings.GridIconType;

                try
                {
                    // Update setting with icon selection
                    designerSettings.GridIconType = GridIconType.IconCircle;
                    // Saving before the page loads makes the grid render circle icons.
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    // The page is loaded under the circle setting.
                    HomePage homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                    // The spinner wait comes before the lookup.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                    // The part is looked up by this test's component ID.
                    ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                    // Grid mode is set before the icon check.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // The circle icon is checked on row "3" with the colour string rgba(0, 176,
                    // 80, 1).
                    reportViewerPart.ReportViewer.GridView.CheckIconByIconType("3", RowIconType.Circle, "Fail : RVSP : Fourth row does not have Circle icon even when it is set in studio setting.", "rgba(0, 176, 80, 1)", 0);


                    // Ghost circle is the next value in the cycle.
                    designerSettings.GridIconType = GridIconType.IconGhostCircle;
                    // It is saved before the reload.
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    // The page is loaded under the ghost-circle setting.
                    homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                    // The spinner wait is the same as before.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                    // A fresh part reference is taken.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                    // Grid mode is set again.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // The ghost-circle check passes its own colour string and the same row and
                    // final argument.
                    reportViewerPart.ReportViewer.GridView.CheckIconByIconType("3", RowIconType.GhostCircle, "Fail : RVSP : Fourth row does not have Ghost Circle icon even when it is set in studio setting.", "rgba(0, 176, 80, 255)", 0);


                    // The image icon type is next.
                    designerSettings.GridIconType = GridIconType.IconImage;
                    // It is saved before the reload.
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    // The page is loaded under the image setting.
                    homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                    // The spinner wait comes before the lookup.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                    // The part is looked up again.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                    // Grid mode is set before the check.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // The image case passes an empty colour string where the other cases pass an
                    // rgba value.
                    reportViewerPart.ReportViewer.GridView.CheckIconByIconType("3", RowIconType.Image, "Fail : RVSP : Fourth row does not have Image icon even when it is set in studio setting.", "", 0);

                    // Update setting with icon selection
                    designerSettings.GridIconType = GridIconType.IconNone;
                    // The none setting is persisted last, before the final reload.
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();

                    // The page is loaded under the none setting.
                    homePage = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                    // This is the final spinner wait.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                    // The part is fetched from the final page.
                    reportViewerPart = homePage.GetComponentByID<ReportViewerPart>(componentId);

                    // Grid mode is set for the last check.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // The None kind is checked on the same fourth row.
                    reportViewerPart.ReportViewer.GridView.CheckIconByIconType("3", RowIconType.None, "Fail : RVSP : Fourth row does not have Image icon even when it is set in studio setting.", "rgba(0, 176, 80, 1)", 0);
                }
                finally
                {
                    // Restore actual setting
                    designerSettings.GridIconType = iconType;
                    // The original icon type is saved back in the finally block, whatever happened
                    // above.
                    ModuleSettingsAccessor<TorveNor.ServiceLayer.Services.Portal.PortalSettings>.SaveSettings();
                }
            });
        }
        #endregion
    }
}
