/*
 * Runs Selenium UI tests against a report viewer's grid view. They check how the preview panel for
 * a selected row is shown in tooltip, outside, inline, none and right-side modes, how splitter
 * resizing behaves, and what text the row summary panels show. Each test runs inside
 * WebTestRunner.RunTest, opens a HomePage by folder id and page name, and waits for the portal
 * spinner. It then looks up ReportViewerPart components by id and switches each to grid mode
 * before any GridView call. Rows are chosen by string row ids such as "0" and "1", and selection
 * is confirmed before the preview panel is checked. The resize test resets the component's
 * configuration in a finally block, so the reset runs even when a step inside the try throws.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Report.Views
{
    /// <summary>
    /// The category attribute files every test in this fixture under three framework groups, and
    /// TestFixture lets NUnit discover the Test methods below.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Reports", "Report Viewer")]
    [TestFixture]
    public class GridViewTest
    {
        /// <summary>
        /// Folder id handed to HomePage by the first five tests; the two row summary tests pass a
        /// different folder id inline. Changing this value points all five tests at whatever pages
        /// sit under the new folder.
        /// </summary>
        private const string GRID_VIEW_FOLDER_ID = "39305ddc-e3dc-11e7-b04a-902b34bb47a3";

        #region Preview Panel Test Cases

        /// <summary>
        /// Verifies that 'Tool-Tip' is shown as preview panel and its actions are also shown in preview panel.
        /// </summary>
        [Test]
        public void PreviewPanelAsToolTipTest()
        {
            // RunTest hands the delegate a RemoteWebDriver, and every page model below is built
            // from that driver, so all steps have to stay inside the delegate.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                string pageId = GRID_VIEW_FOLDER_ID;
                string pageName = "PreviewPanelAsToolTip";

                // Steps
                HomePage hp = new HomePage(driver, pageId, pageName);
                // Waits up to five seconds for the portal spinner so the component lookups below
                // run against a page that has finished loading.
                hp.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // This part is the one whose row is clicked and whose tooltip and action menu are
                // checked further down.
                ReportViewerPart reportViewerWithToolTip = hp.GetComponentByID<ReportViewerPart>("629ea376-8245-42af-80d4-ac2ff7603c56");
                // Grid mode is set before any GridView call, because every check that follows
                // reads the grid view of this part.
                reportViewerWithToolTip.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The second part on this page is only checked for loading and grid view; no row
                // in it is selected.
                ReportViewerPart reportViewerWithOutActions = hp.GetComponentByID<ReportViewerPart>("4b16ed28-2edd-4f29-b5a9-5cd4daed01ec");
                reportViewerWithOutActions.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The four load checks run before any row selection, so a failure here points at
                // page or view loading rather than at preview panel behaviour.
                FrameworkUnitTestAssertion.Assert(reportViewerWithToolTip.ReportViewer.IsReportViewerPartLoaded(), "Page is not loaded with report viewer having tooltip as preview panel with actions.");
                FrameworkUnitTestAssertion.Assert(reportViewerWithOutActions.ReportViewer.IsReportViewerPartLoaded(), "Page is not loaded with report viewer having tooltip as preview panel without actions.");
                FrameworkUnitTestAssertion.Assert(reportViewerWithToolTip.ReportViewer.GridView.IsViewLoaded(), "Report viewer with tooltip preview panel with actions is not loaded on Grid View");
                FrameworkUnitTestAssertion.Assert(reportViewerWithOutActions.ReportViewer.GridView.IsViewLoaded(), "Report viewer with tooltip preview panel without actions is not loaded on Grid View");
                // Select first row.
                reportViewerWithToolTip.ReportViewer.GridView.SelectRowById("0");

                // Selection is confirmed with a wait of up to four seconds before the tooltip
                // check, because the preview panel is expected for the row that was just clicked.
                FrameworkUnitTestAssertion.Assert(reportViewerWithToolTip.ReportViewer.GridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(4)), "Fail : RVSP : First row is not getting selected after clicking on it");
                FrameworkUnitTestAssertion.Assert(reportViewerWithToolTip.ReportViewer.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.ToolTip), "Fail : RVSP : After selecting First row preview panel as a tool-tip is not displayed.");

                // The action menu is looked up on the page through the driver rather than through
                // the report viewer part, and is then given a wait argument of 5 to become
                // visible.
                ContextMenu context = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(context.IsVisibleWithWait(5), "Fail : Tool Tip Action menu is not visible after selecting row");
            });
        }

        /// <summary>
        ///  Verifies that 'OutSide' is shown as preview panel and its actions are also shown in preview panel.
        /// </summary>
        [Test]
        public void PreviewPanelAsOutSideTest()
        {
            // Declared outside the delegate and captured by it; the other tests pass the page name
            // inline or the same way.
            string pageName = "PreviewPanelOutSidePage";
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Steps
                HomePage hp = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                // The spinner wait here is two seconds, shorter than the five seconds used by the
                // tooltip and inline tests.
                hp.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                ReportViewerPart reportViewerWithOutActions = hp.GetComponentByID<ReportViewerPart>("d6d74c40-4117-4da5-ba40-f91fe374ccb5");
                reportViewerWithOutActions.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                ReportViewerPart reportViewerWithActions = hp.GetComponentByID<ReportViewerPart>("8239afdf-0470-4fda-a2bb-f885f5210f45");
                reportViewerWithActions.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Both parts must report loaded and in grid view before any row check starts.
                FrameworkUnitTestAssertion.Assert(reportViewerWithOutActions.ReportViewer.IsReportViewerPartLoaded(), "Page is not loaded with report viewer having outside as preview panel with actions.");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.IsReportViewerPartLoaded(), "Page is not loaded with report viewer having outside as preview panel without actions.");
                FrameworkUnitTestAssertion.Assert(reportViewerWithOutActions.ReportViewer.GridView.IsViewLoaded(), "Report viewer with outside preview panel with actions is not loaded on Grid View");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.IsViewLoaded(), "Report viewer with outside preview panel without actions is not loaded on Grid View");
                // Verify the First row is selected by default.
                FrameworkUnitTestAssertion.Assert(reportViewerWithOutActions.ReportViewer.GridView.HasRowSelected("0"), "Fail : RVSP : First row has to be selected by default, but here it is not selected");

                // Select the second row.
                reportViewerWithOutActions.ReportViewer.GridView.SelectRowById("1");
                // Row "1" is clicked only after row "0" was confirmed as the default, so this
                // shows that the selection moved to the second row within four seconds.
                FrameworkUnitTestAssertion.Assert(reportViewerWithOutActions.ReportViewer.GridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(4)), "Fail : RVSP : Second row is not getting selected after clicking on it");
                // For the part held in reportViewerWithOutActions, the outside panel, its
                // description panel (waited up to two seconds) and its action panel must all be
                // displayed after the second row is selected.
                FrameworkUnitTestAssertion.Assert(reportViewerWithOutActions.ReportViewer.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.OutSide), "  Fail : RVSP : After selecting Second row it is expected that preview panel is visible at outside of gridview but it is not visible");
                FrameworkUnitTestAssertion.Assert(reportViewerWithOutActions.ReportViewer.GridView.HasPreviewDescriptionPanelDisplayedWithWait(PreviewPanelMode.OutSide, TimeSpan.FromSeconds(2)), "Fail : RVSP : Description panel is not displayed in OutSide preview panel");
                FrameworkUnitTestAssertion.Assert(reportViewerWithOutActions.ReportViewer.GridView.HasPreviewActionPanalDisplayed(PreviewPanelMode.OutSide), "Fail : RVSP : Actions panel is not displayed in OutSide preview panel");
                // The second part goes through the same sequence: row "0" selected by default,
                // then a click on row "1".
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.HasRowSelected("0"), "Fail : RVSP : First row has to be selected by default, but here it is not selected");
                // Select the second row.
                reportViewerWithActions.ReportViewer.GridView.SelectRowById("1");

                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(4)), "Fail : RVSP : Second row is not getting selected after clicking on it");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.OutSide), "  Fail : RVSP : Preview panel at OutSide of gridview but it is not visible for the deafult selected first row");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.HasPreviewDescriptionPanelDisplayedWithWait(PreviewPanelMode.OutSide, TimeSpan.FromSeconds(2)), "Fail : RVSP : Description panel is not displayed in OutSide preview panel when show actions is kept as false");
                // The negated check passes only when this part shows no outside action panel,
                // while its description panel, checked just above, is present.
                FrameworkUnitTestAssertion.Assert(!reportViewerWithActions.ReportViewer.GridView.HasPreviewActionPanalDisplayed(PreviewPanelMode.OutSide), "Fail : RVSP : Actions panel is displayed in OutSide preview panel when keeping 'Show Actions' as false");
            });
        }

        /// <summary>
        /// Verifies that 'InLine' is shown as preview panel and its actions are also shown in preview panel.
        /// </summary>
        [Test]
        public void PreviewPanelAsInLineTest()
        {
            // Same shape as the outside test, with PreviewPanelMode.InLine: check the default row,
            // click the second row, then check the panel, description and actions for each part.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Steps
                HomePage hp = new HomePage(driver, GRID_VIEW_FOLDER_ID, "PreviewPanelInLine");
                // Waits up to five seconds for the spinner, as the tooltip test does.
                hp.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                ReportViewerPart reportViewerWithOutActions = hp.GetComponentByID<ReportViewerPart>("16289aee-9c8a-4348-8f08-47264f05cd99");
                reportViewerWithOutActions.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                ReportViewerPart reportViewerWithActions = hp.GetComponentByID<ReportViewerPart>("7d147eff-0517-4afb-9416-3beaa9fb47bc");
                reportViewerWithActions.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportViewerWithOutActions.ReportViewer.IsReportViewerPartLoaded(), "Page is not loaded with report viewer having inline as preview panel with actions.");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.IsReportViewerPartLoaded(), "Page is not loaded with report viewer having inline as preview panel without actions.");
                FrameworkUnitTestAssertion.Assert(reportViewerWithOutActions.ReportViewer.GridView.IsViewLoaded(), "Report viewer with inline preview panel with actions is not loaded on Grid View");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.IsViewLoaded(), "Report viewer with inline preview panel without actions is not loaded on Grid View");
                // Verify the First row is selected by default.
                FrameworkUnitTestAssertion.Assert(reportViewerWithOutActions.ReportViewer.GridView.HasRowSelected("0"), "Fail : RVSP : First row has to be selected by default, but here it is not selected");

                // Select the second row.
                reportViewerWithOutActions.ReportViewer.GridView.SelectRowById("1");
                // Confirms within four seconds that row "1" replaced the default row "0" as the
                // selection, before any inline panel check.
                FrameworkUnitTestAssertion.Assert(reportViewerWithOutActions.ReportViewer.GridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(4)), "Fail : RVSP : Second row is not getting selected after clicking on it");
                FrameworkUnitTestAssertion.Assert(reportViewerWithOutActions.ReportViewer.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.InLine), "  Fail : RVSP : After selecting Second row it is expected that preview panel is visible ats InLine on gridview but it is not visible");
                FrameworkUnitTestAssertion.Assert(reportViewerWithOutActions.ReportViewer.GridView.HasPreviewDescriptionPanelDisplayedWithWait(PreviewPanelMode.InLine, TimeSpan.FromSeconds(2)), "Fail : RVSP : Description panel is not displayed in InLine preview panel");
                // For the part held in reportViewerWithOutActions, the inline action panel must be
                // displayed together with the description panel checked above.
                FrameworkUnitTestAssertion.Assert(reportViewerWithOutActions.ReportViewer.GridView.HasPreviewActionPanalDisplayed(PreviewPanelMode.InLine), "Fail : RVSP : Actions panel is not displayed in InLine preview panel");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.HasRowSelected("0"), "Fail : RVSP : First row has to be selected by default, but here it is not selected");
                // Select the second row.
                reportViewerWithActions.ReportViewer.GridView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(4)), "Fail : RVSP : Second row is not getting selected after clicking on it");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.InLine), "  Fail : RVSP : Preview panel as InLine on gridview but it is not visible for the deafult selected first row");
                FrameworkUnitTestAssertion.Assert(reportViewerWithActions.ReportViewer.GridView.HasPreviewDescriptionPanelDisplayedWithWait(PreviewPanelMode.InLine, TimeSpan.FromSeconds(2)), "Fail : RVSP : Description panel is not displayed in InLine preview panel when show actions is kept as false");
                // Negated: this part must show the inline description panel but no inline action
                // panel.
                FrameworkUnitTestAssertion.Assert(!reportViewerWithActions.ReportViewer.GridView.HasPreviewActionPanalDisplayed(PreviewPanelMode.InLine), "Fail : RVSP : Actions panel is displayed in InLine preview panel when keeping 'Show Actions' as false");
            });
        }

        /// <summary>
        /// Verifies that 'None' is shown as preview panel.
        /// </summary>
        [Test]
        public void PreviewPanelAsNoneTest()
        {
            // pageName is also built into the load failure messages below, so renaming the page
            // changes those messages too.
            string pageName = "BasicGridViewTestPage";
            // Id of the single report viewer part checked on this page.
            string componentId = "f82b7275-9285-41a6-96e2-7877b6d98994";
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Steps
                HomePage hp = new HomePage(driver, GRID_VIEW_FOLDER_ID, pageName);
                hp.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                ReportViewerPart basicGridViewWithNoPreviewPanel = hp.GetComponentByID<ReportViewerPart>(componentId);
                basicGridViewWithNoPreviewPanel.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(basicGridViewWithNoPreviewPanel.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
                FrameworkUnitTestAssertion.Assert(basicGridViewWithNoPreviewPanel.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");
                FrameworkUnitTestAssertion.Assert(basicGridViewWithNoPreviewPanel.ReportViewer.IsReportViewerPartLoaded(), "'" + pageName + "' Page not loaded");
                FrameworkUnitTestAssertion.Assert(basicGridViewWithNoPreviewPanel.ReportViewer.GridView.IsViewLoaded(), "Report View not loaded with Grid View");

                // Verify the First row is selected by default.
                FrameworkUnitTestAssertion.Assert(basicGridViewWithNoPreviewPanel.ReportViewer.GridView.HasRowSelected("0"), "Fail : RVSP : First row has to be selected by default, but here it is not selected");

                // Select the second row.
                basicGridViewWithNoPreviewPanel.ReportViewer.GridView.SelectRowById("1");
                // Selection of row "1" is checked right after the click with HasRowSelected,
                // without the timed wait the other preview tests use.
                FrameworkUnitTestAssertion.Assert(basicGridViewWithNoPreviewPanel.ReportViewer.GridView.HasRowSelected("1"), "Fail : RVSP : Second row is not getting selected after clicking on it");

                // Negated: with PreviewPanelMode.None, the check passes only when
                // HasPreviewPanelDisplayed reports false after the second row is selected.
                FrameworkUnitTestAssertion.Assert(!basicGridViewWithNoPreviewPanel.ReportViewer.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.None), "Fail : RVSP : After selecting Second row it is expected that preview panel is not visible as per setting (set to None), but it is visible");
            });
        }

        /// <summary>
        /// Verifies that changing data panel size will not effect any other properties.
        /// </summary>
        [Test]
        public void CheckGridDataAfterPreviewPanelResize()
        {
            // componentId is used twice, for the first lookup and again in the finally block to
            // fetch the part after the reset.
            string folderID = GRID_VIEW_FOLDER_ID;
            string pageName = "PreviewPanelRightSideAndToolTipPage";
            string componentId = "47911f2b-149d-4524-b038-a3b053728e1e";
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                HomePage hp = new HomePage(driver, folderID, pageName);
                // A two-second spinner wait comes before the component lookup.
                hp.WaitForPortalSpinner(TimeSpan.FromSeconds(2));
                
                ReportViewerPart rightSideComponent = hp.GetComponentByID<ReportViewerPart>(componentId);
                rightSideComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // Getting default size of preview panel and grid view.
                try
                {
                    // Starting widths of the right-side preview panel and the data container are
                    // read before any drag; every later width check compares against these two
                    // values.
                    int previewPanelWidthBeforeResize = rightSideComponent.ReportViewer.GridView.GetRightSidePanelSize().Width;
                    int dataPanelWidthBeforeResize = rightSideComponent.ReportViewer.GridView.GetReportDataContainerSize().Width;
                    // The same four column headers are expected before and after each resize,
                    // which shows that resizing leaves the column set unchanged.
                    string[] expectedColumn = { "Account Id", "Account Type", "Email Address", "Entity Name" };
                    // Verifies the default columns which are showing before Preview panel resize.
                    rightSideComponent.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumn, "Fail : RVSP : Not getting expected default column names");

                    // Resizing the RightSide Preview panel to 200 pixels.
                    rightSideComponent.ReportViewer.GridView.ResizeRightSidePreviewPanel(-200);
                    // Widths are read again after the -200 drag. By the assertions below, a
                    // negative offset has to widen the preview panel and narrow the data panel.
                    int previewPanelWidthAfterResize = rightSideComponent.ReportViewer.GridView.GetRightSidePanelSize().Width;
                    int dataPanelWidthAfterResize = rightSideComponent.ReportViewer.GridView.GetReportDataContainerSize().Width;
                    // Verifies the preview panel size after resize.
                    FrameworkUnitTestAssertion.Assert(previewPanelWidthBeforeResize < previewPanelWidthAfterResize, "Fail : Preview panel size is not increased after trying to increase its size by dragging its splitter");
                    FrameworkUnitTestAssertion.Assert(dataPanelWidthBeforeResize > dataPanelWidthAfterResize, "Fail : Data panel size is not decreased after trying to increase preview panel size by dragging its splitter");
                    // Verifies the default columns which are showing after Preview panel resize.
                    rightSideComponent.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumn, "Fail : RVSP : Not getting expected default column names after increasing preview panel width");

                    // The second drag of +300 starts from the already widened panel. The net
                    // offset from the start is -200 + 300 = +100, so the preview panel must end
                    // narrower than its starting width and the data panel wider.
                    rightSideComponent.ReportViewer.GridView.ResizeRightSidePreviewPanel(300);
                    // The same two variables are reused for the widths after the second drag,
                    // while the comparisons still use the untouched starting widths.
                    previewPanelWidthAfterResize = rightSideComponent.ReportViewer.GridView.GetRightSidePanelSize().Width;
                    dataPanelWidthAfterResize = rightSideComponent.ReportViewer.GridView.GetReportDataContainerSize().Width;
                    // Verifies the preview panel size after second resize.
                    FrameworkUnitTestAssertion.Assert(previewPanelWidthBeforeResize > previewPanelWidthAfterResize, "Fail : Preview panel size is not decreased after trying to decrease its size by dragging its splitter");
                    FrameworkUnitTestAssertion.Assert(dataPanelWidthBeforeResize < dataPanelWidthAfterResize, "Fail : Data panel size is not increased after trying to increase preview panel size by dragging its splitter");
                    // Verifies the default columns which are showing after second Preview panel resize.
                    rightSideComponent.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumn, "Fail : RVSP : Not getting expected default column names after decreasing preview panel width");
                }
                finally
                {
                    // Reseting the changed configuration data.
                    rightSideComponent.ReportViewer.ReportHeader.ClickOnConfigurationIcon().Reset();
                    // After Reset, the part is looked up again by componentId and put back in grid
                    // mode, instead of reusing the reference taken before the reset.
                    rightSideComponent = hp.GetComponentByID<ReportViewerPart>(componentId);
                    rightSideComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                }
            });
        }
        
        /// <summary>
        /// Test case: Verifies if we select row by row, data in the preview panel is correctly shown as we have selected.
        /// </summary>
        [Test]
        public void RowSummaryViewAsInlinePreviewPanelTest()
        {
            // Unlike the tests above, this one opens a page under a different folder id and
            // compares the text shown inside the preview panel.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Steps
                HomePage hp = new HomePage(driver, "282b9b58-d074-11e8-b12c-e0d55e9239a6", "InlineRowSummaryView");
                hp.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                // inlineModeWithoutAction must show preview text without actions, while
                // inlineModeWithAction must show actions and run Delete.
                ReportViewerPart inlineModeWithoutAction = hp.GetComponentByID<ReportViewerPart>("034e3747-9062-46ec-a844-a4bbf8470ccc");
                inlineModeWithoutAction.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                ReportViewerPart inlineModeWithAction = hp.GetComponentByID<ReportViewerPart>("5f911e70-c3f5-4a31-92ea-f396182bf6eb");
                inlineModeWithAction.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The expected names line up with the preview text checked below: Ducati belongs
                // with default row "0" and Honda with row "1".
                inlineModeWithoutAction.ReportViewer.GridView.AssertColumnValues("Bike Name", 0,
                    new string[] {"Ducati", "Honda", "Yamaha", "Kawasaki"}, "Fail: Column values for 'BikeName' column is not matching.", 2);

                // No click happens here; the check relies on row "0" being selected by default,
                // and that row's preview text is read next.
                FrameworkUnitTestAssertion.Assert(inlineModeWithoutAction.ReportViewer.GridView.HasRowSelected("0"), "Fail: First row has to be selected by default, but it is not selected");
                FrameworkUnitTestAssertion.Assert(inlineModeWithoutAction.ReportViewer.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.InLine), "Fail : Expected preview panel mode as Inline, but it is not displayed in Inline Mode.");

                // Five field lines joined by "\r\n" for the default row. Any change to that
                // record's values or number formatting on the page breaks this expected string.
                string expectedData = "Bike Id is: 79c7b5a1-a738-11e7-9c02-902b34b41aa4\r\nBike Name is:- Ducati\r\nBike Model is:- SuperSport\r\nManufacturing Year Of Bike is:-2017\r\nBike Price Is:-  13,000.00";

                // Reads the inline panel text of the first part and compares it with expectedData
                // for the Ducati row.
                inlineModeWithoutAction.ReportViewer.GridView.AssertPreviewPanelData(PreviewPanelMode.InLine, expectedData);
                FrameworkUnitTestAssertion.Assert(!inlineModeWithoutAction.ReportViewer.GridView.HasPreviewActionPanalDisplayed(PreviewPanelMode.InLine),"Fail : Actions on preview panel is displayed, even after passing false to its 'Show Action' property.");

                // Row "1" is selected on the second part, so its preview has to show the Honda
                // record given below.
                inlineModeWithAction.ReportViewer.GridView.SelectRowById("1");
                FrameworkUnitTestAssertion.Assert(inlineModeWithAction.ReportViewer.GridView.HasRowSelected("1"), "Fail : Selecting second row of inlineModeWithAction, but it is not selected.");
                FrameworkUnitTestAssertion.Assert(inlineModeWithAction.ReportViewer.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.InLine), "Fail : Expected preview panel mode as Inline, but it is not displayed in Inline Mode.");

                // expectedData is reused for the second row: same five labels, with the Honda
                // record's values.
                expectedData = "Bike Id is: c59e49ef-a737-11e7-9c02-902b34b41aa4\r\nBike Name is:- Honda\r\nBike Model is:- Rebel 300/500\r\nManufacturing Year Of Bike is:-2018\r\nBike Price Is:-  4,999.00";
                inlineModeWithAction.ReportViewer.GridView.AssertPreviewPanelData(PreviewPanelMode.InLine, expectedData);
                // This part must show the inline action panel, because the Delete action below is
                // run from it.
                FrameworkUnitTestAssertion.Assert(inlineModeWithAction.ReportViewer.GridView.HasPreviewActionPanalDisplayed(PreviewPanelMode.InLine), "Fail : Actions on preview panel is not displayed, even after passing true to its 'Show Action' property.");
                // Runs Delete from this part's preview action panel; the confirm dialog is built
                // from the HomePage, and its title must read "Delete".
                inlineModeWithAction.ReportViewer.ReportPreviewActionPanel.RunAction("Delete");
                var confirmBox = new ConfirmBoxDialog(hp);
                FrameworkUnitTestAssertion.Assert(confirmBox.GetTitle() == "Delete", "Fail: After clicking on 'Delete' action, opened dialog title is not matching to expected title as 'Delete', but getting " + confirmBox.GetTitle() + " .");
                // Declining the dialog must leave row "1" selected, which the next assertion
                // checks.
                confirmBox.ClickNo();
                FrameworkUnitTestAssertion.Assert(inlineModeWithAction.ReportViewer.GridView.HasRowSelected("1"), "Fail : selected row of inlineModeWithAction is not selected when closing confirmation dialog.");

            });
        }

        /// <summary>
        /// Test case: Verifies if we select row by row, data in the preview panel is correctly shown as we have selected.
        /// </summary>
        [Test]
        public void RowSummaryViewAsRightSidePreviewPanelTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Steps
                HomePage hp = new HomePage(driver, "282b9b58-d074-11e8-b12c-e0d55e9239a6", "RightSideRowSummaryView");
                // Two-second spinner wait before both right-side parts are looked up.
                hp.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                // Two right-side parts: the first is checked for row text and a width percentage,
                // the second for a fixed pixel width.
                ReportViewerPart rightSideComponent = hp.GetComponentByID<ReportViewerPart>("42965327-ad15-4474-b778-7e3ded10dd5a");
                rightSideComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                ReportViewerPart rightSideComponentWithWidthSetAsPropertyValue = hp.GetComponentByID<ReportViewerPart>("391610dd-cb45-4a95-8d74-683c8335ed52");
                rightSideComponentWithWidthSetAsPropertyValue.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The fourth expected name, Kawasaki, matches row "3" selected below and the
                // record in the expected preview text.
                rightSideComponent.ReportViewer.GridView.AssertColumnValues("Bike Name", 0,
                    new string[] {"Ducati", "Honda", "Yamaha", "Kawasaki"}, "Fail: Column values for 'BikeName' column is not matching.", 2);

                // Row "3" is the fourth row; selecting it moves the right-side preview to the
                // Kawasaki record.
                rightSideComponent.ReportViewer.GridView.SelectRowById("3");
                FrameworkUnitTestAssertion.Assert(rightSideComponent.ReportViewer.GridView.HasRowSelected("3"), "Fail:Selecting fourth row, but it is not selected");
                FrameworkUnitTestAssertion.Assert(rightSideComponent.ReportViewer.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.RightSide), "Fail : Expected preview panel mode as Inline, but it is not displayed in Inline Mode.");

                string expectedData = "Bike Id is: f80a38ce-a737-11e7-9c02-902b34b41aa4\r\nBike Name is:- Kawasaki\r\nBike Model is:- Z125 Pro\r\nManufacturing Year Of Bike is:-2014\r\nBike Price Is:-  3,000.00";
                
                // Compares the right-side panel text of the first part with the Kawasaki record
                // above.
                rightSideComponent.ReportViewer.GridView.AssertPreviewPanelData(PreviewPanelMode.RightSide, expectedData);
                // Passes 20 as the width percentage for the first part's right-side panel.
                rightSideComponent.ReportViewer.GridView.IsRightSidePanelDisplayedInCorrectWidthPercentage(20);

                // The second part's panel width is read without any resize and must equal exactly
                // 300 pixels.
                int previewPanelSize = rightSideComponentWithWidthSetAsPropertyValue.ReportViewer.GridView.GetRightSidePanelSize().Width;
                FrameworkUnitTestAssertion.Assert(previewPanelSize == 300, $"Fail : Default width of rightsidePanelWithGivenWidth is not matching, Expected '300' but Getting '{previewPanelSize}'.");

            });
        }

        #endregion
    }
}
