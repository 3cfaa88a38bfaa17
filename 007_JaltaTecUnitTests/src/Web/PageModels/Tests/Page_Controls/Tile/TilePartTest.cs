/*
 * Drives a browser through Selenium to check tile parts on portal pages: their visibility,
 * enablement, part type, title bar, images and styling, and what happens when a tile is clicked.
 * Each NUnit test runs inside WebTestRunner.RunTest, opens one page through HomePage, waits for
 * the spinner, finds parts by id, and uses SetTileType to pick which tile view (counter, list,
 * double list, HTML text or label) to read through TileControl. Action checks follow a fixed
 * order: click a tile, wait for the spinner, then look the affected part up again before
 * asserting. That part is a report grid for push-data actions, a new window for load-URL actions,
 * or a context menu or form dialog for flow actions. New windows are closed and the driver
 * switched back, and the page is navigated back, so later lookups run against the original tile
 * page.
 */
using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Support;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Tiles;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System.Drawing;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Tile
{
    /// <summary>
    /// The custom category attribute groups these tests under "Page Controls" / "Page Tiles
    /// Controls". NUnit runs each [Test] method on its own, and every method builds its own
    /// HomePage inside its own RunTest call, so no state is shared between tests through fields.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Tiles Controls")]
    [TestFixture]
    public class TilePartTest : BaseUnitTest
    { 
         
        /// <summary>
        /// Checks the static state of four tiles on one page (visible, enabled, part type, title
        /// bar, image layout), then clicks one tile and expects a flow action menu. Static checks
        /// come first because the click opens a menu over the page.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // RunTest hands the lambda a driver. Every page model and the ContextMenu below are
            // built from that driver, so all steps act on the same browser session.
            WebTestRunner.RunTest(driver => {
                // The page model is built from an id string and the page name "BasicTilePart".
                // TranslationTest opens the same id and name with a different account.
                HomePage page = new HomePage(driver, "c6c75f3c-c178-11e8-9e8d-902b34b80ee3", "BasicTilePart");
                
                // Gives the page up to five seconds for its loading spinner before any part is
                // looked up. Lookups made earlier could run before the tiles are on the page.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // SetTileType returns the TilePart, which allows the chained call. The type chosen
                // decides which view under TileControl is read later. This tile is read through
                // TileCounter for its image, so it must be set to TileCounter, not TileLabel.
                TilePart tilesPartWithTileImage = page.GetComponentByID<TilePart>("17688620-a5e5-403f-9265-7afb5b1e9da0").SetTileType(TileType.TileCounter);
                // Set to TileLabel because its image is read through TileControl.TileLabel further
                // down. A mismatched type would read the wrong sub-view.
                TilePart childTilesPart = page.GetComponentByID<TilePart>("ff4f1e0c-4424-4323-a5a4-d87dd2c17563").SetTileType(TileType.TileLabel); 
                // The disabled tile is only checked for visibility, enablement, part type and
                // title bar style. Its tile type matters only if its TileControl is read.
                TilePart disableTilesPart = page.GetComponentByID<TilePart>("33a4789a-0006-4ec1-80fc-48c6e1ce83bc").SetTileType(TileType.TileCounter);
                // The hidden tile is only checked for visibility. Its enablement and content are
                // never read, so the tile type chosen here has no effect on the assertions.
                TilePart hiddenTilesPart = page.GetComponentByID<TilePart>("678095f1-0a69-4d66-9499-fdc829a4dada").SetTileType(TileType.TileLabel);

                // The image tile must be both visible and enabled. The disabled tile below is its
                // contrast case: visible but not enabled.
                FrameworkUnitTestAssertion.Assert(tilesPartWithTileImage.IsVisible, "Fail: TilesPartWithTileImage is not visible, even after making its 'initially visible' property as true");
                FrameworkUnitTestAssertion.Assert(tilesPartWithTileImage.IsEnable, "Fail: TilesPartWithTileImage is not enable, even after making its 'initially enable' property as true");

                FrameworkUnitTestAssertion.Assert(disableTilesPart.IsVisible, "Fail: DisableTilesPart is not visible, even after making its 'initially visible' property as true");
                // The negation makes this pass only when IsEnable is false. Visibility was checked
                // just above, so a tile that is merely absent cannot pass this check.
                FrameworkUnitTestAssertion.Assert(!disableTilesPart.IsEnable, "Fail: DisableTilesPart is enable, even after making its 'initially enable' property as false");

                // Only visibility is asserted for the hidden tile. The check passes when IsVisible
                // is false.
                FrameworkUnitTestAssertion.Assert(!hiddenTilesPart.IsVisible, "Fail: HiddenTilesPart is visible, even after making its 'initially visible' property as false");
                
                // Each of the three tiles is expected to report a different part type string:
                // "BaseContent", "Container" and "Child". The hidden tile's part type is not
                // checked.
                FrameworkUnitTestAssertion.Assert(tilesPartWithTileImage.IsPartTypeMatching("BaseContent"), "Fail: Part type is not matched with Expected Part type on TilePart. ");
                FrameworkUnitTestAssertion.Assert(childTilesPart.IsPartTypeMatching("Container"), "Fail: Part type is not matched with Expected Part type on TilePart. ");
                FrameworkUnitTestAssertion.Assert(disableTilesPart.IsPartTypeMatching("Child"), "Fail: Part type is not matched with Expected Part type on TilePart.");

                // The title bar must not be hidden on the image tile. The next two calls then
                // assert a different title bar style on two tiles, Small and Large, through
                // helpers that do their own asserting instead of returning a bool.
                FrameworkUnitTestAssertion.Assert(!tilesPartWithTileImage.Header.IsTitleBarHidden, "Fail: TitleBar on tilesPartWithTileImage is not visible, even after passing No to its 'Hide TitleBar' property.");
                disableTilesPart.Header.AssertTitleBarStyle(TitleBarStyle.Small);
                tilesPartWithTileImage.Header.AssertTitleBarStyle(TitleBarStyle.Large);
                
                //Verify Image from Assets
                var assetImageSize = tilesPartWithTileImage.TileControl.TileCounter.Image.Size;
                // Size equality compares Width and Height, so a 100x99 image fails. The message
                // embeds Size.ToString(), which prints in the form "{Width=100, Height=100}".
                FrameworkUnitTestAssertion.Assert(assetImageSize == new Size(100,100), $"Fail: Image size does not matched expected is '100px, 100px' and actual is '{assetImageSize.ToString()}'");

                var assetImageVerticalAlignment = tilesPartWithTileImage.TileControl.TileCounter.Image.VerticalAlignment;
                // Alignments come back as strings and are compared exactly. "center" passes, but
                // "Center" or " center" would fail.
                FrameworkUnitTestAssertion.Assert(assetImageVerticalAlignment == "center", $"Fail: Image vertical alignement does not matched. Expected is 'center' and actual is '{assetImageVerticalAlignment}'");

                var assetHorizontalAlignment = tilesPartWithTileImage.TileControl.TileCounter.Image.HorizontalAlignment;
                // "flex-end" is a CSS flexbox alignment value, so horizontal placement is expected
                // as a flex value rather than "right".
                FrameworkUnitTestAssertion.Assert(assetHorizontalAlignment == "flex-end", $"Fail: Image horizontal alignement does not matched. Expected is 'flex-end' and actual is '{assetHorizontalAlignment}'");
                
                // HasImage is given a relative image path that carries an id query value. It
                // checks the counter image's source against that string.
                var assetImage = "Action/LoadImageControlImage/?id=B1839DB201A75E0C69F89808D8A704C6";
                FrameworkUnitTestAssertion.Assert(tilesPartWithTileImage.TileControl.TileCounter.Image.HasImage(assetImage), "Fail: Image source does not matched");

                //Verify Image from Image Control
                assetImage = "Action/LoadImageControlImage/?id=FAD7244C0ACB0ED0EF8AF75CE4619336";
                // The assetImage variable is reused for the child tile's image path.
                // IsImageFitToTile takes the path, so the check covers both the source and how the
                // image fills the tile, though the failure message names only the source.
                FrameworkUnitTestAssertion.Assert(childTilesPart.TileControl.TileLabel.Image.IsImageFitToTile(assetImage), "Fail: Image source does not matched");

                // Clicking the counter tile is expected to open a flow action menu. This is the
                // last step, so the open menu does not get in the way of earlier checks.
                tilesPartWithTileImage.TileControl.Click();

                // The menu model is built from the driver only after the click.
                // IsVisibleWithWait(5) then allows up to five seconds for it to appear.
                ContextMenu flowActionCtxMenu = new ContextMenu(driver);
                // If the menu never opens within the wait, this fails before the "Run Flow" entry
                // is looked for.
                FrameworkUnitTestAssertion.Assert(flowActionCtxMenu.IsVisibleWithWait(5), "Flow action menu does not open after clicked on the counter tile");
                // Looks for an action entry by its label text, "Run Flow". The same entry is
                // checked after flow tile clicks in the ActionType tests.
                FrameworkUnitTestAssertion.Assert(flowActionCtxMenu.HasActionPresent("Run Flow"), "'Run Flow' action does not visible.");
            });
        }

        /// <summary>
        /// Covers two click actions on counter tiles. One pushes data into a report grid on the
        /// same page. The other loads a URL in a new window, which is closed again before the test
        /// ends.
        /// </summary>
        [Test]
        public void PushDataToControlAndURLActionTypeWithCounterTile()
        {
            WebTestRunner.RunTest(driver => {
                // This uses the same id string as ActionTypeWithCounterTile with a different page
                // name, so the two tests open different pages.
                HomePage page = new HomePage(driver, "c6c75f4a-c178-11e8-9e8d-902b34b80ee3", "TileCounterWithPushDataToControlsAndUrlActionTypes");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // This first lookup of the grid is replaced after the click below. Only the later
                // lookup is asserted against.
                var gridViewDataGrid = page.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e"); 
                
                // The tile whose click pushes data into the report grid. It is set to TileCounter
                // because its TileControl is clicked as a counter tile.
                var pushDataRVSPGrid = page.GetComponentByID<TilePart>("c2786318-39c8-4d65-b81d-6f6041a7bd0c").SetTileType(TileType.TileCounter);

                //Action - Push Data To Controls
                pushDataRVSPGrid.TileControl.Click();

                // Waits for the spinner started by the push-data click to go away. Unlike
                // WaitForPortalSpinner, this call takes no timeout argument.
                page.WaitUntilSpinnerGone();

                // Looks the grid up again after the push. The handle taken before the click is not
                // used for the checks, so the assertions read the grid as it stands after the data
                // was pushed.
                gridViewDataGrid = page.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                // Switches the viewer to grid mode before the GridView checks. The load and column
                // assertions below all read through GridView.
                gridViewDataGrid.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                // The part load is checked before the grid view load. The column checks that
                // follow only make sense once both have passed.
                FrameworkUnitTestAssertion.Assert(gridViewDataGrid.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(gridViewDataGrid.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");

                // The expected column headers, in the order they should appear. The same three
                // names are used in every push-data test in this fixture.
                var expectedColumnNames = new string[] { "Last Name", "Age", "Is Married" };
                gridViewDataGrid.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumnNames);

                var expectedValues = new string[] { "False", "False", "True", "True", "False"};
                // Passes the column name "Is Married", the number 2, and five expected cell values
                // in order. The values are strings, so a cell must read "False" or "True" exactly.
                gridViewDataGrid.ReportViewer.GridView.AssertColumnValues("Is Married", 2, expectedValues);

                //Action - Load Url
                var loadURLCounter = page.GetComponentByID<TilePart>("a3a46007-1ab2-48c2-80bb-23d51082e5ee").SetTileType(TileType.TileCounter);

                // A click on the load-URL tile is expected to open a second browser window.
                loadURLCounter.TileControl.Click();

                // SwitchToNextWindow moves the driver to the new window and returns a page model
                // for it. Calls on decisionsPage then act on that window.
                NewWindowPage decisionsPage = loadURLCounter.SwitchToNextWindow();

                var decisionsUrl = "https://vendor.example/";
                // Contains is used rather than equality, so the check passes when the expected
                // text sits anywhere in the address, for example with a path or query added after
                // it. GetCurrentURL is called a second time only to build the message.
                FrameworkUnitTestAssertion.Assert(decisionsPage.GetCurrentURL().Contains(decisionsUrl), "Url does not matched. Expected URL - '" + decisionsUrl + "', Received URL - '" + decisionsPage.GetCurrentURL() + "'");

                //Close Current tab
                decisionsPage.Close();
                // SwitchBack runs after the new window is closed and is called on the tile that
                // opened it. Without it the driver would still point at the closed window, and any
                // later call in this session would act on it.
                loadURLCounter.SwitchBack();
            });
        }

        /// <summary>
        /// First checks the counter tile's styling: background, then title, counter and content
        /// text with size, font family, alignment and colour. It then clicks three tiles in turn:
        /// push data with navigation, a flow menu, and a flow that opens a dialog.
        /// </summary>
        [Test]
        public void ActionTypeWithCounterTile()
        {
            WebTestRunner.RunTest(driver => {
                // Same id string as the push-data counter test but page name "TileCounterPage",
                // which holds the styled tile and the action tiles used below.
                HomePage page = new HomePage(driver, "c6c75f4a-c178-11e8-9e8d-902b34b80ee3", "TileCounterPage");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // The one tile whose styling is checked. Every style check below goes through its
                // TileControl.TileCounter view.
                TilePart tileCounterPage = page.GetComponentByID<TilePart>("b65f86eb-0ad5-40d0-9cec-5036bb1de55d").SetTileType(TileType.TileCounter);

                // Colours are compared as rgba strings with alpha 1, in the form a browser reports
                // computed colours, for example "rgba(255, 191, 191, 1)".
                tileCounterPage.TileControl.TileCounter.AssertBackgroundColor("rgba(255, 191, 191, 1)");

                // The title text must match exactly, with no trimming or case folding, so extra
                // whitespace in the rendered text fails.
                var titleText = "This is the Tile Title Text";
                var titleString = tileCounterPage.TileControl.TileCounter.TileTitle.Text;
                FrameworkUnitTestAssertion.Assert(titleText == titleString, $"Fail: Tile title text does not matched. Expected is '{titleText}' and actual is '{titleString}'.");
                
                var tileTitleSize = tileCounterPage.TileControl.TileCounter.TileTitle.Size;
                // Font size is compared as a string with its unit, so "36px" passes but "36" or
                // "36.0px" fails.
                FrameworkUnitTestAssertion.Assert(tileTitleSize == "36px", $"Fail: Tile title font size does not matched. Expected is '36px' and actual is '{tileTitleSize}'.");

                var tileTitleFontFamily = tileCounterPage.TileControl.TileCounter.TileTitle.FontFamily;
                // The font family must equal "Arial" exactly here. The list tests use Contains for
                // the same property instead.
                FrameworkUnitTestAssertion.Assert(tileTitleFontFamily == "Arial", $"Fail: Tile title font family does not matched. Expected is 'Arial' and actual is '{tileTitleFontFamily}'.");

                var tileTitleAlignment = tileCounterPage.TileControl.TileCounter.TileTitle.Alignment;
                // Title alignment is expected as "right", while the counter below expects "left"
                // and the content "center". Each region of the tile carries its own alignment.
                FrameworkUnitTestAssertion.Assert(tileTitleAlignment == "right", $"Fail: Tile title alignment does not matched. Expected is 'right' and actual is '{tileTitleAlignment}'.");

                // The colour helper asserts by itself instead of returning a result, so a mismatch
                // fails the test at this point.
                tileCounterPage.TileControl.TileCounter.TileTitle.AssertColor("rgba(0, 0, 0, 1)");
                
                var counterText = "This is Counter Part At Middle";
                var counterString = tileCounterPage.TileControl.TileCounter.Counter.Text;
                // The counter region here holds text rather than a number. It is compared exactly
                // like the title.
                FrameworkUnitTestAssertion.Assert(counterText == counterString, $"Fail: Tile counter text does not matched. Expected is '{counterText}' and actual is '{counterString}'.");
                                  
                var counterSize = tileCounterPage.TileControl.TileCounter.Counter.Size;
                // The counter's font size is "20px", smaller than the title's "36px", and is
                // compared as a string with its unit.
                FrameworkUnitTestAssertion.Assert(counterSize == "20px", $"Fail: Tile counter font size does not matched. Expected is '20px' and actual is '{counterSize}'.");

                var counterFontFamily = tileCounterPage.TileControl.TileCounter.Counter.FontFamily;
                FrameworkUnitTestAssertion.Assert(counterFontFamily == "Arial", $"Fail: Tile counter font family does not matched. Expected is 'Arial' and actual is '{counterFontFamily}'.");

                var tileCounterAlignment = tileCounterPage.TileControl.TileCounter.Counter.Alignment;
                // The counter is expected to be left aligned, unlike the right-aligned title above
                // it.
                FrameworkUnitTestAssertion.Assert(tileCounterAlignment == "left", $"Fail: Tile counter alignment does not matched. Expected is 'left' and actual is '{tileCounterAlignment}'.");

                // The counter colour differs from the title and content colours, so each region's
                // colour is checked separately.
                tileCounterPage.TileControl.TileCounter.Counter.AssertColor("rgba(48, 117, 255, 1)");
                
                var tileContentText = "Last Line";
                var tileContentString = tileCounterPage.TileControl.TileCounter.Content.Text;
                // The content region is the tile's last text block and is expected to read "Last
                // Line" exactly.
                FrameworkUnitTestAssertion.Assert(tileContentText == tileContentString, $"Fail: Tile content text does not matched. Expected is '{tileContentText}' and actual is '{tileContentString}'.");
                                
                var tileContentSize = tileCounterPage.TileControl.TileCounter.Content.Size;
                FrameworkUnitTestAssertion.Assert(tileContentSize == "20px", $"Fail: Tile content font size does not matched. Expected is '20px' and actual is '{tileContentSize}'.");

                var tileContentFontFamily = tileCounterPage.TileControl.TileCounter.Content.FontFamily;
                FrameworkUnitTestAssertion.Assert(tileContentFontFamily == "Arial", $"Fail: Tile content font family does not matched. Expected is 'Arial' and actual is '{tileContentFontFamily}'.");

                var tileContentAlignment = tileCounterPage.TileControl.TileCounter.Content.Alignment;
                // Content alignment "center" is the third alignment value in this tile, after
                // "right" for the title and "left" for the counter.
                FrameworkUnitTestAssertion.Assert(tileContentAlignment == "center", $"Fail: Tile content alignment does not matched. Expected is 'center' and actual is '{tileContentAlignment}'.");

                // The last style check. The action checks that follow use other tiles on the same
                // page.
                tileCounterPage.TileControl.TileCounter.Content.AssertColor("rgba(191, 0, 0, 1)");

                //Action - Push Data To Controls
                var pushDataToControlsDoubleList = page.GetComponentByID<TilePart>("46ac504f-b177-461c-a824-fe57e02aa3c5").SetTileType(TileType.TileCounter);
                // This tile's click both pushes data to a report grid and leaves the current page,
                // as the URL check further down shows.
                pushDataToControlsDoubleList.TileControl.Click();

                page.WaitUntilSpinnerGone();

                // The grid here has a different id from the one in the push-data tests, and it is
                // looked up only after the spinner is gone.
                var reportGridViewPage = page.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportGridViewPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportGridViewPage.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportGridViewPage.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");

                // The expected address is built from Helpers.GetBaseUrl() plus a fixed path and
                // query. Contains means the check passes as long as that text appears in the
                // current address.
                var expectedUrl = Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=efed01ea-b460-11e5-892c-902b34cd2d01&pageName=List";
                FrameworkUnitTestAssertion.Assert(page.GetCurrentURL().Contains(expectedUrl), "Unable to naivgate afte click on the TileDoubleList: Expected URL - '" + expectedUrl + "', Received URL - '" + page.GetCurrentURL() + "'");

                // Returns to the tile page before the flow tiles are looked up. Their ids belong
                // to this page, so lookups made on the page reached by navigation would not find
                // them.
                page.NavigateBack();

                //Action - Flow
                var flowCounter = page.GetComponentByID<TilePart>("ee2bde59-6e0a-4b9b-9116-3e5e156078da").SetTileType(TileType.TileCounter);

                // This tile's click opens a flow action menu rather than running a flow straight
                // away.
                flowCounter.TileControl.Click();

                ContextMenu flowActionCtxMenu = new ContextMenu(driver);
                // Allows up to five seconds for the menu to appear, then checks for its "Run Flow"
                // entry.
                FrameworkUnitTestAssertion.Assert(flowActionCtxMenu.IsVisibleWithWait(5), "Flow action menu does not open after clicked on the TileDoubleList.");
                FrameworkUnitTestAssertion.Assert(flowActionCtxMenu.HasActionPresent("Run Flow"), "'Run Flow' action does not visible.");

                // A second flow tile whose click runs a flow directly and opens a form dialog,
                // unlike the menu tile above.
                var runFlowCounter = page.GetComponentByID<TilePart>("e5a405df-0c62-449c-bb0c-5102c7957008").SetTileType(TileType.TileCounter);
                runFlowCounter.TileControl.Click();

                // Waits up to ten seconds, double the page-load wait, for the spinner while the
                // flow starts its dialog.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                // The dialog model is built on the page. The label and button lookups that follow
                // are made through the dialog rather than through the page.
                var testFlowDialog = new FormDialog(page);

                var testFlowDialogLabelText = testFlowDialog.GetComponentByID<SilverLabel>("722a9e6b-d767-489c-aacc-9a66fef6204b");
                var testFlowDialogButton = testFlowDialog.GetComponentByID<SilverButton>("cb7f3b2e-f3ef-4e36-bed6-597175b5edfa");

                // The label inside the flow's dialog must read "Selenium Label Test" exactly. This
                // is the only assertion made on the dialog.
                FrameworkUnitTestAssertion.Assert(testFlowDialogLabelText.Text == "Selenium Label Test", "Label text does not matched. Expected is 'Selenium Label Test' and actual is '" + testFlowDialogLabelText.Text + "'");

                // Closes the dialog as the test's last step. The same close ends the other
                // ActionType tests that open this dialog.
                testFlowDialog.CloseFormDialog();  
            });
        }
        #region tile List
        /// <summary>
        /// Repeats the counter push-data and load-URL checks with TileList tiles. The grid id,
        /// column names and expected values are the same as in the counter version.
        /// </summary>
        [Test]
        public void PushDataToControlAndURLActionTypeWithTileList()
        {
            WebTestRunner.RunTest(driver => {
                // Page id and name for the tile-list variant. ActionTypeWithTileList opens the
                // same id with page name "TileListPage".
                HomePage page = new HomePage(driver, "c6c75fe5-c178-11e8-9e8d-902b34b80ee3", "TileListWithPushDataToControlsAndUrlActionTypes");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                var gridViewDataGrid = page.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");

                // TileList must be set before TileControl is clicked, so that the list view of the
                // tile is the one used.
                var pushDataRVSPGrid = page.GetComponentByID<TilePart>("bc90d213-e03e-4fd8-958e-3da92a021a6b").SetTileType(TileType.TileList);

                //Action - Push Data To Controls
                pushDataRVSPGrid.TileControl.Click();

                // The grid is looked up again only after this wait, for the same reason as in the
                // counter test.
                page.WaitUntilSpinnerGone();

                gridViewDataGrid = page.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                gridViewDataGrid.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(gridViewDataGrid.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(gridViewDataGrid.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");

                var expectedColumnNames = new string[] { "Last Name", "Age", "Is Married" };
                gridViewDataGrid.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumnNames);

                var expectedValues = new string[] { "False", "False", "True", "True", "False" };
                // Same five expected values and the same arguments as the counter version, so the
                // pushed data is expected to be identical whichever tile type pushes it.
                gridViewDataGrid.ReportViewer.GridView.AssertColumnValues("Is Married", 2, expectedValues);

                //Action - Load Url
                var loadURLCounter = page.GetComponentByID<TilePart>("5198f63f-12b3-4cf6-b4c4-10889bf7ed03").SetTileType(TileType.TileList);
                loadURLCounter.TileControl.Click();

                // Moves the driver to the window opened by the click, in the same order as the
                // counter test: click first, then switch.
                NewWindowPage decisionsPage = loadURLCounter.SwitchToNextWindow();

                var decisionsUrl = "https://vendor.example/";
                FrameworkUnitTestAssertion.Assert(decisionsPage.GetCurrentURL().Contains(decisionsUrl), "Url does not matched. Expected URL - '" + decisionsUrl + "', Received URL - '" + decisionsPage.GetCurrentURL() + "'");

                //Close Current tab
                decisionsPage.Close();
                // Closing the new window before switching back leaves the driver on the list page
                // at the end of the test.
                loadURLCounter.SwitchBack();

            });
        }

        /// <summary>
        /// List version of the styled-tile and action checks. It adds list font, colour, bullet and
        /// item checks between the title and content checks.
        /// </summary>
        [Test]
        public void ActionTypeWithTileList()
        {
            WebTestRunner.RunTest(driver => {
                HomePage page = new HomePage(driver, "c6c75fe5-c178-11e8-9e8d-902b34b80ee3", "TileListPage");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // The list tile whose styling is checked. Every read below goes through
                // TileControl.TileList.
                TilePart tileListPage = page.GetComponentByID<TilePart>("5a2c0ec7-16f0-4075-875c-3fa08603f466").SetTileType(TileType.TileList);

                tileListPage.TileControl.TileList.AssertBackgroundColor("rgba(255, 191, 191, 1)");

                var titleText = "This is the Tile Title Text";
                var titleString = tileListPage.TileControl.TileList.TileTitle.Text;
                FrameworkUnitTestAssertion.Assert(titleText == titleString, $"Fail: Tile title text does not matched. Expected is '{titleText}' and actual is '{titleString}'.");

                var tileTitleSize = tileListPage.TileControl.TileList.TileTitle.Size;
                FrameworkUnitTestAssertion.Assert(tileTitleSize == "36px", $"Fail: Tile title font size does not matched. Expected is '36px' and actual is '{tileTitleSize}'.");

                var tileTitleFontFamily = tileListPage.TileControl.TileList.TileTitle.FontFamily;
                FrameworkUnitTestAssertion.Assert(tileTitleFontFamily == "Arial", $"Fail: Tile title font family does not matched. Expected is 'Arial' and actual is '{tileTitleFontFamily}'.");

                var tileTitleAlignment = tileListPage.TileControl.TileList.TileTitle.Alignment;
                FrameworkUnitTestAssertion.Assert(tileTitleAlignment == "right", $"Fail: Tile title alignment does not matched. Expected is 'right' and actual is '{tileTitleAlignment}'.");

                tileListPage.TileControl.TileList.TileTitle.AssertColor("rgba(0, 0, 0, 1)");

                // The list items use a "15px" font, distinct from the title's "36px" and the
                // content's "20px".
                var tileListSize = tileListPage.TileControl.TileList.List.Size;
                FrameworkUnitTestAssertion.Assert(tileListSize == "15px", $"Fail: Tile list font size does not matched. Expected is '15px' and actual is '{tileListSize}'.");

                var tileListFontFamily = tileListPage.TileControl.TileList.List.FontFamily;
                // Contains accepts any family string that includes "Arial", so a value listing
                // other families as well still passes, where the title check requires "Arial"
                // exactly.
                FrameworkUnitTestAssertion.Assert(tileListFontFamily.Contains("Arial"), $"Fail: Tile list font family does not matched. Expected is 'Arial' and actual is '{tileListFontFamily}'.");

                tileListPage.TileControl.TileList.List.AssertColor("rgba(0, 0, 0, 1)");
                
                // Compares the list's bullet marker with the bullet character passed in.
                tileListPage.TileControl.TileList.List.IsBulletStyleMatched("•");

                // The list is expected to hold exactly the items "Bullet" and "Dash", passed in
                // that order.
                tileListPage.TileControl.TileList.List.AssertListItem(new string[] { "Bullet", "Dash" });

                var tileContentText = "Last Line";
                var tileContentString = tileListPage.TileControl.TileList.Content.Text;
                // The content block under the list is checked the same way as on the counter tile.
                FrameworkUnitTestAssertion.Assert(tileContentText == tileContentString, $"Fail: Tile content text does not matched. Expected is '{tileContentText}' and actual is '{tileContentString}'.");

                var tileContentSize = tileListPage.TileControl.TileList.Content.Size;
                FrameworkUnitTestAssertion.Assert(tileContentSize == "20px", $"Fail: Tile content font size does not matched. Expected is '20px' and actual is '{tileContentSize}'.");

                var tileContentFontFamily = tileListPage.TileControl.TileList.Content.FontFamily;
                FrameworkUnitTestAssertion.Assert(tileContentFontFamily == "Arial", $"Fail: Tile content font family does not matched. Expected is 'Arial' and actual is '{tileContentFontFamily}'.");

                var tileContentAlignment = tileListPage.TileControl.TileList.Content.Alignment;
                FrameworkUnitTestAssertion.Assert(tileContentAlignment == "center", $"Fail: Tile content alignment does not matched. Expected is 'center' and actual is '{tileContentAlignment}'.");

                tileListPage.TileControl.TileList.Content.AssertColor("rgba(191, 0, 0, 1)");

                //Action - Push Data To Controls
                var pushDataToControlsDoubleList = page.GetComponentByID<TilePart>("bf8fdfab-6d5d-4956-a595-718dbdadd5f6").SetTileType(TileType.TileList);
                // Push-data tile on the list page. Its click navigates as well, so NavigateBack
                // must follow before the flow tiles are looked up.
                pushDataToControlsDoubleList.TileControl.Click();

                page.WaitUntilSpinnerGone();

                var reportGridViewPage = page.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportGridViewPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportGridViewPage.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportGridViewPage.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");

                var expectedUrl = Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=efed01ea-b460-11e5-892c-902b34cd2d01&pageName=List";
                // Same expected address as the other ActionType tests, so each push-data tile in
                // these tests is expected to lead to the same page.
                FrameworkUnitTestAssertion.Assert(page.GetCurrentURL().Contains(expectedUrl), "Unable to naivgate afte click on the TileDoubleList: Expected URL - '" + expectedUrl + "', Received URL - '" + page.GetCurrentURL() + "'");

                // Without this step the flow tile lookups below would run against the page reached
                // by navigation.
                page.NavigateBack();

                //Action - Flow
                var flowListTile = page.GetComponentByID<TilePart>("d2abebc6-6b24-4539-a788-64f5116cdaa8").SetTileType(TileType.TileList);

                // The list tile's click opens the flow action menu that is checked next.
                flowListTile.TileControl.Click();

                ContextMenu flowActionCtxMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(flowActionCtxMenu.IsVisibleWithWait(5), "Flow action menu does not open after clicked on the TileDoubleList.");
                FrameworkUnitTestAssertion.Assert(flowActionCtxMenu.HasActionPresent("Run Flow"), "'Run Flow' action does not visible.");

                // The variable name says DoubleList, but the tile is set to TileList. Its click
                // runs the flow that opens the dialog.
                var runFlowDoubleList = page.GetComponentByID<TilePart>("87304f88-cce2-4415-b786-cb8500986e46").SetTileType(TileType.TileList);
                runFlowDoubleList.TileControl.Click();

                // Ten-second spinner wait before the dialog is built, matching the counter
                // version.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                var testFlowDialog = new FormDialog(page);

                var testFlowDialogLabelText = testFlowDialog.GetComponentByID<SilverLabel>("722a9e6b-d767-489c-aacc-9a66fef6204b");
                var testFlowDialogButton = testFlowDialog.GetComponentByID<SilverButton>("cb7f3b2e-f3ef-4e36-bed6-597175b5edfa");

                // The dialog label ids and expected text are the same as in the counter test, so
                // one shared flow dialog is expected behind each tile type.
                FrameworkUnitTestAssertion.Assert(testFlowDialogLabelText.Text == "Selenium Label Test", "Label text does not matched. Expected is 'Selenium Label Test' and actual is '" + testFlowDialogLabelText.Text + "'");

                // Closing the dialog is the last action of the test.
                testFlowDialog.CloseFormDialog();

            });
        }
        #endregion tile List

        #region tile DoubleList
        /// <summary>
        /// Double-list version of the push-data and load-URL checks, with the same grid id and
        /// expected data as the other push-data tests.
        /// </summary>
        [Test]
        public void PushDataToControlAndURLActionTypeWithTileDoubleList()
        {
            WebTestRunner.RunTest(driver => {
                // Page id and name for the double-list variant, reused by
                // ActionTypeWithTileDoubleList with page name "TileDoubleListPage".
                HomePage page = new HomePage(driver, "c6c75fbf-c178-11e8-9e8d-902b34b80ee3", "TileDoubleListWithPushDataToControlsAndUrlActionTypes");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                var gridViewDataGrid = page.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");

                // The double-list push-data tile. The steps after its click follow the same wait,
                // lookup again, grid mode and assert order as the counter test.
                var pushDataRVSPGrid = page.GetComponentByID<TilePart>("321c9e06-0ae1-48fd-934d-03ae6295fd2f").SetTileType(TileType.TileDoubleList);
                         
                //Action - Push Data To Controls
                pushDataRVSPGrid.TileControl.Click();

                // The grid lookup below depends on this wait finishing first.
                page.WaitUntilSpinnerGone();

                gridViewDataGrid = page.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                gridViewDataGrid.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(gridViewDataGrid.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(gridViewDataGrid.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");

                var expectedColumnNames = new string[] { "Last Name", "Age", "Is Married" };
                gridViewDataGrid.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumnNames);

                var expectedValues = new string[] { "False", "False", "True", "True", "False" };
                // Five values for "Is Married", the same as in the other push-data tests.
                gridViewDataGrid.ReportViewer.GridView.AssertColumnValues("Is Married", 2, expectedValues);

                //Action - Load Url
                var loadURLDoubleList = page.GetComponentByID<TilePart>("de94dc66-892e-447f-802f-94499b475be9").SetTileType(TileType.TileDoubleList);
                // The double-list tile's click is expected to open a new window.
                loadURLDoubleList.TileControl.Click();

                // The new window's page model is taken from the tile that opened it. SwitchBack is
                // later called on that same tile.
                NewWindowPage decisionsPage = loadURLDoubleList.SwitchToNextWindow();

                var decisionsUrl = "https://vendor.example/";
                FrameworkUnitTestAssertion.Assert(decisionsPage.GetCurrentURL().Contains(decisionsUrl), "Url does not matched. Expected URL - '" + decisionsUrl + "', Received URL - '" + decisionsPage.GetCurrentURL() + "'");

                //Close Current tab
                decisionsPage.Close();
                // Returns the driver to the original window after the new one is closed.
                loadURLDoubleList.SwitchBack();

            });
        }

        /// <summary>
        /// Double-list styling and actions. It checks the title and list but, unlike the list test,
        /// reads no content block, and it expects four list items.
        /// </summary>
        [Test]
        public void ActionTypeWithTileDoubleList()
        {
            WebTestRunner.RunTest(driver => {
                HomePage page = new HomePage(driver, "c6c75fbf-c178-11e8-9e8d-902b34b80ee3", "TileDoubleListPage");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Every style read below goes through TileControl.TileDoubleList.
                TilePart tileDoubleListPage = page.GetComponentByID<TilePart>("bf9c768b-5689-495f-83a3-824e863e2b45").SetTileType(TileType.TileDoubleList);

                // The same background colour as the counter and list tiles, in rgba form.
                tileDoubleListPage.TileControl.TileDoubleList.AssertBackgroundColor("rgba(255, 191, 191, 1)");

                var titleText = "This is the Tile Title Text";
                var titleString = tileDoubleListPage.TileControl.TileDoubleList.TileTitle.Text;
                FrameworkUnitTestAssertion.Assert(titleText == titleString, $"Fail: Tile title text does not matched. Expected is '{titleText}' and actual is '{titleString}'.");

                var tileTitleSize = tileDoubleListPage.TileControl.TileDoubleList.TileTitle.Size;
                FrameworkUnitTestAssertion.Assert(tileTitleSize == "36px", $"Fail: Tile title font size does not matched. Expected is '36px' and actual is '{tileTitleSize}'.");

                var tileTitleFontFamily = tileDoubleListPage.TileControl.TileDoubleList.TileTitle.FontFamily;
                FrameworkUnitTestAssertion.Assert(tileTitleFontFamily == "Arial", $"Fail: Tile title font family does not matched. Expected is 'Arial' and actual is '{tileTitleFontFamily}'.");

                var tileTitleAlignment = tileDoubleListPage.TileControl.TileDoubleList.TileTitle.Alignment;
                FrameworkUnitTestAssertion.Assert(tileTitleAlignment == "right", $"Fail: Tile title alignment does not matched. Expected is 'right' and actual is '{tileTitleAlignment}'.");

                tileDoubleListPage.TileControl.TileDoubleList.TileTitle.AssertColor("rgba(0, 0, 0, 1)");

                // The list font size must be "15px", the same as on the single list tile.
                var tileListSize = tileDoubleListPage.TileControl.TileDoubleList.List.Size;
                FrameworkUnitTestAssertion.Assert(tileListSize == "15px", $"Fail: Tile double list font size does not matched. Expected is '15px' and actual is '{tileListSize}'.");

                var tileListFontFamily = tileDoubleListPage.TileControl.TileDoubleList.List.FontFamily;
                // Font family is matched with Contains, as in the single list test.
                FrameworkUnitTestAssertion.Assert(tileListFontFamily.Contains("Arial"), $"Fail: Tile double list font family does not matched. Expected is 'Arial' and actual is '{tileListFontFamily}'.");

                tileDoubleListPage.TileControl.TileDoubleList.List.AssertColor("rgba(0, 0, 0, 1)");
                
                // Compares the double list's bullet marker with "•", as on the list tile.
                tileDoubleListPage.TileControl.TileDoubleList.List.IsBulletStyleMatched("•");

                // The double list must hold four items in this order: "Bullet", "Dash", "Number",
                // "None".
                tileDoubleListPage.TileControl.TileDoubleList.List.AssertListItem(new string[] { "Bullet", "Dash", "Number", "None" });

                //Action - Push Data To Controls
                var pushDataToControlsDoubleList = page.GetComponentByID<TilePart>("a70d545e-9161-436a-abe9-044568e5a8a9").SetTileType(TileType.TileDoubleList);
                // After this click, the spinner wait, the grid lookup and the address check follow
                // in the same order as in the other ActionType tests.
                pushDataToControlsDoubleList.TileControl.Click();

                page.WaitUntilSpinnerGone();

                var reportGridViewPage = page.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportGridViewPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportGridViewPage.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportGridViewPage.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");

                var expectedUrl = Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=efed01ea-b460-11e5-892c-902b34cd2d01&pageName=List";
                // The address check confirms that the push-data click also navigated away from the
                // tile page.
                FrameworkUnitTestAssertion.Assert(page.GetCurrentURL().Contains(expectedUrl), "Unable to naivgate afte click on the TileDoubleList: Expected URL - '" + expectedUrl + "', Received URL - '" + page.GetCurrentURL() + "'");

                // Goes back so that the flow tile ids resolve on the double-list page.
                page.NavigateBack();

                //Action - Flow
                var flowDoubleListTile = page.GetComponentByID<TilePart>("890b586a-1c10-47e2-b092-b5d466d9dbb4").SetTileType(TileType.TileDoubleList);

                // This click should open the "Run Flow" menu within five seconds.
                flowDoubleListTile.TileControl.Click();

                ContextMenu flowActionCtxMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(flowActionCtxMenu.IsVisibleWithWait(5), "Flow action menu does not open after clicked on the TileDoubleList.");
                FrameworkUnitTestAssertion.Assert(flowActionCtxMenu.HasActionPresent("Run Flow"), "'Run Flow' action does not visible.");
                
                var runFlowDoubleList = page.GetComponentByID<TilePart>("c768bd82-3454-45c9-98b4-9050d3c74ec6").SetTileType(TileType.TileDoubleList);
                // This tile's click runs the flow directly and opens the form dialog checked next.
                runFlowDoubleList.TileControl.Click();

                // Allows up to ten seconds for the spinner before the dialog model is built.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                var testFlowDialog = new FormDialog(page);

                var testFlowDialogLabelText = testFlowDialog.GetComponentByID<SilverLabel>("722a9e6b-d767-489c-aacc-9a66fef6204b");
                var testFlowDialogButton = testFlowDialog.GetComponentByID<SilverButton>("cb7f3b2e-f3ef-4e36-bed6-597175b5edfa");

                // Exact match on the dialog label text, the same as for the other tile types.
                FrameworkUnitTestAssertion.Assert(testFlowDialogLabelText.Text == "Selenium Label Test", "Label text does not matched. Expected is 'Selenium Label Test' and actual is '" + testFlowDialogLabelText.Text + "'");

                // Closes the flow dialog at the end of the test.
                testFlowDialog.CloseFormDialog();
            });
        }
        #endregion tile DoubleList

        #region tile HTML Text
        /// <summary>
        /// HTML-text version of the push-data and load-URL checks. Only the page, the tile ids and
        /// SetTileType differ from the counter version.
        /// </summary>
        [Test]
        public void PushDataToControlAndURLActionTypeWithTileHTMLText()
        {
            WebTestRunner.RunTest(driver => {
                // Page id and name for the HTML-text variant. ActionTypeWithTileHTMLText uses the
                // same id with page name "TileHTMLTextPage".
                HomePage page = new HomePage(driver, "c6c75f99-c178-11e8-9e8d-902b34b80ee3", "TileHTMLTextWithPushDataToControlsAndUrlActionTypes");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                var gridViewDataGrid = page.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");

                // Set to TileHTMLText so that the click goes through the HTML-text view of the
                // tile.
                var pushDataRVSPGrid = page.GetComponentByID<TilePart>("a7a116ca-7a99-4ce1-abec-638ee9caef4a").SetTileType(TileType.TileHTMLText);

                //Action - Push Data To Controls
                pushDataRVSPGrid.TileControl.Click();

                // The grid is looked up again only after the spinner is gone.
                page.WaitUntilSpinnerGone();

                gridViewDataGrid = page.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                gridViewDataGrid.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(gridViewDataGrid.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(gridViewDataGrid.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");

                var expectedColumnNames = new string[] { "Last Name", "Age", "Is Married" };
                gridViewDataGrid.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumnNames);

                var expectedValues = new string[] { "False", "False", "True", "True", "False" };
                // The same column name, number and five values as in the other push-data checks.
                gridViewDataGrid.ReportViewer.GridView.AssertColumnValues("Is Married", 2, expectedValues);

                //Action - Load Url
                var loadURLDoubleList = page.GetComponentByID<TilePart>("03b238cd-d1ab-48d6-9421-8e0d9a1e85c8").SetTileType(TileType.TileHTMLText);
                // The variable name says DoubleList, but this is the HTML-text page's load-URL
                // tile.
                loadURLDoubleList.TileControl.Click();

                // Focus moves to the new window, and the address check below runs there.
                NewWindowPage decisionsPage = loadURLDoubleList.SwitchToNextWindow();

                var decisionsUrl = "https://vendor.example/";
                FrameworkUnitTestAssertion.Assert(decisionsPage.GetCurrentURL().Contains(decisionsUrl), "Url does not matched. Expected URL - '" + decisionsUrl + "', Received URL - '" + decisionsPage.GetCurrentURL() + "'");

                //Close Current tab
                decisionsPage.Close();
                // Returns to the tile page after the new window is closed.
                loadURLDoubleList.SwitchBack();

            });
        }

        /// <summary>
        /// Checks the HTML text tile's background, its exact text and four inline formats, then
        /// runs the same three actions as the other ActionType tests.
        /// </summary>
        [Test]
        public void ActionTypeWithTileHTMLText()
        {
            WebTestRunner.RunTest(driver => {
                HomePage page = new HomePage(driver, "c6c75f99-c178-11e8-9e8d-902b34b80ee3", "TileHTMLTextPage");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // The styled HTML-text tile. Its text and formatting are read through
                // TileControl.TileHTMLText.
                TilePart tileHTMLTextTilePart = page.GetComponentByID<TilePart>("2e34acd0-5477-45d2-8e2a-c08ba76039bc").SetTileType(TileType.TileHTMLText);

                // Background colour in rgba form, the same value as on the other styled tiles.
                tileHTMLTextTilePart.TileControl.TileHTMLText.AssertBackgroundColor("rgba(255, 191, 191, 1)");

                var tileHTMLTextValue = "This is HtmlText At Middle";
                var tileHTMLTextTilePartString = tileHTMLTextTilePart.TileControl.TileHTMLText.Text;
                // Exact comparison of the tile's rendered text with the expected string.
                FrameworkUnitTestAssertion.Assert(tileHTMLTextTilePartString == tileHTMLTextValue, $"Fail: Html text value does not matched. Expected is '{tileHTMLTextValue}' and actual is '{tileHTMLTextTilePartString}'");

                // HasBold, HasItalic and HasUnderline each take the text to look for, so each one
                // checks the formatting of that text within the HTML.
                FrameworkUnitTestAssertion.Assert(tileHTMLTextTilePart.TileControl.TileHTMLText.HasBold(tileHTMLTextValue), "Fail: Html text not in bold.");
                FrameworkUnitTestAssertion.Assert(tileHTMLTextTilePart.TileControl.TileHTMLText.HasItalic(tileHTMLTextValue), "Fail: Html text not in italic.");
                FrameworkUnitTestAssertion.Assert(tileHTMLTextTilePart.TileControl.TileHTMLText.HasUnderline(tileHTMLTextValue), "Fail: Html text not having underline.");
                // This colour is passed as the hex string "#008000", while the other colour checks
                // in this fixture use rgba strings.
                FrameworkUnitTestAssertion.Assert(tileHTMLTextTilePart.TileControl.TileHTMLText.HasColor(tileHTMLTextValue, "#008000"), "Fail: Html text not in '#008000' color.");

                //Action - Push Data To Controls
                var pushDataToControlsHTMLText = page.GetComponentByID<TilePart>("35d2ad54-042c-49db-92a3-76831fb518ee").SetTileType(TileType.TileHTMLText);
                // HTML-text push-data tile. Navigation follows, which is why NavigateBack comes
                // after the address check.
                pushDataToControlsHTMLText.TileControl.Click();

                page.WaitUntilSpinnerGone();

                var reportGridViewPage = page.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportGridViewPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportGridViewPage.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportGridViewPage.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");

                var expectedUrl = Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=efed01ea-b460-11e5-892c-902b34cd2d01&pageName=List";
                // The same expected address as in the other ActionType tests, matched with
                // Contains.
                FrameworkUnitTestAssertion.Assert(page.GetCurrentURL().Contains(expectedUrl), "Unable to naivgate afte click on the TileDoubleList: Expected URL - '" + expectedUrl + "', Received URL - '" + page.GetCurrentURL() + "'");

                // Goes back so that the flow tiles can be found on the HTML-text page.
                page.NavigateBack();

                //Action - Flow
                var flowHTMLTextTile = page.GetComponentByID<TilePart>("26a433d2-6064-4310-a105-3263667ac7c6").SetTileType(TileType.TileHTMLText);

                // This click is expected to open the flow menu.
                flowHTMLTextTile.TileControl.Click();

                ContextMenu flowActionCtxMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(flowActionCtxMenu.IsVisibleWithWait(5), "Flow action menu does not open after clicked on the TileDoubleList.");
                FrameworkUnitTestAssertion.Assert(flowActionCtxMenu.HasActionPresent("Run Flow"), "'Run Flow' action does not visible.");

                var runFlowHTMLText = page.GetComponentByID<TilePart>("1170ca9a-6700-4137-a2d7-c9757ab7eb66").SetTileType(TileType.TileHTMLText);
                // Runs the flow that opens the form dialog.
                runFlowHTMLText.TileControl.Click();

                // Waits up to ten seconds for the spinner while the dialog opens.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                var testFlowDialog = new FormDialog(page);

                var testFlowDialogLabelText = testFlowDialog.GetComponentByID<SilverLabel>("722a9e6b-d767-489c-aacc-9a66fef6204b");
                var testFlowDialogButton = testFlowDialog.GetComponentByID<SilverButton>("cb7f3b2e-f3ef-4e36-bed6-597175b5edfa");

                // The dialog label must read "Selenium Label Test" exactly.
                FrameworkUnitTestAssertion.Assert(testFlowDialogLabelText.Text == "Selenium Label Test", "Label text does not matched. Expected is 'Selenium Label Test' and actual is '" + testFlowDialogLabelText.Text + "'");

                // Closes the flow dialog as the last step.
                testFlowDialog.CloseFormDialog();
            });
        }
        #endregion tile HTML Text

        #region tile label
        /// <summary>
        /// Label tiles fed by a report's selection: the target label starts empty, is filled once
        /// the grid has data, and changes when another grid row is selected. Two label clicks then
        /// open new windows.
        /// </summary>
        [Test]
        public void SelectionBusAndURLActionTypeWithTileLabel()
        {
            WebTestRunner.RunTest(driver => {
                // The page name says push data and URL actions, but the test checks a selection
                // bus link between the report grid and a label tile as well.
                HomePage page = new HomePage(driver, "c6c75f73-c178-11e8-9e8d-902b34b80ee3", "TileLabelWithPushDataToControlsAndUrlActionTypes");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                var reportViewerPartGrid = page.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");

                // The tile whose click loads the report grid.
                var selectionBusTestLable = page.GetComponentByID<TilePart>("eaee2455-c824-4a7b-a59c-0668a7aa9e2a").SetTileType(TileType.TileLabel);

                // The label tile that shows a value taken from the grid's selected row. It is read
                // three times below.
                var toMe2 = page.GetComponentByID<TilePart>("a434e7d6-943a-4d15-ba41-9b46e2171d64").SetTileType(TileType.TileLabel);

                var value = toMe2.TileControl.TileLabel.Text;
                // Before the grid has data the label must be exactly empty, so even whitespace
                // fails this check.
                FrameworkUnitTestAssertion.Assert(value == "", "Fail: Tilepart with tile type Label should be empty as respected report is not available.");

                //Update report and pass data using push data to control action type link widget
                selectionBusTestLable.TileControl.Click();

                // Waits for the report load started by the click before the grid is looked up
                // again.
                page.WaitUntilSpinnerGone();

                //Report fetch from element cache fails here
                reportViewerPartGrid = page.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                // Grid mode is set before the load checks, the same order as in the push-data
                // tests.
                reportViewerPartGrid.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportViewerPartGrid.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPartGrid.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");

                //Assert expected column name and data of report
                var expectedColumnNames = new string[] { "Last Name", "Age", "Is Married" };
                // The loaded grid must show these three column headers in this order.
                reportViewerPartGrid.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumnNames);

                var expectedValues = new string[] { "False", "False", "True", "True", "False" };
                // The grid must hold the same five "Is Married" values as in the push-data tests.
                reportViewerPartGrid.ReportViewer.GridView.AssertColumnValues("Is Married", 2, expectedValues);

                //selection bus fetches to me
                toMe2 = page.GetComponentByID<TilePart>("a434e7d6-943a-4d15-ba41-9b46e2171d64").SetTileType(TileType.TileLabel);

                // The label is read from a fresh lookup taken just above. Its text is expected to
                // follow the grid's selected row.
                value = toMe2.TileControl.TileLabel.Text;
                // With the grid loaded, the label must show "Mane", the value tied to the grid's
                // selection at that point.
                FrameworkUnitTestAssertion.Assert(value== "Mane", "Fail: Tilepart does not update via selection bus. Expected value is 'Mane' and actual is '" + value + "'.");

                //change selection of report
                reportViewerPartGrid.ReportViewer.GridView.SelectRowById("1");

                // Looked up again after the row is selected with id "1", so the text is read from
                // the updated tile rather than an earlier handle.
                toMe2 = page.GetComponentByID<TilePart>("a434e7d6-943a-4d15-ba41-9b46e2171d64").SetTileType(TileType.TileLabel);

                value = toMe2.TileControl.TileLabel.Text;
                // After row "1" is selected the label must change to "Kale", which proves the
                // selection drives the label.
                FrameworkUnitTestAssertion.Assert(value == "Kale", "Fail: Tilepart does not update via selection bus. Expected value is 'Kale' and actual is '" + value + "'.");

                //verify load URL action type
                toMe2.TileControl.Click();

                // Clicking the label that was just updated opens a new window, so it has a
                // load-URL action as well.
                var newWindowDecisionsPage = toMe2.SwitchToNextWindow();

                var decisionsUrl = "https://vendor.example/";
                // The same Contains check on the new window's address as in the other load-URL
                // tests.
                FrameworkUnitTestAssertion.Assert(newWindowDecisionsPage.GetCurrentURL().Contains(decisionsUrl), "Url does not matched. Expected URL - '" + decisionsUrl + "', Received URL - '" + newWindowDecisionsPage.GetCurrentURL() + "'");

                //Close Current tab and come back on previous tab
                newWindowDecisionsPage.Close();
                // The switch back is needed before the next tile, toMe3, can be looked up on the
                // original page.
                toMe2.SwitchBack();

                // A second label tile with a load-URL action. It is checked only for the window it
                // opens.
                var toMe3 = page.GetComponentByID<TilePart>("cbc0be0e-0960-4af9-9145-258d490d6e9a").SetTileType(TileType.TileLabel);

                toMe3.TileControl.Click();

                // The window variable is reused for the second new window.
                newWindowDecisionsPage = toMe3.SwitchToNextWindow();

                decisionsUrl = "https://vendor.example/";
                // decisionsUrl is set again to the same value before the second check.
                FrameworkUnitTestAssertion.Assert(newWindowDecisionsPage.GetCurrentURL().Contains(decisionsUrl), "Url does not matched. Expected URL - '" + decisionsUrl + "', Received URL - '" + newWindowDecisionsPage.GetCurrentURL() + "'");

                //Close Current tab
                newWindowDecisionsPage.Close();
                // Leaves the driver on the original window at the end of the test.
                toMe3.SwitchBack();

            });
        }

        /// <summary>
        /// Label tile styling, then the three actions in a different order from the other
        /// ActionType tests: push data with navigation, the flow that opens a dialog, then the tile
        /// that opens the flow menu.
        /// </summary>
        [Test]
        public void ActionTypeWithTileLabel()
        {
            WebTestRunner.RunTest(driver => {
                HomePage page = new HomePage(driver, "c6c75f73-c178-11e8-9e8d-902b34b80ee3", "TileLabelPage");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Label styling is read partly through TileLabel.Style (size, family, colour) and
                // partly on TileLabel itself (alignments).
                TilePart tileLabelTilePart = page.GetComponentByID<TilePart>("28b372ec-1ae4-4f30-b1eb-45dba4e7371b").SetTileType(TileType.TileLabel);

                // Background colour in rgba form, matching the other styled tiles.
                tileLabelTilePart.TileControl.TileLabel.AssertBackgroundColor("rgba(255, 191, 191, 1)");

                var tileLabelValue = "This is the tile label tile part text";
                var tileLabelTilePartString = tileLabelTilePart.TileControl.TileLabel.Text;
                // Exact comparison of the label text.
                FrameworkUnitTestAssertion.Assert(tileLabelValue == tileLabelTilePartString, $"Fail: Tile label text does not matched. Expected is '{tileLabelValue}' and actual is '{tileLabelTilePartString}'.");

                var tileLabelSize = tileLabelTilePart.TileControl.TileLabel.Style.Size;
                // Font size is read through Style and compared with its unit, "20px".
                FrameworkUnitTestAssertion.Assert(tileLabelSize == "20px", $"Fail: Tile label font size does not matched. Expected is '20px' and actual is '{tileLabelSize}'.");

                var tileLabelFontFamily = tileLabelTilePart.TileControl.TileLabel.Style.FontFamily;
                // The expected value includes literal double quotes, because browsers report a
                // family name that contains spaces in quotes. Unquoted Times New Roman would fail.
                FrameworkUnitTestAssertion.Assert(tileLabelFontFamily == "\"Times New Roman\"", $"Fail: Tile label font family does not matched. Expected is 'Times New Roman' and actual is '{tileLabelFontFamily}'.");

                var tileVerticalAlignment = tileLabelTilePart.TileControl.TileLabel.VerticalAlignment;
                // The label's vertical alignment must be "center", the same as the image alignment
                // in BasicTest.
                FrameworkUnitTestAssertion.Assert(tileVerticalAlignment == "center", $"Fail: Tile label alignment does not matched. Expected is 'center' and actual is '{tileVerticalAlignment}'.");

                var tileHorizontalAlignment = tileLabelTilePart.TileControl.TileLabel.HorizontalAlignment;
                // Horizontal alignment "flex-end" is a flexbox value, as in the image check in
                // BasicTest.
                FrameworkUnitTestAssertion.Assert(tileHorizontalAlignment == "flex-end", $"Fail: Tile label alignment does not matched. Expected is 'flex-end' and actual is '{tileHorizontalAlignment}'.");

                // The label colour is asserted through the Style object, unlike the region colours
                // on the counter and list tiles.
                tileLabelTilePart.TileControl.TileLabel.Style.AssertColor("rgba(255, 0, 0, 1)");

                //Action - Push Data To Controls
                var pushDataToControlsLabel = page.GetComponentByID<TilePart>("45fb89d9-e428-4d6b-96c1-b70ad4fdad15").SetTileType(TileType.TileLabel);
                // Push-data tile on the label page. Its click also navigates, as the address check
                // below shows.
                pushDataToControlsLabel.TileControl.Click();

                page.WaitUntilSpinnerGone();

                var reportGridViewPage = page.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportGridViewPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                FrameworkUnitTestAssertion.Assert(reportGridViewPage.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportGridViewPage.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");

                var expectedUrl = Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=efed01ea-b460-11e5-892c-902b34cd2d01&pageName=List";
                // The same expected address as in the other ActionType tests.
                FrameworkUnitTestAssertion.Assert(page.GetCurrentURL().Contains(expectedUrl), "Unable to naivgate afte click on the TileDoubleList: Expected URL - '" + expectedUrl + "', Received URL - '" + page.GetCurrentURL() + "'");

                // Goes back so that the flow tile ids are found on the label page.
                page.NavigateBack();

                //Action - Flow
                var runFlowLable = page.GetComponentByID<TilePart>("46f8162b-1656-47f4-b8a4-429bc7dba887").SetTileType(TileType.TileLabel);

                // Here the tile that runs the flow directly is clicked first, before the menu
                // tile.
                runFlowLable.TileControl.Click();

                // Waits up to ten seconds for the spinner before the dialog is built.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                var testFlowDialog = new FormDialog(page);

                var testFlowDialogLabelText = testFlowDialog.GetComponentByID<SilverLabel>("722a9e6b-d767-489c-aacc-9a66fef6204b");
                var testFlowDialogButton = testFlowDialog.GetComponentByID<SilverButton>("cb7f3b2e-f3ef-4e36-bed6-597175b5edfa");

                // Exact match on the dialog label text.
                FrameworkUnitTestAssertion.Assert(testFlowDialogLabelText.Text == "Selenium Label Test", "Label text does not matched. Expected is 'Selenium Label Test' and actual is '" + testFlowDialogLabelText.Text + "'");

                // The dialog is closed before the next tile is looked up and clicked, which
                // returns control to the page for that click.
                testFlowDialog.CloseFormDialog();

                var runFlow = page.GetComponentByID<TilePart>("e9eca176-47d6-490f-b2ba-4950550f8be3").SetTileType(TileType.TileLabel);

                // This click should open the flow action menu, the last check of the test.
                runFlow.TileControl.Click();

                ContextMenu flowActionCtxMenu = new ContextMenu(driver);
                // The menu must appear within five seconds.
                FrameworkUnitTestAssertion.Assert(flowActionCtxMenu.IsVisibleWithWait(5), "Flow action menu does not open after clicked on the TileDoubleList.");
                FrameworkUnitTestAssertion.Assert(flowActionCtxMenu.HasActionPresent("Run Flow"), "'Run Flow' action does not visible.");
            });
        }
        #endregion tile label

        /// <summary>
        /// Opens BasicTilePart under a separate account and checks that a label tile shows
        /// translated text.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest(driver => {
                // This five-argument constructor passes an account name and a password as well as
                // the page id and name used in BasicTest.
                HomePage page = new HomePage(driver, "c6c75f3c-c178-11e8-9e8d-902b34b80ee3", "BasicTilePart", "TRANSLATION ACCOUNT", "PASSWORD_PLACEHOLDER");

                // A label tile that exists on the BasicTilePart page but is not read in BasicTest.
                TilePart translatedTilePart = page.GetComponentByID<TilePart>("1d1219ed-084e-4068-8ef6-735d963f59e2").SetTileType(TileType.TileLabel);

                var expectedText = "Perevod";
                // string.Equals is an exact, case-sensitive comparison, so the label must read
                // "Perevod" with nothing added around it.
                FrameworkUnitTestAssertion.Assert(translatedTilePart.TileControl.TileLabel.Text.Equals(expectedText), "Fail:Label text on tile part is expected to be translated, expected: " + expectedText + ", but getting '" + translatedTilePart.TileControl.TileLabel.Text + "'");
            });
        }
    }
}
