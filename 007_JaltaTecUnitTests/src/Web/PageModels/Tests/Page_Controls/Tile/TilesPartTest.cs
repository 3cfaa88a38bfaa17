/*
 * Drives a browser through Selenium to check tile parts on several portal pages: how each part and
 * tile is laid out and styled, and what each action set on a tile does when it is clicked. Each
 * test runs inside WebTestRunner.RunTest, opens a HomePage by an id and a page name, waits for the
 * portal spinner, looks up TilesPart components by id and calls SetTileTypes before reading tiles
 * through TileControls. A click then leads to one of several checked outcomes: a report loaded
 * into a ReportViewerPart, a navigation checked against the current URL, a context menu, a form
 * dialog, or a new browser window that is closed and switched back from. Expected account ids come
 * from AccountService, not from the page, and report viewer and tile parts are looked up again
 * after clicks and navigation so that later reads see the changed page.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Tiles;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Tile
{
    /// <summary>
    /// FrameworkUnitTestCategory tags the fixture with a category and a subcategory. NUnit uses
    /// TestFixture, together with [Test] on each method below, to find and run the tests;
    /// BaseUnitTest is the base class the fixture builds on.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Tiles Controls")]
    [TestFixture]
    public class TilesPartTest : BaseUnitTest
    {
        /// <summary>
        /// Checks four tile parts on one page. It first reads part-level settings: visibility,
        /// enablement, separator, orientation, part type and title bar. It then reads the images of
        /// the first part's two tiles. Last, it clicks those two tiles: the counter tile must open
        /// a context menu, and the list tile must navigate to a list page that shows a report.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // RunTest hands the lambda a RemoteWebDriver, and every page object below is built on
            // that one driver. Whatever one step leaves in the browser (open menus, the current
            // URL, windows) is the starting state for the next step.
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // HomePage is given the driver, an id string and a page name, which pick the page
                // under test. The id is passed as a literal and is not interpreted anywhere in
                // this test.
                var home = new HomePage(driver, "3b571c30-b650-11e8-9e89-902b34b80ee3", "TilesPartWithDifferentTilePart");
                // The spinner wait, given five seconds here, comes before any component lookup, so
                // the parts below are queried after the page has finished its initial load.
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The types are listed in tile order. Later code reads TileControls[0] through
                // TileCounter and TileControls[1] through TileList, matching the first and second
                // entries here, so reordering this array means changing those accessors as well.
                var tilesPartWithTileImage = home.GetComponentByID<TilesPart>("8f1707e3-3fca-446b-8966-5464fc2272b2");
                tilesPartWithTileImage.SetTileTypes(new[] { TileType.TileCounter, TileType.TileList });

                // No tile of this part is read below. Only its part-level separator width,
                // separator colour, orientation and part type are asserted, so its tile types
                // matter only for the lookup to succeed.
                var tilesPartContainerWithCustomSeprator =
                    home.GetComponentByID<TilesPart>("98f22a96-b4e3-4738-8e56-6ae432b642ba");
                tilesPartContainerWithCustomSeprator.SetTileTypes(new[] { TileType.TileLabel, TileType.TileHTMLText });

                // This part is expected to be visible but disabled, of part type "Child", with a
                // small title bar. Its tiles are not clicked in this test.
                var tilesPartTableFixedAndChild = home.GetComponentByID<TilesPart>("7662ebff-16fe-4e67-93cf-77c614893c88");
                tilesPartTableFixedAndChild.SetTileTypes(new[] { TileType.TileCounter, TileType.TileList });

                // This part is expected to be hidden. Its tile types are still set, although no
                // tile of it is read afterwards.
                var tilesPartColumnComputedWithoutTitleBar =
                    home.GetComponentByID<TilesPart>("4269df31-b770-45ed-9c40-05f7fa53d21a");
                tilesPartColumnComputedWithoutTitleBar.SetTileTypes(new[] { TileType.TileLabel, TileType.TileHTMLText });

                // The three visible/enabled checks cover the three cases the page sets up: the
                // first part visible and enabled, the third part visible but disabled, and the
                // fourth part not visible at all.
                FrameworkUnitTestAssertion.Assert(tilesPartWithTileImage.IsVisible, "Fail: TilesPartWithTileImage is not visible, even after making its 'initially visible' property as true");
                FrameworkUnitTestAssertion.Assert(tilesPartWithTileImage.IsEnable, "Fail: TilesPartWithTileImage is not enable, even after making its 'initially enable' property as true");
                FrameworkUnitTestAssertion.Assert(tilesPartTableFixedAndChild.IsVisible, "Fail: DisableTilesPart is not visible, even after making its 'initially visible' property as true");
                FrameworkUnitTestAssertion.Assert(!tilesPartTableFixedAndChild.IsEnable, "Fail: DisableTilesPart is enable, even after making its 'initially enable' property as false");
                FrameworkUnitTestAssertion.Assert(!tilesPartColumnComputedWithoutTitleBar.IsVisible, "Fail: HiddenTilesPart is visible, even after making its 'initially visible' property as false");
                // SeparatorWidth is compared as a plain string, so it must read exactly "5px"; a
                // value such as "5.0px" or "5px " would fail this assertion.
                FrameworkUnitTestAssertion.Assert(tilesPartContainerWithCustomSeprator.SeparatorWidth == "5px", "Fail: TilesPart seprator width does not matched. Expected is '5px' and actual is '" + tilesPartContainerWithCustomSeprator.SeparatorWidth + "'");
                // The colour is expected in the computed-style rgba form, with a space after each
                // comma and an alpha of 1, so the separator is expected to be fully opaque.
                tilesPartContainerWithCustomSeprator.AssertSepratorColor("rgba(55, 255, 146, 1)");
                // Orientation is asserted on two parts, so both settings are covered: the
                // separator part must be horizontal and the image part must not be.
                FrameworkUnitTestAssertion.Assert(tilesPartContainerWithCustomSeprator.IsHorizontal, "Fail: TilesPart is not in horizontal mode event 'Is Horizontal' property set to true.");
                FrameworkUnitTestAssertion.Assert(!tilesPartWithTileImage.IsHorizontal, "Fail: TilesPart is in horizontal mode event 'Is Horizontal' property set to false.");

                // Three of the four parts are checked against a part type string ("BaseContent",
                // "Container", "Child"). The hidden part's type is not asserted.
                FrameworkUnitTestAssertion.Assert(tilesPartWithTileImage.IsPartTypeMatching("BaseContent"), "Fail: Part type is not matched with Expected Part type on tilesPart. ");
                FrameworkUnitTestAssertion.Assert(tilesPartContainerWithCustomSeprator.IsPartTypeMatching("Container"), "Fail: Part type is not matched with Expected Part type on tilesPart. ");
                FrameworkUnitTestAssertion.Assert(tilesPartTableFixedAndChild.IsPartTypeMatching("Child"), "Fail: Part type is not matched with Expected Part type on tilesPart.");
                // The first part's title bar must be shown. The next two lines then check title
                // bar styles on two parts, so both the Small and the Large style are exercised.
                FrameworkUnitTestAssertion.Assert(!tilesPartWithTileImage.Header.IsTitleBarHidden, "Fail: TitleBar on tilesPartWithTileImage is not visible, even after passing No to its 'Hide TitleBar' property.");
                tilesPartTableFixedAndChild.Header.AssertTitleBarStyle(TitleBarStyle.Small);
                tilesPartWithTileImage.Header.AssertTitleBarStyle(TitleBarStyle.Large);
                // Size is a System.Drawing.Size, and == on that struct compares width and height
                // together. An image of 100 by 99 would fail even though its width matches.
                var size = tilesPartWithTileImage.TileControls[0].TileCounter.Image.Size;
                FrameworkUnitTestAssertion.Assert(size == new System.Drawing.Size(100, 100), "Fail: Image size does not matched expected is '100px, 100px' and actual is '" + size.ToString() + "'");
                // Both alignments are compared with CSS keyword strings ("center", "flex-end"), so
                // the accessors are expected to return style values rather than designer option
                // names.
                var alignment = tilesPartWithTileImage.TileControls[0].TileCounter.Image.VerticalAlignment;
                FrameworkUnitTestAssertion.Assert(alignment == "center", "Fail: Image vertical alignement does not matched. Expected is 'center' and actual is '" + alignment + "'");
                alignment = tilesPartWithTileImage.TileControls[0].TileCounter.Image.HorizontalAlignment;
                FrameworkUnitTestAssertion.Assert(alignment == "flex-end", "Fail: Image horizontal alignement does not matched. Expected is 'flex-end' and actual is '" + alignment + "'");
                // The expected source is a relative action path with an image id in its query
                // string, and HasImage is given the path exactly as written. The id is compared
                // verbatim and is not interpreted here.
                var expectedImageSource = "Action/LoadImageControlImage/?id=B1839DB201A75E0C69F89808D8A704C6";
                FrameworkUnitTestAssertion.Assert(tilesPartWithTileImage.TileControls[0].TileCounter.Image.HasImage(expectedImageSource), "Fail: Image source does not matched");
                expectedImageSource = "Action/LoadImageControlImage/?id=FAD7244C0ACB0ED0EF8AF75CE4619336";
                // The second tile is a list tile, so its image is reached through TileList rather
                // than TileCounter. This check uses IsImageFitToTile with the source instead of
                // HasImage.
                FrameworkUnitTestAssertion.Assert(tilesPartWithTileImage.TileControls[1].TileList.Image.IsImageFitToTile(expectedImageSource), "Fail: Image source does not matched");
                // The counter tile's click should open a context menu, not navigate. The
                // ContextMenu object is therefore built only after the click, from the same
                // driver.
                tilesPartWithTileImage.TileControls[0].Click();
                var contextMenu = new ContextMenu(driver);
                // The menu is checked with a wait argument of 5 before its entries are examined.
                // The 'Run Flow' check relies on the menu found here.
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Flow action menu does not open after clicked on the counter tile");
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Run Flow"), "'Run Flow' action does not visible.");
                // Clicking the list tile navigates away. WaitUntilSpinnerGone runs before the
                // report viewer part is looked up, so the lookup happens after loading has
                // finished.
                tilesPartWithTileImage.TileControls[1].Click();
                home.WaitUntilSpinnerGone();
                // The report viewer is found on the page reached by the click. Grid mode is set
                // before the load checks because the second check goes through GridView.
                var reportViewerPart = home.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");
                // The expected URL is the base URL plus the list page path. The check uses
                // Contains, so a current URL that carries extra query parameters after
                // pageName=List still passes.
                var listPageUrl = Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=efed01ea-b460-11e5-892c-902b34cd2d01&pageName=List";
                FrameworkUnitTestAssertion.Assert(home.GetCurrentURL().Contains(listPageUrl),
                    "Unable to naivgate afte click on the TileList: Expected URL - '" + listPageUrl + "', Received URL - '" + home.GetCurrentURL() + "'");

            });
        }
        /// <summary>
        /// Uses two tile parts, each with two counter tiles. The first part's tiles push data into
        /// one report viewer part, and the second part's tiles open URLs in a new window. The first
        /// part's tiles are clicked in order 0 then 1, and each click replaces the report shown in
        /// the same viewer part.
        /// </summary>
        [Test]
        public void PushDataToControlAndURLActionTypeWithCounterTile()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                var home = new HomePage(driver, "12c25cdd-b651-11e8-9e89-902b34b80ee3", "TileCounterWithPushDataToControlsAndUrlActionTypes");
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // The viewer part is looked up again after each click below, and the assertions go
                // through those later lookups.
                var reportViewerPart = home.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                var tilePart = home.GetComponentByID<TilesPart>("8d4974d7-f3af-488c-a3d8-d815f49d64c0");
                // Two counter types are set because both tiles are clicked through TileControls[0]
                // and TileControls[1].
                tilePart.SetTileTypes(new[] { TileType.TileCounter, TileType.TileCounter });
                // The accounts come from the service layer, with AccountService cast to
                // IBaseEntityService<Account> and queried under the current user context. Their
                // ids become the expected contents of the account report checked after the second
                // click.
                var accounts = ((IBaseEntityService<Account>)AccountService.Instance).GetAll(UserContextHolder.GetCurrent());
                var allAccountsIds = accounts.Select(t => t.AccountID).ToArray();

                //test report selection bus and URL acction type tile - redirect is 'True'
                tilePart.TileControls[0].Click();
                // The part is fetched again after the click, so the assertions read the report the
                // tile pushed into it rather than the object from the earlier lookup.
                reportViewerPart = home.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                // Grid mode is set before both load checks, because the column assertions that
                // follow read through GridView.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Custom data report viewer part does not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Grid view of custom data report viewer does not loaded.");
                // The expected column names are listed in display order. Their positions are what
                // the index argument of AssertColumnValues refers to on the next lines.
                var expectedColumns = new[] { "Last Name", "Age", "Is Married" };
                reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumns, "Fail : RVSP : Report Columns not matching with expected column names after loading report by Report Selection Bus");
                var expectedColumnData = new[] { "False", "False", "True", "True", "False" };
                // The index 2 matches the position of "Is Married" in expectedColumns (0 Last
                // Name, 1 Age, 2 Is Married). The five strings are the expected values of that
                // column, one per row.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Is Married", 2, expectedColumnData, "Fail : RVSP : Report Columns 'Is Married' values not matching with expected column names after loading report by Report Selection Bus");

                //test report selection bus and URL acction type tile - redirect is 'False'
                tilePart.TileControls[1].Click();
                // After the second tile's click, the spinner wait comes before the lookup, so the
                // viewer is read once the new report has replaced the custom data report.
                home.WaitUntilSpinnerGone();
                reportViewerPart = home.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Account report viewer part does not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Grid view of Account report viewer does not loaded.");
                // The same viewer part now holds a different report with two columns. This shows
                // that the report displayed depends on which tile was clicked last.
                expectedColumns = new[] { "Account Id", "Email Address" };
                reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumns, "Fail : RVSP : Report Columns not matching with expected column names after loading report by Report Selection Bus");
                // "Account Id" is at index 0 of expectedColumns. The expected values are the
                // service's ids sorted ascending with OrderBy's default comparer, so the grid is
                // expected to list them in that order: ids returned in the order C, A, B become
                // the expected array A, B, C.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Account Id", 0, allAccountsIds.OrderBy(t => t).ToArray(), "Fail : RVSP : Report Columns 'Email Address' values not matching with expected column names after loading report by Report Selection Bus");

                //test the browser action type on counter tile - redirect is 'True'
                var tilePart2 = home.GetComponentByID<TilesPart>("d6257cf0-159b-4ee4-858e-ff1156d0c318");
                // The browser-action part also has two counter tiles. Each one is expected to open
                // its URL in a window that SwitchToNextWindow can reach.
                tilePart2.SetTileTypes(new[] { TileType.TileCounter, TileType.TileCounter });
                tilePart2.TileControls[0].Click();
                // SwitchToNextWindow returns a page object for the newly opened window. The URL is
                // then matched by substring, so redirects that only append to the expected address
                // still pass.
                var newWindowPage = tilePart2.SwitchToNextWindow();
                var expectedUrl = "https://vendor-homepage.example/";
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(expectedUrl), "Url does not matched. Expected URL - '" + expectedUrl + "', Received URL - '" + newWindowPage.GetCurrentURL() + "'");
                // The new window is closed before SwitchBack. The driver stays pointed at the
                // closed window until it is switched, and SwitchBack returns it to the page
                // holding the tiles so the next click acts there.
                newWindowPage.Close();
                tilePart2.SwitchBack();


                //test the browser action type on counter tile  - redirect is 'False'
                tilePart2.TileControls[1].Click();
                // The second tile repeats the open, check, close and switch-back sequence with a
                // different expected URL.
                newWindowPage = tilePart2.SwitchToNextWindow();
                expectedUrl = "https://www.facebook.com/";
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(expectedUrl), "Url does not matched. Expected URL - '" + expectedUrl + "', Received URL - '" + newWindowPage.GetCurrentURL() + "'");
                newWindowPage.Close();
                tilePart2.SwitchBack();
            });
        }
        /// <summary>
        /// Covers four counter-tile parts on one page. The first part's tile styling is read in
        /// detail. The second part's Run Flow and Break Flow tiles must navigate to list pages. The
        /// third part's tiles must open context menus. The fourth part's tiles must open form
        /// dialogs, one of which round-trips number values.
        /// </summary>
        [Test]
        public void ActionTypeWithCounterTile()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                var home = new HomePage(driver, "12c25cdd-b651-11e8-9e89-902b34b80ee3", "TileCounterPage");
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Only TileControls[0] of this part is read, but both types are given so the tile
                // list is typed in full.
                var tilePart1 = home.GetComponentByID<TilesPart>("7504b577-a8eb-411a-b411-e7ba7183be22");
                tilePart1.SetTileTypes(new[] { TileType.TileCounter, TileType.TileCounter });

                //assert data of fist counter tile
                tilePart1.TileControls[0].TileCounter.AssertBackgroundColor("rgba(255, 191, 191, 1)");
                //Test the tile title
                var expectedText = "This is the Tile Title Text";
                // The title text is compared with ==, so case, spacing and punctuation must match
                // the configured title exactly.
                var actualText = tilePart1.TileControls[0].TileCounter.TileTitle.Text;
                FrameworkUnitTestAssertion.Assert(expectedText == actualText, "Fail: Tile title text does not matched. Expected is '" + expectedText + "' and actual is '" + actualText + "'.");
                //Tests the font size
                var size = tilePart1.TileControls[0].TileCounter.TileTitle.Size;
                // Font size is read as a CSS string with its unit, so the comparison is against
                // "36px" and not a number.
                FrameworkUnitTestAssertion.Assert(size == "36px", "Fail: Tile title font size does not matched. Expected is '36px' and actual is '" + size + "'.");
                //Tests the font family
                var fontFamily = tilePart1.TileControls[0].TileCounter.TileTitle.FontFamily;
                // The font family must equal "Arial" exactly here. A fallback list such as "Arial,
                // sans-serif" would fail this comparison.
                FrameworkUnitTestAssertion.Assert(fontFamily == "Arial", "Fail: Tile title font family does not matched. Expected is 'Arial' and actual is '" + fontFamily + "'.");
                //Test the alignment
                var alignmemt = tilePart1.TileControls[0].TileCounter.TileTitle.Alignment;
                // The title is expected right-aligned, while the counter and content checks below
                // expect left and center, so the three text areas are aligned independently.
                FrameworkUnitTestAssertion.Assert(alignmemt == "right", "Fail: Tile title alignment does not matched. Expected is 'right' and actual is '" + alignmemt + "'.");
                //Test the color
                tilePart1.TileControls[0].TileCounter.TileTitle.AssertColor("rgba(0, 0, 0, 1)");

                //Test the counter
                expectedText = "This is Counter Part At Middle";
                // The counter element has its own text, size, font, alignment and colour, and each
                // is checked separately from the title's.
                actualText = tilePart1.TileControls[0].TileCounter.Counter.Text;
                FrameworkUnitTestAssertion.Assert(expectedText == actualText, "Fail: Tile counter text does not matched. Expected is '" + expectedText + "' and actual is '" + actualText + "'.");
                //Tests the font size
                size = tilePart1.TileControls[0].TileCounter.Counter.Size;
                FrameworkUnitTestAssertion.Assert(size == "20px", "Fail: Tile counter font size does not matched. Expected is '20px' and actual is '" + size + "'.");
                //Tests the font family
                fontFamily = tilePart1.TileControls[0].TileCounter.Counter.FontFamily;
                FrameworkUnitTestAssertion.Assert(fontFamily == "Arial", "Fail: Tile counter font family does not matched. Expected is 'Arial' and actual is '" + fontFamily + "'.");
                //Test the alignment
                alignmemt = tilePart1.TileControls[0].TileCounter.Counter.Alignment;
                FrameworkUnitTestAssertion.Assert(alignmemt == "left", "Fail: Tile counter alignment does not matched. Expected is 'left' and actual is '" + alignmemt + "'.");
                //Test the color
                tilePart1.TileControls[0].TileCounter.Counter.AssertColor("rgba(48, 117, 255, 1)");

                //Test the content
                expectedText = "Last Line";
                // The content line is the third styled element of the tile. It shares the
                // counter's 20px size but has a different alignment and colour.
                actualText = tilePart1.TileControls[0].TileCounter.Content.Text;
                FrameworkUnitTestAssertion.Assert(expectedText == actualText, "Fail: Tile content text does not matched. Expected is '" + expectedText + "' and actual is '" + actualText + "'.");
                //Tests the font size
                size = tilePart1.TileControls[0].TileCounter.Content.Size;
                FrameworkUnitTestAssertion.Assert(size == "20px", "Fail: Tile content font size does not matched. Expected is '20px' and actual is '" + size + "'.");
                //Tests the font family
                fontFamily = tilePart1.TileControls[0].TileCounter.Content.FontFamily;
                FrameworkUnitTestAssertion.Assert(fontFamily == "Arial", "Fail: Tile content font family does not matched. Expected is 'Arial' and actual is '" + fontFamily + "'.");
                //Test the alignment
                alignmemt = tilePart1.TileControls[0].TileCounter.Content.Alignment;
                FrameworkUnitTestAssertion.Assert(alignmemt == "center", "Fail: Tile content alignment does not matched. Expected is 'center' and actual is '" + alignmemt + "'.");
                //Test the color
                tilePart1.TileControls[0].TileCounter.Content.AssertColor("rgba(191, 0, 0, 1)");

                // The second part's two tiles carry flow actions that navigate. Each click is
                // followed by a report check, a URL check and NavigateBack.
                var tilePart2 = home.GetComponentByID<TilesPart>("38b4d644-dcb2-4a8f-9d42-b8ad41c1be22");
                tilePart2.SetTileTypes(new[] { TileType.TileCounter, TileType.TileCounter });

                //Test the 'Run Flow' action type
                tilePart2.TileControls[0].Click();
                // The report viewer is looked up on the page the click navigated to, not on the
                // tile page.
                var reportViewer = home.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");
                // This URL and listPage2Url below differ only in their FolderId value, so the two
                // tiles are told apart by the folder of the list page they open.
                var listPage1Url = Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=efed01ea-b460-11e5-892c-902b34cd2d01&pageName=List";
                FrameworkUnitTestAssertion.Assert(home.GetCurrentURL().Contains(listPage1Url), "Unable to naivgate afte click on the counter tile : Expected URL - '" + listPage1Url + "', Received URL - '" + home.GetCurrentURL() + "'");
                // NavigateBack returns to the tile page, which the Break Flow step and the later
                // parts need.
                home.NavigateBack();

                //Test the 'Break Flow' action type
                tilePart2 = home.GetComponentByID<TilesPart>("38b4d644-dcb2-4a8f-9d42-b8ad41c1be22");
                // After NavigateBack, the part is looked up again and its types are set again. The
                // new object assigned to tilePart2 is untyped until SetTileTypes runs on it.
                tilePart2.SetTileTypes(new[] { TileType.TileCounter, TileType.TileCounter });
                tilePart2.TileControls[1].Click();
                home.WaitUntilSpinnerGone();
                reportViewer = home.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");
                // The expected list page URL for the Break Flow tile, compared by substring
                // against the current URL in the same way as the Run Flow case.
                var listPage2Url = Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=b1b932e6-9c5b-11e7-b72d-9cb6d0e06c46&pageName=List";
                FrameworkUnitTestAssertion.Assert(home.GetCurrentURL().Contains(listPage2Url), "Unable to naivgate afte click on the counter tile : Expected URL - '" + listPage2Url + "', Received URL - '" + home.GetCurrentURL() + "'");
                // The second NavigateBack restores the tile page before the third and fourth parts
                // are looked up.
                home.NavigateBack();

                var tilePart3 = home.GetComponentByID<TilesPart>("c3ebe12f-a94d-4b8b-b6ba-a8ce46b2648c");
                // This part's tiles open context menus instead of navigating, so no navigation
                // back is needed between its two clicks.
                tilePart3.SetTileTypes(new[] { TileType.TileCounter, TileType.TileCounter });

                //Test the 'Execute Business Rule' action type
                tilePart3.TileControls[0].Click();
                // A ContextMenu object is built after each click, so each check reads the menu
                // that click opened.
                var contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Flow action menu does not open after clicked on the counter tile");
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Run Flow"), "'Run Flow' action does not visible.");

                // Test the 'Edit Rule' action type
                tilePart3.TileControls[1].Click();
                // The second menu must offer 'Edit Rule'. A fresh ContextMenu is built rather than
                // reusing the one from the first click.
                contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Flow action menu does not open after clicked on the counter tile");
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Edit Rule"), "'Edit Rule' action does not visible.");

                //Test the 'Open Dialog' action type with size type 'SilverLabel'
                var tilePart4 = home.GetComponentByID<TilesPart>("58fcb673-6adc-45e3-bbdc-e3bbde9da373");
                // This part's tiles open form dialogs. Each dialog is read through a FormDialog
                // built on the home page after the spinner wait.
                tilePart4.SetTileTypes(new[] { TileType.TileCounter, TileType.TileCounter });
                tilePart4.TileControls[0].Click();
                // The wait before the dialog is given ten seconds, twice the initial page wait.
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                var formDialog = new FormDialog(home);
                var lbl = formDialog.GetComponentByID<SilverLabel>("722a9e6b-d767-489c-aacc-9a66fef6204b");
                var btn = formDialog.GetComponentByID<SilverButton>("cb7f3b2e-f3ef-4e36-bed6-597175b5edfa");
                // The label is identified by its id inside the dialog, and its text must match
                // exactly.
                FrameworkUnitTestAssertion.Assert(lbl.Text == "Selenium Label Test", "Label text does not matched. Expected is 'Selenium Label Test' and actual is '" + lbl.Text + "'");
                // The first dialog is closed before the second tile is clicked. A new FormDialog
                // is built for the dialog that the second click opens.
                formDialog.CloseFormDialog();

                //Test the 'Open Dialog' action type with size type 'MediumRectagle'
                tilePart4.TileControls[1].Click();
                // The second dialog holds three number boxes and a button. Their ids are fixed,
                // and the same ids are looked up again after the button click.
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                formDialog = new FormDialog(home);
                var intNumberBox = formDialog.GetComponentByID<SilverNumberBox>("c14d937a-f319-4855-a6af-6a934ac4542c");
                var decimalNumberBox = formDialog.GetComponentByID<SilverNumberBox>("b3bf40f4-03ad-4b3c-b98b-4a019c0e2ef0");
                var doubleNumberBox = formDialog.GetComponentByID<SilverNumberBox>("f436eaf9-c803-4244-afd2-d6c64ddb33a9");
                var button1 = formDialog.GetComponentByID<SilverButton>("19532f16-f58e-4f00-bd7f-9981a36df9f7");
                // Check for initialized values/ defaults
                FrameworkUnitTestAssertion.Assert(intNumberBox.ValueAsInt == 0, "IntNumberBox Expected 0 recieved " + intNumberBox.Text);
                // The decimal comparison ignores scale, so 0.00M equals 0M and a box reading "0"
                // passes.
                FrameworkUnitTestAssertion.Assert(decimalNumberBox.ValueAsDecimal == 0.00M, "DecimalNumberBox Expected 0.00 recieved " + decimalNumberBox.Text);
                // The double default is compared with == against 0.00, which is the same value as
                // 0.0.
                FrameworkUnitTestAssertion.Assert(doubleNumberBox.ValueAsDouble == 0.00, "DoubleNumberBox Expected 0.00 recieved " + doubleNumberBox.Text);
                // Setup test values
                intNumberBox.ValueAsInt = 80;
                // The three boxes get values of different numeric types, so each of ValueAsInt,
                // ValueAsDecimal and ValueAsDouble is written and later read back.
                decimalNumberBox.ValueAsDecimal = 9.99M;
                doubleNumberBox.ValueAsDouble = 87.33;
                //Click 'Fill Values'
                button1.Click();
                //Get updated values
                var label1 = formDialog.GetComponentByID<SilverLabel>("503310b7-931c-4a9c-ad75-ca2a857ebbb9");
                // The boxes are looked up again after the button click, and the assertions read
                // these new objects rather than the ones that were written to.
                var intNumberBox1 = formDialog.GetComponentByID<SilverNumberBox>("c14d937a-f319-4855-a6af-6a934ac4542c");
                var decimalNumberBox1 = formDialog.GetComponentByID<SilverNumberBox>("b3bf40f4-03ad-4b3c-b98b-4a019c0e2ef0");
                var doubleNumberBox1 = formDialog.GetComponentByID<SilverNumberBox>("f436eaf9-c803-4244-afd2-d6c64ddb33a9");
                //Assert fill values
                FrameworkUnitTestAssertion.Assert(intNumberBox1.ValueAsInt == 80, "IntNumberBoxAfterSubmit Expected 80 recieved " + intNumberBox1.Text);
                // 9.99M is compared as an exact decimal, so the value read back must be 9.99 with
                // no rounding to 10 or truncation to 9.9.
                FrameworkUnitTestAssertion.Assert(decimalNumberBox1.ValueAsDecimal == 9.99M, "DecimalNumberBoxAfterSubmit Expected 9.99 recieved " + decimalNumberBox1.Text);
                // The double is compared with ==, so the value read back must be exactly the
                // double 87.33.
                FrameworkUnitTestAssertion.Assert(doubleNumberBox1.ValueAsDouble == 87.33, "DoubleNumberBoxAfterSubmit Expected 87.33 recieved " + doubleNumberBox1.Text);
            });
        }
        /// <summary>
        /// Follows the same steps as the counter version, with list tiles. Here a spinner wait also
        /// follows the first click, before the viewer part is looked up again.
        /// </summary>
        [Test]
        public void PushDataToControlAndURLActionTypeWithTileList()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {

                // The page name selects the variant of the test page whose tiles are list tiles.
                var home = new HomePage(driver, "905ee4cd-b81a-11e8-9e89-902b34b80ee3", "TileListWithPushDataToControlsAndUrlActionTypes");
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                var reportViewerPart = home.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                var tilePart = home.GetComponentByID<TilesPart>("8d4974d7-f3af-488c-a3d8-d815f49d64c0");
                // Both tiles are typed as TileList, matching the two TileControls indexes clicked
                // below.
                tilePart.SetTileTypes(new[] { TileType.TileList, TileType.TileList });
                // The service's account ids are the expected contents of the account report, which
                // the second tile's click loads.
                var accounts = ((IBaseEntityService<Account>)AccountService.Instance).GetAll(UserContextHolder.GetCurrent());
                var allAccountsIds = accounts.Select(t => t.AccountID).ToArray();

                //test report selection bus and URL acction type tile - redirect is 'True'
                tilePart.TileControls[0].Click();
                // The spinner wait lets the pushed report finish loading before the viewer part is
                // looked up again.
                home.WaitUntilSpinnerGone();
                reportViewerPart = home.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");
                var expectedColumns = new[] { "Last Name", "Age", "Is Married" };
                reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumns, "Fail : RVSP : Report Columns not matching with expected column names after loading report by Report Selection Bus");
                var expectedColumnData = new[] { "False", "False", "True", "True", "False" };
                // Index 2 is the position of "Is Married" in the three expected columns. The five
                // values must match that column row by row.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Is Married", 2, expectedColumnData, "Fail : RVSP : Report Columns 'Is Married' values not matching with expected column names after loading report by Report Selection Bus");

                //test report selection bus and URL acction type tile - redirect is 'False'
                tilePart.TileControls[1].Click();
                // The second click replaces the custom data report in the same viewer part with
                // the account report.
                home.WaitUntilSpinnerGone();
                reportViewerPart = home.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");
                expectedColumns = new[] { "Account Id", "Email Address" };
                reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumns, "Fail : RVSP : Report Columns not matching with expected column names after loading report by Report Selection Bus");
                // The expected ids are sorted ascending, so the grid's "Account Id" column at
                // index 0 must list all of them in that order.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Account Id", 0, allAccountsIds.OrderBy(t => t).ToArray(), "Fail : RVSP : Report Columns 'Email Address' values not matching with expected column names after loading report by Report Selection Bus");

                //test the browser action type on tile list - redirect is 'True'
                var tilePart2 = home.GetComponentByID<TilesPart>("d6257cf0-159b-4ee4-858e-ff1156d0c318");
                // The browser-action part is typed as list tiles here, while the counter test used
                // counter tiles for the same part id.
                tilePart2.SetTileTypes(new[] { TileType.TileList, TileType.TileList });
                tilePart2.TileControls[0].Click();
                // The new window's URL is read through the page object returned by
                // SwitchToNextWindow.
                var newWindowPage = tilePart2.SwitchToNextWindow();
                var expectedUrl = "https://vendor-homepage.example/";
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(expectedUrl), "Url does not matched. Expected URL - '" + expectedUrl + "', Received URL - '" + newWindowPage.GetCurrentURL() + "'");
                // The window is closed and the driver switched back before the next tile is
                // clicked on the original page.
                newWindowPage.Close();
                tilePart2.SwitchBack();


                //test the browser action type on tile list  - redirect is 'False'
                tilePart2.TileControls[1].Click();
                // The same window handling is repeated for the second tile with the second
                // expected URL.
                newWindowPage = tilePart2.SwitchToNextWindow();
                expectedUrl = "https://www.facebook.com/";
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(expectedUrl), "Url does not matched. Expected URL - '" + expectedUrl + "', Received URL - '" + newWindowPage.GetCurrentURL() + "'");
                newWindowPage.Close();
                tilePart2.SwitchBack();
            });
        }
        /// <summary>
        /// The list-tile version of the action test. Instead of a counter element it checks the
        /// tile's list (size, font, colour, bullet and items), followed by the same flow, context
        /// menu and dialog steps.
        /// </summary>
        [Test]
        public void ActionTypeWithTileList()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // The same page id as the list push-data test, with a different page name.
                var home = new HomePage(driver, "905ee4cd-b81a-11e8-9e89-902b34b80ee3", "TileListPage");
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                var tilePart1 = home.GetComponentByID<TilesPart>("7504b577-a8eb-411a-b411-e7ba7183be22");
                // The styling checks read TileControls[0] through TileList, so the first type here
                // must be TileList.
                tilePart1.SetTileTypes(new[] { TileType.TileList, TileType.TileList });

                //assert data of first list tile
                tilePart1.TileControls[0].TileList.AssertBackgroundColor("rgba(255, 191, 191, 1)");

                //Test the tile title
                var expectedText = "This is the Tile Title Text";
                // The list tile's title is checked with the same expected text and style as the
                // counter tile's title.
                var actualText = tilePart1.TileControls[0].TileList.TileTitle.Text;
                FrameworkUnitTestAssertion.Assert(expectedText == actualText, "Fail: Tile title text does not matched. Expected is '" + expectedText + "' and actual is '" + actualText + "'.");
                //Tests the font size
                var size = tilePart1.TileControls[0].TileList.TileTitle.Size;
                // The size is compared as a string that includes its "px" unit.
                FrameworkUnitTestAssertion.Assert(size == "36px", "Fail: Tile title font size does not matched. Expected is '36px' and actual is '" + size + "'.");
                //Tests the font family
                var fontFamily = tilePart1.TileControls[0].TileList.TileTitle.FontFamily;
                FrameworkUnitTestAssertion.Assert(fontFamily == "Arial", "Fail: Tile title font family does not matched. Expected is 'Arial' and actual is '" + fontFamily + "'.");
                //Test the alignment
                var alignmemt = tilePart1.TileControls[0].TileList.TileTitle.Alignment;
                FrameworkUnitTestAssertion.Assert(alignmemt == "right", "Fail: Tile title alignment does not matched. Expected is 'right' and actual is '" + alignmemt + "'.");
                //Test the color
                tilePart1.TileControls[0].TileList.TileTitle.AssertColor("rgba(0, 0, 0, 1)");


                //Tests the font size
                size = tilePart1.TileControls[0].TileList.List.Size;
                // The list element is expected at 15px, smaller than the 20px of the content line
                // below.
                FrameworkUnitTestAssertion.Assert(size == "15px", "Fail: Tile list font size does not matched. Expected is '15px' and actual is '" + size + "'.");
                //Tests the font family
                fontFamily = tilePart1.TileControls[0].TileList.List.FontFamily;
                // The list font is matched with Contains, so a family list such as "Arial,
                // sans-serif" passes here, unlike the exact == checks used for the title and
                // content.
                FrameworkUnitTestAssertion.Assert(fontFamily.Contains("Arial"), "Fail: Tile list font family does not matched. Expected is 'Arial' and actual is '" + fontFamily + "'.");
                //Test the color
                tilePart1.TileControls[0].TileList.List.AssertColor("rgba(0, 0, 0, 1)");
                //Test the bullet style
                tilePart1.TileControls[0].TileList.List.IsBulletStyleMatched("•");
                //Assert list items
                tilePart1.TileControls[0].TileList.List.AssertListItem("Bullet", "Dash");

                //Test the content
                expectedText = "Last Line";
                // The content line below the list is checked with the same text and styling
                // expectations as in the counter test.
                actualText = tilePart1.TileControls[0].TileList.Content.Text;
                FrameworkUnitTestAssertion.Assert(expectedText == actualText, "Fail: Tile content text does not matched. Expected is '" + expectedText + "' and actual is '" + actualText + "'.");
                //Tests the font size
                size = tilePart1.TileControls[0].TileList.Content.Size;
                FrameworkUnitTestAssertion.Assert(size == "20px", "Fail: Tile content font size does not matched. Expected is '20px' and actual is '" + size + "'.");
                //Tests the font family
                fontFamily = tilePart1.TileControls[0].TileList.Content.FontFamily;
                FrameworkUnitTestAssertion.Assert(fontFamily == "Arial", "Fail: Tile content font family does not matched. Expected is 'Arial' and actual is '" + fontFamily + "'.");
                //Test the alignment
                alignmemt = tilePart1.TileControls[0].TileList.Content.Alignment;
                FrameworkUnitTestAssertion.Assert(alignmemt == "center", "Fail: Tile content alignment does not matched. Expected is 'center' and actual is '" + alignmemt + "'.");
                //Test the color
                tilePart1.TileControls[0].TileList.Content.AssertColor("rgba(191, 0, 0, 1)");

                // As in the counter test, the second part's two tiles navigate and need a
                // NavigateBack after each click.
                var tilePart2 = home.GetComponentByID<TilesPart>("38b4d644-dcb2-4a8f-9d42-b8ad41c1be22");
                tilePart2.SetTileTypes(new[] { TileType.TileList, TileType.TileList });

                //Test the 'Run Flow' action type
                tilePart2.TileControls[0].Click();
                // No spinner wait precedes this lookup; the Break Flow step below does wait before
                // its lookup.
                var reportViewer = home.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");
                // The Run Flow tile must reach the list page in the first folder, and the Break
                // Flow tile the list page with the other FolderId.
                var listPage1Url = Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=efed01ea-b460-11e5-892c-902b34cd2d01&pageName=List";
                FrameworkUnitTestAssertion.Assert(home.GetCurrentURL().Contains(listPage1Url), "Unable to naivgate afte click on the TileList: Expected URL - '" + listPage1Url + "', Received URL - '" + home.GetCurrentURL() + "'");
                // Going back restores the tile page so that tilePart2 can be looked up again for
                // the second tile.
                home.NavigateBack();


                //Test the 'Break Flow' action type
                tilePart2 = home.GetComponentByID<TilesPart>("38b4d644-dcb2-4a8f-9d42-b8ad41c1be22");
                // The part is retyped after the lookup, because a freshly looked-up TilesPart has
                // no tile types set.
                tilePart2.SetTileTypes(new[] { TileType.TileList, TileType.TileList });
                tilePart2.TileControls[1].Click();
                home.WaitUntilSpinnerGone();
                reportViewer = home.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");
                // The expected Break Flow URL, matched by substring against the current URL.
                var listPage2Url = Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=b1b932e6-9c5b-11e7-b72d-9cb6d0e06c46&pageName=List";
                FrameworkUnitTestAssertion.Assert(home.GetCurrentURL().Contains(listPage2Url), "Unable to naivgate afte click on the TileList: Expected URL - '" + listPage2Url + "', Received URL - '" + home.GetCurrentURL() + "'");
                home.NavigateBack();


                // This part's tiles open menus in place, so its two clicks run one after the other
                // without navigating.
                var tilePart3 = home.GetComponentByID<TilesPart>("c3ebe12f-a94d-4b8b-b6ba-a8ce46b2648c");
                tilePart3.SetTileTypes(new[] { TileType.TileList, TileType.TileList });

                //Test the 'Execute Business Rule' action type
                tilePart3.TileControls[0].Click();
                // The menu is built after the first tile's click and must show 'Run Flow'.
                var contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Flow action menu does not open after clicked on the TileList.");
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Run Flow"), "'Run Flow' action does not visible.");

                // Test the 'Edit Rule' action type
                tilePart3.TileControls[1].Click();
                // After the second tile's click, the menu must show 'Edit Rule'. A new ContextMenu
                // is built for it.
                contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Flow action menu does not open after clicked on the TileList.");
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Edit Rule"), "'Edit Rule' action does not visible.");

                //Test the 'Open Dialog' action type with size type 'SilverLabel'
                var tilePart4 = home.GetComponentByID<TilesPart>("58fcb673-6adc-45e3-bbdc-e3bbde9da373");
                // Both dialog-opening tiles are typed as list tiles, as are the other parts on
                // this page.
                tilePart4.SetTileTypes(new[] { TileType.TileList, TileType.TileList });
                tilePart4.TileControls[0].Click();
                // The ten-second spinner wait precedes building the FormDialog, so the dialog is
                // looked for after loading has finished.
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                // FormDialog is built from the home page and resolves the dialog's controls by id.
                var formDialog = new FormDialog(home);
                var lbl = formDialog.GetComponentByID<SilverLabel>("722a9e6b-d767-489c-aacc-9a66fef6204b");
                var btn = formDialog.GetComponentByID<SilverButton>("cb7f3b2e-f3ef-4e36-bed6-597175b5edfa");
                FrameworkUnitTestAssertion.Assert(lbl.Text == "Selenium Label Test", "Label text does not matched. Expected is 'Selenium Label Test' and actual is '" + lbl.Text + "'");
                formDialog.CloseFormDialog();

                //Test the 'Open Dialog' action type with size type 'MediumRectagle'
                tilePart4.TileControls[1].Click();
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                formDialog = new FormDialog(home);
                // The number box ids are the same as in the counter test, so both page variants
                // are expected to open the same dialog.
                var intNumberBox = formDialog.GetComponentByID<SilverNumberBox>("c14d937a-f319-4855-a6af-6a934ac4542c");
                var decimalNumberBox = formDialog.GetComponentByID<SilverNumberBox>("b3bf40f4-03ad-4b3c-b98b-4a019c0e2ef0");
                var doubleNumberBox = formDialog.GetComponentByID<SilverNumberBox>("f436eaf9-c803-4244-afd2-d6c64ddb33a9");
                // This button's click is what changes the boxes, which are then read back through
                // fresh lookups.
                var button1 = formDialog.GetComponentByID<SilverButton>("19532f16-f58e-4f00-bd7f-9981a36df9f7");
                // Check for initialized values/ defaults
                FrameworkUnitTestAssertion.Assert(intNumberBox.ValueAsInt == 0, "IntNumberBox Expected 0 recieved " + intNumberBox.Text);
                // The decimal default passes for any zero, because decimal equality ignores
                // trailing zeros in the scale.
                FrameworkUnitTestAssertion.Assert(decimalNumberBox.ValueAsDecimal == 0.00M, "DecimalNumberBox Expected 0.00 recieved " + decimalNumberBox.Text);
                FrameworkUnitTestAssertion.Assert(doubleNumberBox.ValueAsDouble == 0.00, "DoubleNumberBox Expected 0.00 recieved " + doubleNumberBox.Text);
                // Setup test values
                intNumberBox.ValueAsInt = 80;
                decimalNumberBox.ValueAsDecimal = 9.99M;
                doubleNumberBox.ValueAsDouble = 87.33;
                //Click 'Fill Values'
                button1.Click();
                //Get updated values
                var label1 = formDialog.GetComponentByID<SilverLabel>("503310b7-931c-4a9c-ad75-ca2a857ebbb9");
                // The boxes are fetched again by the same ids after the click, and the assertions
                // use these fresh objects.
                var intNumberBox1 = formDialog.GetComponentByID<SilverNumberBox>("c14d937a-f319-4855-a6af-6a934ac4542c");
                var decimalNumberBox1 = formDialog.GetComponentByID<SilverNumberBox>("b3bf40f4-03ad-4b3c-b98b-4a019c0e2ef0");
                var doubleNumberBox1 = formDialog.GetComponentByID<SilverNumberBox>("f436eaf9-c803-4244-afd2-d6c64ddb33a9");
                //Assert fill values
                FrameworkUnitTestAssertion.Assert(intNumberBox1.ValueAsInt == 80, "IntNumberBoxAfterSubmit Expected 80 recieved " + intNumberBox1.Text);
                // The decimal value read back must equal 9.99M exactly.
                FrameworkUnitTestAssertion.Assert(decimalNumberBox1.ValueAsDecimal == 9.99M, "DecimalNumberBoxAfterSubmit Expected 9.99 recieved " + decimalNumberBox1.Text);
                // The double value read back must compare equal to 87.33.
                FrameworkUnitTestAssertion.Assert(doubleNumberBox1.ValueAsDouble == 87.33, "DoubleNumberBoxAfterSubmit Expected 87.33 recieved " + doubleNumberBox1.Text);
            });
        }
        /// <summary>
        /// The double-list version of the push-data test. It uses the same part ids, report
        /// expectations and URLs as the counter and list versions.
        /// </summary>
        [Test]
        public void PushDataToControlAndURLActionTypeWithTileDoubleList()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {

                // The page name picks the variant whose tiles are double lists.
                var home = new HomePage(driver, "643efabd-bb1c-11e8-9e8b-902b34b80ee3", "TileDoubleListWithPushDataToControlsAndUrlActionTypes");
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //test report selection bus and URL acction type tile
                var reportViewerPart = home.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                // The same tile part id as in the other push-data tests, now read as double-list
                // tiles.
                var tilePart = home.GetComponentByID<TilesPart>("8d4974d7-f3af-488c-a3d8-d815f49d64c0");
                // Both entries are TileDoubleList, matching the two tiles clicked below.
                tilePart.SetTileTypes(new[] { TileType.TileDoubleList, TileType.TileDoubleList });
                // The accounts the service returns for the current user are the expected rows of
                // the account report.
                var accounts = ((IBaseEntityService<Account>)AccountService.Instance).GetAll(UserContextHolder.GetCurrent());
                var allAccountsIds = accounts.Select(t => t.AccountID).ToArray();
                //test report selection bus and URL acction type tile - redirect is 'True'
                tilePart.TileControls[0].Click();
                // The spinner wait comes before the viewer is looked up again.
                home.WaitUntilSpinnerGone();
                // A fresh lookup replaces the viewer part obtained before the click.
                reportViewerPart = home.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");
                var expectedColumns = new[] { "Last Name", "Age", "Is Married" };
                reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumns, "Fail : RVSP : Report Columns not matching with expected column names after loading report by Report Selection Bus");
                // One expected value per row of the "Is Married" column, in grid order.
                var expectedColumnData = new[] { "False", "False", "True", "True", "False" };
                // Index 2 is the position of "Is Married" in expectedColumns.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Is Married", 2, expectedColumnData, "Fail : RVSP : Report Columns 'Is Married' values not matching with expected column names after loading report by Report Selection Bus");

                //test report selection bus and URL acction type tile - redirect is 'False'
                tilePart.TileControls[1].Click();
                // After the second click, the viewer is expected to show the account report in
                // place of the custom data report.
                home.WaitUntilSpinnerGone();
                reportViewerPart = home.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");
                expectedColumns = new[] { "Account Id", "Email Address" };
                reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumns, "Fail : RVSP : Report Columns not matching with expected column names after loading report by Report Selection Bus");
                // Index 0 is "Account Id". The ids are sorted ascending before the comparison, so
                // the grid is expected in ascending id order.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Account Id", 0, allAccountsIds.OrderBy(t => t).ToArray(), "Fail : RVSP : Report Columns 'Email Address' values not matching with expected column names after loading report by Report Selection Bus");

                //test the browser action type tile double list - redirect is 'True'
                var tilePart2 = home.GetComponentByID<TilesPart>("d6257cf0-159b-4ee4-858e-ff1156d0c318");
                // The browser-action part's tiles are typed as double lists.
                tilePart2.SetTileTypes(new[] { TileType.TileDoubleList, TileType.TileDoubleList });
                tilePart2.TileControls[0].Click();
                // The new window is reached through SwitchToNextWindow before its URL is read.
                var newWindowPage = tilePart2.SwitchToNextWindow();
                var expectedUrl = "https://vendor-homepage.example/";
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(expectedUrl), "Url does not matched. Expected URL - '" + expectedUrl + "', Received URL - '" + newWindowPage.GetCurrentURL() + "'");
                // Closing the new window and then calling SwitchBack leaves the driver on the tile
                // page for the next click.
                newWindowPage.Close();
                tilePart2.SwitchBack();


                //test the browser action type tile double list - redirect is 'False'
                tilePart2.TileControls[1].Click();
                // The second tile repeats the window checks with its own expected URL.
                newWindowPage = tilePart2.SwitchToNextWindow();
                expectedUrl = "https://www.facebook.com/";
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(expectedUrl), "Url does not matched. Expected URL - '" + expectedUrl + "', Received URL - '" + newWindowPage.GetCurrentURL() + "'");
                newWindowPage.Close();
                tilePart2.SwitchBack();
            });
        }
        /// <summary>
        /// The double-list version of the action test. The first tile's title and list styling are
        /// checked, followed by the flow, context menu and dialog steps. It checks no content line,
        /// and the list has four items.
        /// </summary>
        [Test]
        public void ActionTypeWithTileDoubleList()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // The page name selects the double-list variant of the action page.
                var home = new HomePage(driver, "643efabd-bb1c-11e8-9e8b-902b34b80ee3", "TileDoubleListPage");
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The styling part uses the same id as in the other action tests.
                var tilePart1 = home.GetComponentByID<TilesPart>("7504b577-a8eb-411a-b411-e7ba7183be22");
                // The styling reads go through TileDoubleList, so the first entry must be
                // TileDoubleList.
                tilePart1.SetTileTypes(new[] { TileType.TileDoubleList, TileType.TileDoubleList });

                //assert data of first list tile
                tilePart1.TileControls[0].TileDoubleList.AssertBackgroundColor("rgba(255, 191, 191, 1)");

                //Test the tile title
                var expectedText = "This is the Tile Title Text";
                // The double-list tile's title is checked with the same text and styling as in the
                // other tile types.
                var actualText = tilePart1.TileControls[0].TileDoubleList.TileTitle.Text;
                FrameworkUnitTestAssertion.Assert(expectedText == actualText, "Fail: Tile title text does not matched. Expected is '" + expectedText + "' and actual is '" + actualText + "'.");
                //Tests the font size
                var size = tilePart1.TileControls[0].TileDoubleList.TileTitle.Size;
                FrameworkUnitTestAssertion.Assert(size == "36px", "Fail: Tile title font size does not matched. Expected is '36px' and actual is '" + size + "'.");
                //Tests the font family
                var fontFamily = tilePart1.TileControls[0].TileDoubleList.TileTitle.FontFamily;
                FrameworkUnitTestAssertion.Assert(fontFamily == "Arial", "Fail: Tile title font family does not matched. Expected is 'Arial' and actual is '" + fontFamily + "'.");
                //Test the alignment
                var alignmemt = tilePart1.TileControls[0].TileDoubleList.TileTitle.Alignment;
                FrameworkUnitTestAssertion.Assert(alignmemt == "right", "Fail: Tile title alignment does not matched. Expected is 'right' and actual is '" + alignmemt + "'.");
                //Test the color
                tilePart1.TileControls[0].TileDoubleList.TileTitle.AssertColor("rgba(0, 0, 0, 1)");


                //Tests the font size
                size = tilePart1.TileControls[0].TileDoubleList.List.Size;
                // The double list is expected at 15px, the same as the single list.
                FrameworkUnitTestAssertion.Assert(size == "15px", "Fail: Tile double list font size does not matched. Expected is '15px' and actual is '" + size + "'.");
                //Tests the font family
                fontFamily = tilePart1.TileControls[0].TileDoubleList.List.FontFamily;
                // The font is matched with Contains, so any family string that includes "Arial"
                // passes. The items asserted below are four entries instead of the single list's
                // two.
                FrameworkUnitTestAssertion.Assert(fontFamily.Contains("Arial"), "Fail: Tile double list font family does not matched. Expected is 'Arial' and actual is '" + fontFamily + "'.");
                //Test the color
                tilePart1.TileControls[0].TileDoubleList.List.AssertColor("rgba(0, 0, 0, 1)");
                //Test the bullet style
                tilePart1.TileControls[0].TileDoubleList.List.IsBulletStyleMatched("•");
                //Assert list items
                tilePart1.TileControls[0].TileDoubleList.List.AssertListItem("Bullet", "Dash", "Number", "None");

                // The flow part's tiles navigate when clicked. The first goes to the first
                // folder's list page.
                var tilePart2 = home.GetComponentByID<TilesPart>("38b4d644-dcb2-4a8f-9d42-b8ad41c1be22");
                // Both flow tiles are typed as double lists.
                tilePart2.SetTileTypes(new[] { TileType.TileDoubleList, TileType.TileDoubleList });

                //Test the 'Run Flow' action type
                tilePart2.TileControls[0].Click();
                // This version waits for the spinner after the Run Flow click before looking up
                // the viewer.
                home.WaitUntilSpinnerGone();
                var reportViewer = home.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");
                // The list page URL for the first folder, matched by substring against the current
                // URL.
                var listPage1Url = Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=efed01ea-b460-11e5-892c-902b34cd2d01&pageName=List";
                FrameworkUnitTestAssertion.Assert(home.GetCurrentURL().Contains(listPage1Url), "Unable to naivgate afte click on the TileDoubleList: Expected URL - '" + listPage1Url + "', Received URL - '" + home.GetCurrentURL() + "'");
                // Going back is needed before the Break Flow tile can be reached.
                home.NavigateBack();


                //Test the 'Break Flow' action type
                tilePart2 = home.GetComponentByID<TilesPart>("38b4d644-dcb2-4a8f-9d42-b8ad41c1be22");
                // After going back, the part is looked up again and retyped before TileControls[1]
                // is used.
                tilePart2.SetTileTypes(new[] { TileType.TileDoubleList, TileType.TileDoubleList });
                tilePart2.TileControls[1].Click();
                home.WaitUntilSpinnerGone();
                reportViewer = home.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");
                // The list page URL with the second FolderId, expected after the Break Flow click.
                var listPage2Url = Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=b1b932e6-9c5b-11e7-b72d-9cb6d0e06c46&pageName=List";
                FrameworkUnitTestAssertion.Assert(home.GetCurrentURL().Contains(listPage2Url), "Unable to naivgate afte click on the TileDoubleList: Expected URL - '" + listPage2Url + "', Received URL - '" + home.GetCurrentURL() + "'");
                home.NavigateBack();


                // The context menu part, clicked without any navigation between its two tiles.
                var tilePart3 = home.GetComponentByID<TilesPart>("c3ebe12f-a94d-4b8b-b6ba-a8ce46b2648c");
                tilePart3.SetTileTypes(new[] { TileType.TileDoubleList, TileType.TileDoubleList });

                //Test the 'Execute Business Rule' action type
                tilePart3.TileControls[0].Click();
                // The menu after the first click must offer 'Run Flow'.
                var contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Flow action menu does not open after clicked on the TileDoubleList.");
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Run Flow"), "'Run Flow' action does not visible.");

                // Test the 'Edit Rule' action type
                tilePart3.TileControls[1].Click();
                // The menu after the second click must offer 'Edit Rule'. It is read through a
                // newly built ContextMenu.
                contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Flow action menu does not open after clicked on the TileDoubleList.");
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Edit Rule"), "'Edit Rule' action does not visible.");

                //Test the 'Open Dialog' action type with size type 'SilverLabel'
                var tilePart4 = home.GetComponentByID<TilesPart>("58fcb673-6adc-45e3-bbdc-e3bbde9da373");
                // The dialog part's tiles are typed as double lists.
                tilePart4.SetTileTypes(new[] { TileType.TileDoubleList, TileType.TileDoubleList });
                tilePart4.TileControls[0].Click();
                // The spinner wait is given ten seconds before the dialog is read.
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                var formDialog = new FormDialog(home);
                var lbl = formDialog.GetComponentByID<SilverLabel>("722a9e6b-d767-489c-aacc-9a66fef6204b");
                var btn = formDialog.GetComponentByID<SilverButton>("cb7f3b2e-f3ef-4e36-bed6-597175b5edfa");
                FrameworkUnitTestAssertion.Assert(lbl.Text == "Selenium Label Test", "Label text does not matched. Expected is 'Selenium Label Test' and actual is '" + lbl.Text + "'");
                formDialog.CloseFormDialog();

                //Test the 'Open Dialog' action type with size type 'MediumRectagle'
                tilePart4.TileControls[1].Click();
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                // A new FormDialog is built for the second dialog, after the first was closed.
                formDialog = new FormDialog(home);
                var intNumberBox = formDialog.GetComponentByID<SilverNumberBox>("c14d937a-f319-4855-a6af-6a934ac4542c");
                var decimalNumberBox = formDialog.GetComponentByID<SilverNumberBox>("b3bf40f4-03ad-4b3c-b98b-4a019c0e2ef0");
                var doubleNumberBox = formDialog.GetComponentByID<SilverNumberBox>("f436eaf9-c803-4244-afd2-d6c64ddb33a9");
                var button1 = formDialog.GetComponentByID<SilverButton>("19532f16-f58e-4f00-bd7f-9981a36df9f7");
                // Check for initialized values/ defaults
                FrameworkUnitTestAssertion.Assert(intNumberBox.ValueAsInt == 0, "IntNumberBox Expected 0 recieved " + intNumberBox.Text);
                // The decimal default compares equal to 0.00M for any zero value, whatever its
                // number of decimal places.
                FrameworkUnitTestAssertion.Assert(decimalNumberBox.ValueAsDecimal == 0.00M, "DecimalNumberBox Expected 0.00 recieved " + decimalNumberBox.Text);
                FrameworkUnitTestAssertion.Assert(doubleNumberBox.ValueAsDouble == 0.00, "DoubleNumberBox Expected 0.00 recieved " + doubleNumberBox.Text);
                // Setup test values
                intNumberBox.ValueAsInt = 80;
                decimalNumberBox.ValueAsDecimal = 9.99M;
                doubleNumberBox.ValueAsDouble = 87.33;
                //Click 'Fill Values'
                button1.Click();
                //Get updated values
                var label1 = formDialog.GetComponentByID<SilverLabel>("503310b7-931c-4a9c-ad75-ca2a857ebbb9");
                // The boxes are fetched again after the button click, and the checks use these new
                // objects.
                var intNumberBox1 = formDialog.GetComponentByID<SilverNumberBox>("c14d937a-f319-4855-a6af-6a934ac4542c");
                var decimalNumberBox1 = formDialog.GetComponentByID<SilverNumberBox>("b3bf40f4-03ad-4b3c-b98b-4a019c0e2ef0");
                var doubleNumberBox1 = formDialog.GetComponentByID<SilverNumberBox>("f436eaf9-c803-4244-afd2-d6c64ddb33a9");
                //Assert fill values
                FrameworkUnitTestAssertion.Assert(intNumberBox1.ValueAsInt == 80, "IntNumberBoxAfterSubmit Expected 80 recieved " + intNumberBox1.Text);
                // The decimal read back must equal 9.99M, and the next line compares the double
                // exactly with 87.33.
                FrameworkUnitTestAssertion.Assert(decimalNumberBox1.ValueAsDecimal == 9.99M, "DecimalNumberBoxAfterSubmit Expected 9.99 recieved " + decimalNumberBox1.Text);
                FrameworkUnitTestAssertion.Assert(doubleNumberBox1.ValueAsDouble == 87.33, "DoubleNumberBoxAfterSubmit Expected 87.33 recieved " + doubleNumberBox1.Text);


            });
        }
        /// <summary>
        /// The HTML-text version of the push-data test, with the same part ids, report expectations
        /// and URLs as the other push-data tests.
        /// </summary>
        [Test]
        public void PushDataToControlAndURLActionTypeWithTileHTMLText()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {

                // The page name selects the variant whose tiles are HTML text.
                var home = new HomePage(driver, "3e4b2e63-bb21-11e8-9e8b-902b34b80ee3", "TileHTMLTextWithPushDataToControlsAndUrlActionTypes");
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                //test report selection bus and URL acction type tile
                var reportViewerPart = home.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                // The tile part whose clicks push data into the viewer part looked up just above.
                var tilePart = home.GetComponentByID<TilesPart>("8d4974d7-f3af-488c-a3d8-d815f49d64c0");
                // Both tiles are typed as TileHTMLText.
                tilePart.SetTileTypes(new[] { TileType.TileHTMLText, TileType.TileHTMLText });
                // The service's account ids are the expected contents of the account report.
                var accounts = ((IBaseEntityService<Account>)AccountService.Instance).GetAll(UserContextHolder.GetCurrent());
                var allAccountsIds = accounts.Select(t => t.AccountID).ToArray();
                //test report selection bus and URL acction type tile - redirect is 'True'
                tilePart.TileControls[0].Click();
                // The spinner wait precedes the viewer's fresh lookup.
                home.WaitUntilSpinnerGone();
                reportViewerPart = home.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");
                var expectedColumns = new[] { "Last Name", "Age", "Is Married" };
                reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumns, "Fail : RVSP : Report Columns not matching with expected column names after loading report by Report Selection Bus");
                // The five expected values of the "Is Married" column, which sits at index 2 of
                // the expected columns.
                var expectedColumnData = new[] { "False", "False", "True", "True", "False" };
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Is Married", 2, expectedColumnData, "Fail : RVSP : Report Columns 'Is Married' values not matching with expected column names after loading report by Report Selection Bus");

                //test report selection bus and URL acction type tile - redirect is 'False'
                tilePart.TileControls[1].Click();
                // The second click is followed by the same spinner wait before the viewer is read
                // again.
                home.WaitUntilSpinnerGone();
                reportViewerPart = home.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");
                expectedColumns = new[] { "Account Id", "Email Address" };
                reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumns, "Fail : RVSP : Report Columns not matching with expected column names after loading report by Report Selection Bus");
                // The sorted service ids are compared with the grid's "Account Id" column at index
                // 0.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Account Id", 0, allAccountsIds.OrderBy(t => t).ToArray(), "Fail : RVSP : Report Columns 'Email Address' values not matching with expected column names after loading report by Report Selection Bus");

                //test the browser action type tile HTML text - redirect is 'True'
                var tilePart2 = home.GetComponentByID<TilesPart>("d6257cf0-159b-4ee4-858e-ff1156d0c318");
                // The browser-action part is typed as HTML text tiles.
                tilePart2.SetTileTypes(new[] { TileType.TileHTMLText, TileType.TileHTMLText });
                tilePart2.TileControls[0].Click();
                // The newly opened window's page object is used only to read its URL.
                var newWindowPage = tilePart2.SwitchToNextWindow();
                var expectedUrl = "https://vendor-homepage.example/";
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(expectedUrl), "Url does not matched. Expected URL - '" + expectedUrl + "', Received URL - '" + newWindowPage.GetCurrentURL() + "'");
                // The window is closed and the driver is switched back so that the second tile can
                // be clicked on the original page.
                newWindowPage.Close();
                tilePart2.SwitchBack();


                //test the browser action type tile HTML text - redirect is 'False'
                tilePart2.TileControls[1].Click();
                // The second tile's window is reached and checked the same way, with the second
                // expected URL.
                newWindowPage = tilePart2.SwitchToNextWindow();
                expectedUrl = "https://www.facebook.com/";
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(expectedUrl), "Url does not matched. Expected URL - '" + expectedUrl + "', Received URL - '" + newWindowPage.GetCurrentURL() + "'");
                newWindowPage.Close();
                tilePart2.SwitchBack();
            });
        }
        /// <summary>
        /// The HTML-text version of the action test. The first tile's text and inline formatting
        /// are checked instead of separate title and counter elements, followed by the flow,
        /// context menu and dialog steps.
        /// </summary>
        [Test]
        public void ActionTypeWithTileHTMLText()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // The page name selects the HTML-text variant of the action page.
                var home = new HomePage(driver, "3e4b2e63-bb21-11e8-9e8b-902b34b80ee3", "TileHTMLTextPage");
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The styling part uses the same id as in the other action tests.
                var tilePart1 = home.GetComponentByID<TilesPart>("7504b577-a8eb-411a-b411-e7ba7183be22");
                // The reads below go through TileHTMLText, so the first entry must be
                // TileHTMLText.
                tilePart1.SetTileTypes(new[] { TileType.TileHTMLText, TileType.TileHTMLText });

                //assert data of first HTML text tile
                tilePart1.TileControls[0].TileHTMLText.AssertBackgroundColor("rgba(255, 191, 191, 1)");

                //Test the html text
                var expectedText = "This is HtmlText At Middle";
                // The tile's text is read as plain text, without its markup.
                var actualText = tilePart1.TileControls[0].TileHTMLText.Text;
                // The text must match exactly. The same string is then handed to the formatting
                // checks to pick out the run they examine.
                FrameworkUnitTestAssertion.Assert(actualText == expectedText, "Fail: Html text value does not matched. Expected is '" + expectedText + "' and actual is '" + actualText + "'");
                //Test for html texts
                FrameworkUnitTestAssertion.Assert(tilePart1.TileControls[0].TileHTMLText.HasBold(expectedText), "Fail: Html text not in bold.");
                // Each formatting check is given the text as well as the property, so bold, italic
                // and underline are all checked on the same run.
                FrameworkUnitTestAssertion.Assert(tilePart1.TileControls[0].TileHTMLText.HasItalic(expectedText), "Fail: Html text not in italic.");
                // The underline check uses the same text as the bold and italic checks.
                FrameworkUnitTestAssertion.Assert(tilePart1.TileControls[0].TileHTMLText.HasUnderline(expectedText), "Fail: Html text not having underline.");
                // The colour is given in hex form here, unlike the rgba strings used in the other
                // style checks, and is passed to HasColor as written.
                FrameworkUnitTestAssertion.Assert(tilePart1.TileControls[0].TileHTMLText.HasColor(expectedText, "#008000"), "Fail: Html text not in '#008000' color.");


                // The flow part's two tiles are typed as HTML text before clicking.
                var tilePart2 = home.GetComponentByID<TilesPart>("38b4d644-dcb2-4a8f-9d42-b8ad41c1be22");
                tilePart2.SetTileTypes(new[] { TileType.TileHTMLText, TileType.TileHTMLText });

                //Test the 'Run Flow' action type
                tilePart2.TileControls[0].Click();
                // The viewer is looked up right after the Run Flow click, on the page the click
                // navigated to.
                var reportViewer = home.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");
                // The first folder's list page URL is expected after the Run Flow click.
                var listPage1Url = Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=efed01ea-b460-11e5-892c-902b34cd2d01&pageName=List";
                FrameworkUnitTestAssertion.Assert(home.GetCurrentURL().Contains(listPage1Url), "Unable to naivgate afte click on the TileHTMLText : Expected URL - '" + listPage1Url + "', Received URL - '" + home.GetCurrentURL() + "'");
                home.NavigateBack();


                //Test the 'Break Flow' action type
                tilePart2 = home.GetComponentByID<TilesPart>("38b4d644-dcb2-4a8f-9d42-b8ad41c1be22");
                // After NavigateBack, the tile part is looked up again and retyped before the
                // second tile is clicked.
                tilePart2.SetTileTypes(new[] { TileType.TileHTMLText, TileType.TileHTMLText });
                tilePart2.TileControls[1].Click();
                home.WaitUntilSpinnerGone();
                reportViewer = home.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");
                // The second folder's list page URL is expected after the Break Flow click.
                var listPage2Url = Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=b1b932e6-9c5b-11e7-b72d-9cb6d0e06c46&pageName=List";
                FrameworkUnitTestAssertion.Assert(home.GetCurrentURL().Contains(listPage2Url), "Unable to naivgate afte click on the TileHTMLText : Expected URL - '" + listPage2Url + "', Received URL - '" + home.GetCurrentURL() + "'");
                home.NavigateBack();


                // The context menu part, whose tiles open menus without navigating.
                var tilePart3 = home.GetComponentByID<TilesPart>("c3ebe12f-a94d-4b8b-b6ba-a8ce46b2648c");
                tilePart3.SetTileTypes(new[] { TileType.TileHTMLText, TileType.TileHTMLText });

                //Test the 'Execute Business Rule' action type
                tilePart3.TileControls[0].Click();
                // The first click must open a menu that offers 'Run Flow'.
                var contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Flow action menu does not open after clicked on the TileHTMLText.");
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Run Flow"), "'Run Flow' action does not visible.");

                // Test the 'Edit Rule' action type
                tilePart3.TileControls[1].Click();
                // The second click must open a menu that offers 'Edit Rule'.
                contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Flow action menu does not open after clicked on the TileHTMLText.");
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Edit Rule"), "'Edit Rule' action does not visible.");

                //Test the 'Open Dialog' action type with size type 'SilverLabel'
                var tilePart4 = home.GetComponentByID<TilesPart>("58fcb673-6adc-45e3-bbdc-e3bbde9da373");
                // The dialog part's tiles are typed as HTML text.
                tilePart4.SetTileTypes(new[] { TileType.TileHTMLText, TileType.TileHTMLText });
                tilePart4.TileControls[0].Click();
                // The spinner wait runs before the dialog's controls are looked up.
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                var formDialog = new FormDialog(home);
                var lbl = formDialog.GetComponentByID<SilverLabel>("722a9e6b-d767-489c-aacc-9a66fef6204b");
                var btn = formDialog.GetComponentByID<SilverButton>("cb7f3b2e-f3ef-4e36-bed6-597175b5edfa");
                FrameworkUnitTestAssertion.Assert(lbl.Text == "Selenium Label Test", "Label text does not matched. Expected is 'Selenium Label Test' and actual is '" + lbl.Text + "'");
                formDialog.CloseFormDialog();

                //Test the 'Open Dialog' action type with size type 'MediumRectagle'
                tilePart4.TileControls[1].Click();
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                // A new FormDialog reads the number-box dialog that the second tile opened.
                formDialog = new FormDialog(home);
                var intNumberBox = formDialog.GetComponentByID<SilverNumberBox>("c14d937a-f319-4855-a6af-6a934ac4542c");
                var decimalNumberBox = formDialog.GetComponentByID<SilverNumberBox>("b3bf40f4-03ad-4b3c-b98b-4a019c0e2ef0");
                var doubleNumberBox = formDialog.GetComponentByID<SilverNumberBox>("f436eaf9-c803-4244-afd2-d6c64ddb33a9");
                var button1 = formDialog.GetComponentByID<SilverButton>("19532f16-f58e-4f00-bd7f-9981a36df9f7");
                // Check for initialized values/ defaults
                FrameworkUnitTestAssertion.Assert(intNumberBox.ValueAsInt == 0, "IntNumberBox Expected 0 recieved " + intNumberBox.Text);
                // A decimal reading of 0 or 0.00 passes this check, because decimal equality
                // ignores scale.
                FrameworkUnitTestAssertion.Assert(decimalNumberBox.ValueAsDecimal == 0.00M, "DecimalNumberBox Expected 0.00 recieved " + decimalNumberBox.Text);
                FrameworkUnitTestAssertion.Assert(doubleNumberBox.ValueAsDouble == 0.00, "DoubleNumberBox Expected 0.00 recieved " + doubleNumberBox.Text);
                // Setup test values
                intNumberBox.ValueAsInt = 80;
                decimalNumberBox.ValueAsDecimal = 9.99M;
                doubleNumberBox.ValueAsDouble = 87.33;
                //Click 'Fill Values'
                button1.Click();
                //Get updated values
                var label1 = formDialog.GetComponentByID<SilverLabel>("503310b7-931c-4a9c-ad75-ca2a857ebbb9");
                // The number boxes are looked up again after the button click.
                var intNumberBox1 = formDialog.GetComponentByID<SilverNumberBox>("c14d937a-f319-4855-a6af-6a934ac4542c");
                var decimalNumberBox1 = formDialog.GetComponentByID<SilverNumberBox>("b3bf40f4-03ad-4b3c-b98b-4a019c0e2ef0");
                var doubleNumberBox1 = formDialog.GetComponentByID<SilverNumberBox>("f436eaf9-c803-4244-afd2-d6c64ddb33a9");
                //Assert fill values
                FrameworkUnitTestAssertion.Assert(intNumberBox1.ValueAsInt == 80, "IntNumberBoxAfterSubmit Expected 80 recieved " + intNumberBox1.Text);
                // The decimal value read back is compared exactly with 9.99M, and the next line
                // compares the double with 87.33.
                FrameworkUnitTestAssertion.Assert(decimalNumberBox1.ValueAsDecimal == 9.99M, "DecimalNumberBoxAfterSubmit Expected 9.99 recieved " + decimalNumberBox1.Text);
                FrameworkUnitTestAssertion.Assert(doubleNumberBox1.ValueAsDouble == 87.33, "DoubleNumberBoxAfterSubmit Expected 87.33 recieved " + doubleNumberBox1.Text);
            });
        }
        /// <summary>
        /// Checks a tile part whose label text follows the report shown in the viewer part and the
        /// row selected in its grid. The tiles are clicked in the order 1 then 0, so the labels are
        /// first checked while the account report is shown and only afterwards with the custom data
        /// report. Swapping the clicks would skip that first state. The updated part's tiles, and a
        /// second part's tiles, then open URLs in new windows.
        /// </summary>
        [Test]
        public void SelectionBusAndURLActionTypeWithTileLabel()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // The page name selects the label-tile variant of the push-data page.
                var home = new HomePage(driver, "2322af07-bffd-11e8-9e8d-902b34b80ee3", "TileLabelWithPushDataToControlsAndUrlActionTypes");
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The service's account ids are fetched before any click and used as the expected
                // rows of the account report.
                var accounts = ((IBaseEntityService<Account>)AccountService.Instance).GetAll(UserContextHolder.GetCurrent());
                var allAccountsIds = accounts.Select(t => t.AccountID).ToArray();
                //test report selection bus and URL acction type tile
                var tilePart = home.GetComponentByID<TilesPart>("8d4974d7-f3af-488c-a3d8-d815f49d64c0");
                // Both tiles of the pushing part are typed as labels.
                tilePart.SetTileTypes(new[] { TileType.TileLabel, TileType.TileLabel });

                //test report selection bus and URL acction type tile - redirect is 'False'
                tilePart.TileControls[1].Click();
                // The spinner wait comes before the viewer lookup, which is placed after the click
                // so that it sees the account report.
                home.WaitUntilSpinnerGone();
                //get updated report viewer part
                var reportViewerPart = home.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                // Grid mode is set before the load checks and the column assertions.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Account report viewer part does not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Grid view of Account report viewer does not loaded.");
                // Index 0 in the next assertion refers to "Account Id" in this array.
                var expectedColumns = new[] { "Account Id", "Email Address" };
                reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumns, "Fail : RVSP : Report Columns not matching with expected column names after loading report by Report Selection Bus");
                // The expected ids are sorted ascending, so the grid must list them in that order.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Account Id", 0, allAccountsIds.OrderBy(t => t).ToArray(), "Fail : RVSP : Report Columns 'Email Address' values not matching with expected column names after loading report by Report Selection Bus");

                //get the tile part control which need to update using report selection bus
                var tilePartWhichNeedToBeUpdated = home.GetComponentByID<TilesPart>("ba669386-33b1-42b5-97fc-8c92624ae23b");
                // The part whose labels react to the viewer's report is typed as labels. It is
                // looked up here, after the first click, so it reflects the state the account
                // report produced.
                tilePartWhichNeedToBeUpdated.SetTileTypes(new[] { TileType.TileLabel, TileType.TileLabel });
                //validate expected values
                var actualText = tilePartWhichNeedToBeUpdated.TileControls[0].TileLabel.Text;
                // With the account report shown, the first label is expected to read "is married"
                // alone.
                FrameworkUnitTestAssertion.Assert(actualText == "is married", "Fail: Tilespart with tile type Label should have text 'is married' as respected report is not available.");
                actualText = tilePartWhichNeedToBeUpdated.TileControls[1].TileLabel.Text;
                // The second label is expected to be empty while the account report is shown.
                FrameworkUnitTestAssertion.Assert(actualText == "", "Fail: Tilespart with tile type Label should be empty as respected report is not available.");

                //test report selection bus and URL acction type tile - redirect is 'True'
                tilePart.TileControls[0].Click();
                // The spinner wait before the viewer is read again, after the tile that loads the
                // custom data report.
                home.WaitUntilSpinnerGone();
                //get updated report viewer part
                reportViewerPart = home.GetComponentByID<ReportViewerPart>("511b36fc-ace4-4b37-bbb3-0915c0ddbf3e");
                // Grid mode is set before reading the custom data report, which the later
                // SelectRowById call also acts on.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Custom data report viewer part does not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Grid view of custom data report viewer does not loaded.");
                // This three-column list is kept separate from expectedColumns, which still holds
                // the account report's columns.
                var expectedColumns1 = new[] { "Last Name", "Age", "Is Married" };
                reportViewerPart.ReportViewer.GridView.AssertExpectedColumnNames(expectedColumns1, "Fail : RVSP : Report Columns not matching with expected column names after loading report by Report Selection Bus");
                var expectedColumnData = new[] { "False", "False", "True", "True", "False" };
                // Index 2 is the position of "Is Married" in expectedColumns1.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Is Married", 2, expectedColumnData, "Fail : RVSP : Report Columns 'Is Married' values not matching with expected column names after loading report by Report Selection Bus");
                //validate the tilepart to update
                tilePartWhichNeedToBeUpdated = home.GetComponentByID<TilesPart>("ba669386-33b1-42b5-97fc-8c92624ae23b");
                // The label part is looked up again and retyped, so its texts are read after the
                // custom data report has loaded.
                tilePartWhichNeedToBeUpdated.SetTileTypes(new[] { TileType.TileLabel, TileType.TileLabel });
                actualText = tilePartWhichNeedToBeUpdated.TileControls[0].TileLabel.Text;
                // The first label now has a value in front of "is married", taken from the
                // report's current selection.
                FrameworkUnitTestAssertion.Assert(actualText == "Mane is married", "Fail: Tilespart does not update via selection bus. Expected value is 'Mane is married' and actual is '" + actualText + "'.");
                actualText = tilePartWhichNeedToBeUpdated.TileControls[1].TileLabel.Text;
                // The second label now shows "False" instead of being empty.
                FrameworkUnitTestAssertion.Assert(actualText == "False", "Fail: Tilespart does not update via selection bus. Expected value is 'False' and actual is '" + actualText + "'.");
                //update the report selection
                reportViewerPart.ReportViewer.GridView.SelectRowById("2");
                //get updated tile part
                tilePartWhichNeedToBeUpdated = home.GetComponentByID<TilesPart>("ba669386-33b1-42b5-97fc-8c92624ae23b");
                // After a different row is selected, the label part is looked up again so its
                // texts reflect that row.
                tilePartWhichNeedToBeUpdated.SetTileTypes(new[] { TileType.TileLabel, TileType.TileLabel });
                //validate the tilepart to update
                actualText = tilePartWhichNeedToBeUpdated.TileControls[0].TileLabel.Text;
                // Both label texts are expected to change to the values that go with row "2".
                FrameworkUnitTestAssertion.Assert(actualText == "Raut is married", "Fail: Tilespart does not update via selection bus. Expected value is 'Raut is married' and actual is '" + actualText + "'.");
                actualText = tilePartWhichNeedToBeUpdated.TileControls[1].TileLabel.Text;
                // The second label changes from "False" to "True" with the new selection.
                FrameworkUnitTestAssertion.Assert(actualText == "True", "Fail: Tilespart does not update via selection bus. Expected value is 'True' and actual is '" + actualText + "'.");

                //test the browser action type on tile label - redirect is 'True'
                tilePartWhichNeedToBeUpdated.TileControls[0].Click();
                // The label part's tiles also carry browser actions. Their windows are checked
                // against the same two URLs as the second part below.
                var newWindowPage = tilePartWhichNeedToBeUpdated.SwitchToNextWindow();
                var expectedUrl = "https://vendor-homepage.example/";
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(expectedUrl), "Url does not matched. Expected URL - '" + expectedUrl + "', Received URL - '" + newWindowPage.GetCurrentURL() + "'");
                // The window is closed before SwitchBack, so the driver returns to the portal page
                // before the second label tile is clicked.
                newWindowPage.Close();
                tilePartWhichNeedToBeUpdated.SwitchBack();


                //test the browser action type on tile label  - redirect is 'False'
                tilePartWhichNeedToBeUpdated.TileControls[1].Click();
                // The second label tile's window is reached and checked in the same way.
                newWindowPage = tilePartWhichNeedToBeUpdated.SwitchToNextWindow();
                expectedUrl = "https://www.facebook.com/";
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(expectedUrl), "Url does not matched. Expected URL - '" + expectedUrl + "', Received URL - '" + newWindowPage.GetCurrentURL() + "'");
                newWindowPage.Close();
                tilePartWhichNeedToBeUpdated.SwitchBack();

                //test browser action type - With 'Load URL In'- {Current Window}
                var tilePart2 = home.GetComponentByID<TilesPart>("d6257cf0-159b-4ee4-858e-ff1156d0c318");
                // The second browser-action part is typed as labels before its tiles are clicked.
                tilePart2.SetTileTypes(new[] { TileType.TileLabel, TileType.TileLabel });

                //test the browser action type on tile label - redirect is 'True'
                tilePart2.TileControls[0].Click();
                // This part's first tile is expected to open the first URL in a window that
                // SwitchToNextWindow reaches.
                newWindowPage = tilePart2.SwitchToNextWindow();
                expectedUrl = "https://vendor-homepage.example/";
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(expectedUrl), "Url does not matched. Expected URL - '" + expectedUrl + "', Received URL - '" + newWindowPage.GetCurrentURL() + "'");
                newWindowPage.Close();
                tilePart2.SwitchBack();


                //test the browser action type on tile label  - redirect is 'False'
                tilePart2.TileControls[1].Click();
                // The second tile repeats the window checks with the second expected URL.
                newWindowPage = tilePart2.SwitchToNextWindow();
                expectedUrl = "https://www.facebook.com/";
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(expectedUrl), "Url does not matched. Expected URL - '" + expectedUrl + "', Received URL - '" + newWindowPage.GetCurrentURL() + "'");
                newWindowPage.Close();
                tilePart2.SwitchBack();
            });
        }
        /// <summary>
        /// The label-tile version of the action test. The label's text, font, alignment and colour
        /// are checked, followed by the flow, context menu and dialog steps.
        /// </summary>
        [Test]
        public void ActionTypeWithTileLabel()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // The page name selects the label variant of the action page.
                var home = new HomePage(driver, "2322af07-bffd-11e8-9e8d-902b34b80ee3", "TileLabelPage");
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The styling part uses the same id as in the other action tests.
                var tilePart1 = home.GetComponentByID<TilesPart>("7504b577-a8eb-411a-b411-e7ba7183be22");
                tilePart1.SetTileTypes(new[] { TileType.TileLabel, TileType.TileLabel });

                //assert data of first label tile
                tilePart1.TileControls[0].TileLabel.AssertBackgroundColor("rgba(255, 191, 191, 1)");
                // The label text is compared with == against this string.
                var expectedText = "This is the tile label tile part text";
                var actualText = tilePart1.TileControls[0].TileLabel.Text;
                FrameworkUnitTestAssertion.Assert(expectedText == actualText, "Fail: Tile label text does not matched. Expected is '" + expectedText + "' and actual is '" + actualText + "'.");
                //Tests the font size
                var size = tilePart1.TileControls[0].TileLabel.Style.Size;
                // Size and font are read through TileLabel.Style, not directly from the label, as
                // the title and counter elements do in the other tests.
                FrameworkUnitTestAssertion.Assert(size == "20px", "Fail: Tile label font size does not matched. Expected is '20px' and actual is '" + size + "'.");
                //Tests the font family
                var fontFamily = tilePart1.TileControls[0].TileLabel.Style.FontFamily;
                // The expected family includes literal double quotes, so a value of Times New
                // Roman without the quotes would fail this comparison.
                FrameworkUnitTestAssertion.Assert(fontFamily == "\"Times New Roman\"", "Fail: Tile label font family does not matched. Expected is 'Times New Roman' and actual is '" + fontFamily + "'.");
                //Test the alignment
                var alignmemt = tilePart1.TileControls[0].TileLabel.VerticalAlignment;
                // The label's alignment is read as two flex values: vertical "center" and
                // horizontal "flex-end".
                FrameworkUnitTestAssertion.Assert(alignmemt == "center", "Fail: Tile label alignment does not matched. Expected is 'center' and actual is '" + alignmemt + "'.");
                alignmemt = tilePart1.TileControls[0].TileLabel.HorizontalAlignment;
                // The horizontal alignment must be "flex-end".
                FrameworkUnitTestAssertion.Assert(alignmemt == "flex-end", "Fail: Tile label alignment does not matched. Expected is 'flex-end' and actual is '" + alignmemt + "'.");
                //Test the color
                tilePart1.TileControls[0].TileLabel.Style.AssertColor("rgba(255, 0, 0, 1)");

                // The first tile of this part navigates to the first folder's list page and is
                // checked in the same way as the Run Flow tiles in the other tests.
                var tilePart2 = home.GetComponentByID<TilesPart>("38b4d644-dcb2-4a8f-9d42-b8ad41c1be22");
                tilePart2.SetTileTypes(new[] { TileType.TileLabel, TileType.TileLabel });
                // The viewer lookup follows the click directly, with no spinner wait in between.
                tilePart2.TileControls[0].Click();
                // The viewer is looked up on the list page the click reached.
                var reportViewer = home.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");
                // The URL is matched by substring, so extra parameters after pageName=List still
                // pass.
                var listPage1Url = Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=efed01ea-b460-11e5-892c-902b34cd2d01&pageName=List";
                FrameworkUnitTestAssertion.Assert(home.GetCurrentURL().Contains(listPage1Url), "Unable to naivgate after click on the tile label : Expected URL - '" + listPage1Url + "', Received URL - '" + home.GetCurrentURL() + "'");
                // Going back restores the tile page before the second tile is used.
                home.NavigateBack();


                //Test the 'Break Flow' action type
                tilePart2 = home.GetComponentByID<TilesPart>("38b4d644-dcb2-4a8f-9d42-b8ad41c1be22");
                // After going back, the part is looked up again and retyped before TileControls[1]
                // is clicked.
                tilePart2.SetTileTypes(new[] { TileType.TileLabel, TileType.TileLabel });
                tilePart2.TileControls[1].Click();
                home.WaitUntilSpinnerGone();
                reportViewer = home.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");
                // The Break Flow tile must reach the list page with the second FolderId.
                var listPage2Url = Helpers.GetBaseUrl() + "/Primary/StudioH/?FolderId=b1b932e6-9c5b-11e7-b72d-9cb6d0e06c46&pageName=List";
                FrameworkUnitTestAssertion.Assert(home.GetCurrentURL().Contains(listPage2Url), "Unable to naivgate after click on the tile label : Expected URL - '" + listPage2Url + "', Received URL - '" + home.GetCurrentURL() + "'");
                home.NavigateBack();


                // The context menu part, whose tiles open menus without navigating.
                var tilePart3 = home.GetComponentByID<TilesPart>("c3ebe12f-a94d-4b8b-b6ba-a8ce46b2648c");
                tilePart3.SetTileTypes(new[] { TileType.TileLabel, TileType.TileLabel });

                //Test the 'Execute Business Rule' action type
                tilePart3.TileControls[0].Click();
                // The first click must open a menu offering 'Run Flow'.
                var contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Flow action menu does not open after clicked on the tile label");
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Run Flow"), "'Run Flow' action does not visible.");


                // Test the 'Edit Rule' action type
                tilePart3.TileControls[1].Click();
                // The second click must open a menu offering 'Edit Rule'.
                contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Flow action menu does not open after clicked on the tile label");
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Edit Rule"), "'Edit Rule' action does not visible.");

                //Test the 'Open Dialog' action type with size type 'SilverLabel'
                var tilePart4 = home.GetComponentByID<TilesPart>("58fcb673-6adc-45e3-bbdc-e3bbde9da373");
                // The dialog part's tiles are typed as labels.
                tilePart4.SetTileTypes(new[] { TileType.TileLabel, TileType.TileLabel });
                tilePart4.TileControls[0].Click();
                // The ten-second spinner wait precedes the dialog lookup.
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                // FormDialog resolves the dialog's controls by id.
                var formDialog = new FormDialog(home);
                var lbl = formDialog.GetComponentByID<SilverLabel>("722a9e6b-d767-489c-aacc-9a66fef6204b");
                var btn = formDialog.GetComponentByID<SilverButton>("cb7f3b2e-f3ef-4e36-bed6-597175b5edfa");
                // The dialog's label must read exactly "Selenium Label Test".
                FrameworkUnitTestAssertion.Assert(lbl.Text == "Selenium Label Test", "Label text does not matched. Expected is 'Selenium Label Test' and actual is '" + lbl.Text + "'");
                formDialog.CloseFormDialog();

                //Test the 'Open Dialog' action type with size type 'MediumRectagle'
                tilePart4.TileControls[1].Click();
                home.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                // A new FormDialog is built for the number-box dialog that the second tile opened.
                formDialog = new FormDialog(home);
                var intNumberBox = formDialog.GetComponentByID<SilverNumberBox>("c14d937a-f319-4855-a6af-6a934ac4542c");
                var decimalNumberBox = formDialog.GetComponentByID<SilverNumberBox>("b3bf40f4-03ad-4b3c-b98b-4a019c0e2ef0");
                var doubleNumberBox = formDialog.GetComponentByID<SilverNumberBox>("f436eaf9-c803-4244-afd2-d6c64ddb33a9");
                var button1 = formDialog.GetComponentByID<SilverButton>("19532f16-f58e-4f00-bd7f-9981a36df9f7");
                // Check for initialized values/ defaults
                FrameworkUnitTestAssertion.Assert(intNumberBox.ValueAsInt == 0, "IntNumberBox Expected 0 recieved " + intNumberBox.Text);
                // A decimal zero passes whatever its number of decimal places, because decimal
                // equality ignores scale.
                FrameworkUnitTestAssertion.Assert(decimalNumberBox.ValueAsDecimal == 0.00M, "DecimalNumberBox Expected 0.00 recieved " + decimalNumberBox.Text);
                FrameworkUnitTestAssertion.Assert(doubleNumberBox.ValueAsDouble == 0.00, "DoubleNumberBox Expected 0.00 recieved " + doubleNumberBox.Text);
                // Setup test values
                intNumberBox.ValueAsInt = 80;
                decimalNumberBox.ValueAsDecimal = 9.99M;
                doubleNumberBox.ValueAsDouble = 87.33;
                //Click 'Fill Values'
                button1.Click();
                //Get updated values
                var label1 = formDialog.GetComponentByID<SilverLabel>("503310b7-931c-4a9c-ad75-ca2a857ebbb9");
                // The boxes are fetched again by the same ids after the button click.
                var intNumberBox1 = formDialog.GetComponentByID<SilverNumberBox>("c14d937a-f319-4855-a6af-6a934ac4542c");
                var decimalNumberBox1 = formDialog.GetComponentByID<SilverNumberBox>("b3bf40f4-03ad-4b3c-b98b-4a019c0e2ef0");
                var doubleNumberBox1 = formDialog.GetComponentByID<SilverNumberBox>("f436eaf9-c803-4244-afd2-d6c64ddb33a9");
                //Assert fill values
                FrameworkUnitTestAssertion.Assert(intNumberBox1.ValueAsInt == 80, "IntNumberBoxAfterSubmit Expected 80 recieved " + intNumberBox1.Text);
                // The decimal value read back must equal 9.99M exactly, and the next line compares
                // the double with 87.33.
                FrameworkUnitTestAssertion.Assert(decimalNumberBox1.ValueAsDecimal == 9.99M, "DecimalNumberBoxAfterSubmit Expected 9.99 recieved " + decimalNumberBox1.Text);
                FrameworkUnitTestAssertion.Assert(doubleNumberBox1.ValueAsDouble == 87.33, "DoubleNumberBoxAfterSubmit Expected 87.33 recieved " + doubleNumberBox1.Text);
            });
        }
    }
}
