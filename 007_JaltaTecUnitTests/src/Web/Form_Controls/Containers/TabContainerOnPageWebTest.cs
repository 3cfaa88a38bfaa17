/*
 * Selenium UI tests that log in, navigate through a folder tree to one test page and check how
 * several tab containers on it render and behave. Every test builds a WebDriverWait with a
 * 60-second timeout, calls GoToPage to reach the page, then finds a container by its element id
 * and compares computed CSS values, element presence or rendered sizes against fixed expectations.
 * Most lookups go through extension methods on the wait object, while the two private grid helpers
 * use the driver's own FindElement. The grid size checks in the nested-container test go through
 * an ExceptionHolder that is settled by one final Assert call, and the class keeps no fields, so
 * tests share no state.
 */
using System;
using System.Drawing;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Interactions;
namespace JaltaTec.UnitTests.Web.Form_Controls.Containers
{
    /// <summary>
    /// Each test is independent: it wraps its body in a lambda handed to
    /// WebTestRunner.LoginUserAndRunTest, which supplies the driver, and several tests reuse the
    /// same container ids, so changing an id on the page affects more than one test.
    /// </summary>
    [TestFixture]
    public class TabContainerOnPageWebTest
    {
        /// <summary>
        /// NUnit runs a OneTimeSetUp method once before any test in the fixture, so the Selenium
        /// configuration check happens a single time rather than per test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        [Test]
        public void FormattingTest()
        {
            // All assertions live inside the lambda, so they run only after LoginUserAndRunTest
            // has handed over a driver.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // The wait object, not the raw driver, is what the lookup extension methods below
                // are called on; its timeout is 60 seconds.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // GoToPage must come before any lookup, because every element id used in this test
                // belongs to the tab container test page.
                GoToPage(waitableDriver, driver);

                // This id names the tab container with its headers on top;
                // CheckSelectedTabOnPageLoad, HeaderPlacementTest and
                // CheckTabClickAndContainedElementTest look up the same container.
                var tabContainerEle = waitableDriver.GetElementById("e4f81000-66c5-4de2-84be-5da6972a48c1");

                FrameworkUnitTestAssertion.AssertNotNull(tabContainerEle, "Unable to find Tab Container inside TabContainerOnPageWebTest page.");

                // The selector uses the jQuery-style :first pseudo-class, so the match depends on
                // how the extension helper evaluates it; here it means the first anchor, the first
                // tab header, inside the container.
                var tabEle = waitableDriver.GetElementByCssSelector(tabContainerEle, "a:first");

                FrameworkUnitTestAssertion.AssertNotNull(tabEle, "Unable to find first Tab on tab container.");

                var fontcolor = tabEle.GetCssValue("color");

                // The comparison is an exact string match on the computed color, so the browser's
                // format matters: the expected value here is in rgba form with alpha 1, while
                // other checks in this file expect the rgb form.
                FrameworkUnitTestAssertion.Assert(fontcolor == "rgba(255, 255, 204, 1)", String.Format("font Color is not applied correctly on first tab of Tab Container. Expected:'rgba(255, 255, 204, 1)' getting:{0}", fontcolor));

                var fontfamily = tabEle.GetCssValue("font-family");

                // An exact match means a font stack such as a list of fallback families would not
                // equal the expected single name.
                FrameworkUnitTestAssertion.Assert(fontfamily == "Arial", String.Format("font family is not applied correctly on first tab of tab container. Expected:'Arial' getting:{0}", fontfamily));

                var fontsize = tabEle.GetCssValue("font-size");

                // Computed font size comes back in pixels, so the expectation is written as "12px"
                // rather than in points or ems.
                FrameworkUnitTestAssertion.Assert(fontsize == "12px", String.Format("font Size is not applied correctly on first tab of tab container. Expected:'12px' getting:{0}", fontsize));

            });
        }

        /// <summary>
        /// Checks a second container: its own height, then the styling of its inner panel block,
        /// which carries the background and border rather than the outer element.
        /// </summary>
        [Test]
        public void BackgroundColorWithDisplayPropertiesTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToPage(waitableDriver, driver);

                // This container id is used only by this test.
                var tabContainerEle = waitableDriver.GetElementById("a84bc56a-dc1c-42aa-a012-22d1d3322c89");

                FrameworkUnitTestAssertion.AssertNotNull(tabContainerEle, "Unable to find Tab Container inside TabContainerOnPageWebTest page.");
                
                // Height is read from the outer container element itself, not from the inner
                // panel.
                var tabheight = tabContainerEle.GetCssValue("height");

                FrameworkUnitTestAssertion.Assert(tabheight == "200px", String.Format("height is not applied correctly on Tab Container. Expected:'200px' getting:{0}", tabheight));

                // The inner element is found by class inside the container; no null check follows,
                // so the next reads assume it exists.
                var tabContainerBlock = waitableDriver.GetElementByCssSelector(tabContainerEle, ".TabPanelContainer");


                // As in FormattingTest, the colour is matched as an exact rgba string.
                var backgroundcolor = tabContainerBlock.GetCssValue("background-color");

                FrameworkUnitTestAssertion.Assert(backgroundcolor == "rgba(201, 241, 255, 1)", String.Format("backgroundColor is not applied correctly on Tab Container. Expected:'rgba(201, 241, 255, 1)' getting:{0}", backgroundcolor));

                var bordercolor = tabContainerBlock.GetCssValue("border-color");

                // Border colour and width are read as shorthand properties on the inner panel; the
                // expected strings are compared exactly, so one uniform value on all sides is what
                // matches.
                FrameworkUnitTestAssertion.Assert(bordercolor == "rgb(64, 175, 255)", String.Format("border Color is not applied correctly on Tab Container. Expected:'rgb(64, 175, 255)' getting:{0}", bordercolor));

                var borderwidth = tabContainerBlock.GetCssValue("border-width");

                FrameworkUnitTestAssertion.Assert(borderwidth == "5px", String.Format("border width is not applied correctly on Tab Container. Expected:'5px' getting:{0}", borderwidth));

            });
        }

        /// <summary>
        /// Verifies which tab is active right after the page loads, before any click.
        /// </summary>
        [Test]
        public void CheckSelectedTabOnPageLoad()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToPage(waitableDriver, driver);

                // A single descendant selector reaches from the container id through the tab strip
                // to the anchor inside the active item, so a null result means either the
                // container, the strip or the active marker is missing.
                var tabContainerEle = waitableDriver.GetElementByCssSelector("#e4f81000-66c5-4de2-84be-5da6972a48c1 .tabbs .active a");

                FrameworkUnitTestAssertion.AssertNotNull(tabContainerEle, "Unable to find seletedTab on Tab Container.");

                // Text must equal "Label" exactly; the extra argument fills the placeholder in the
                // failure message.
                FrameworkUnitTestAssertion.Assert(tabContainerEle.Text.Equals("Label"), "Default selected tab is not working properly Expected:'Label' getting{0}", tabContainerEle.Text);

            });
        }

        /// <summary>
        /// Compares header placement of two containers by the float value of their tab strip: the
        /// top-header container expects none and the left-header container expects left.
        /// </summary>
        [Test]
        public void HeaderPlacementTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToPage(waitableDriver, driver);

                var topHeaderTabContainer = waitableDriver.GetElementById("e4f81000-66c5-4de2-84be-5da6972a48c1");

                FrameworkUnitTestAssertion.AssertNotNull(topHeaderTabContainer, "Unable to find top header tab container inside TabContainerOnPageWebTest page.");

                // The tab strip is found by class inside the first container; float is then read
                // from that strip, not from the container.
                var topHeaderContainer = waitableDriver.GetElementByCssSelector(topHeaderTabContainer, ".TabsContainer");

                var topHeaderTabcontainerHeaderPosition = topHeaderContainer.GetCssValue("float");

                FrameworkUnitTestAssertion.Assert(topHeaderTabcontainerHeaderPosition == "none", "topHeaderPosition of tab container not working properly");

                // This second container id is also used by
                // TabContainerContainsHeaderContainerTest.
                var leftHeaderTabContainer = waitableDriver.GetElementById("c19b5cef-6189-4a64-9a3a-1f9f3cec56ff");

                FrameworkUnitTestAssertion.AssertNotNull(leftHeaderTabContainer, "Unable to find top header tab container inside TabContainerOnPageWebTest page.");

                var leftHeaderContainer = waitableDriver.GetElementByCssSelector(leftHeaderTabContainer, ".TabsContainer");

                var leftHeaderTabcontainerHeaderPosition = leftHeaderContainer.GetCssValue("float");

                // Only the float value is checked; any other layout difference between left and
                // top placement is not asserted here.
                FrameworkUnitTestAssertion.Assert(leftHeaderTabcontainerHeaderPosition == "left", "leftHeaderPosition of tab container not working properly");
                });
        }

        /// <summary>
        /// Clicks the first three tabs in turn and, after each click, checks that the matching
        /// content panel is displayed and holds the expected control: a label in the first, a text
        /// box in the second, a submit button in the third.
        /// </summary>
        [Test]
        public void CheckTabClickAndContainedElementTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToPage(waitableDriver, driver);

                var tabContainer = waitableDriver.GetElementById("e4f81000-66c5-4de2-84be-5da6972a48c1");

                FrameworkUnitTestAssertion.AssertNotNull(tabContainer, "Unable to find Tab on Tab Container inside TabContainerOnPageWebTest page.");


                // The :eq(n) pseudo-class is jQuery-style and zero-based, so :eq(0), :eq(1) and
                // :eq(2) pick the first, second and third anchor, and panel index n is paired with
                // tab index n.
                var firstTabEle = waitableDriver.GetElementByCssSelector(tabContainer, "a:eq(0)");

                FrameworkUnitTestAssertion.AssertNotNull(firstTabEle, "Unable to find first Tab on Tab Container inside TabContainerOnPageWebTest page.");

                // The first tab is clicked even though it is the default active one, so its panel
                // check below runs straight after the click with no pause.
                firstTabEle.Click();

                // Panels are matched by the same zero-based index as the tabs, so tab and panel
                // order on the page must agree.
                var firstTabBlock = waitableDriver.GetElementByCssSelector(tabContainer, ".tabs_content_container_panel:eq(0)");

                var tabPanelDisplay = firstTabBlock.GetCssValue("display");

                // Display must be exactly "block"; a hidden panel would report "none".
                FrameworkUnitTestAssertion.Assert(tabPanelDisplay == "block", "Unable to find block of first tab on Tab Container");

                // The :contains text filter is also jQuery-style and matches any span whose text
                // includes 'Admin', not only an exact match.
                var labelEle = waitableDriver.GetElementByCssSelector(firstTabBlock, "span:contains('Admin')");

                FrameworkUnitTestAssertion.AssertNotNull(labelEle, "Label control is not present in block of the first tab of Tab container. First Tab is not working properly");


                var secondTabEle = waitableDriver.GetElementByCssSelector(tabContainer, "a:eq(1)");

                FrameworkUnitTestAssertion.AssertNotNull(secondTabEle, "Unable to find second Tab on Tab Container inside TabContainerOnPageWebTest page.");

                secondTabEle.Click();

                // Pauses one second before reading the second panel's display, giving the page
                // time to switch panels after the click; reading too early could still see the
                // previous state.
                Thread.Sleep(TimeSpan.FromSeconds(1));

                var secondTabBlock = waitableDriver.GetElementByCssSelector(tabContainer, ".tabs_content_container_panel:eq(1)");

                var tabPanelDisplay1 = secondTabBlock.GetCssValue("display");

                FrameworkUnitTestAssertion.Assert(tabPanelDisplay1 == "block", "Unable to find block of second tab on Tab Container");

                // The attribute value is written as 'Text' with a capital letter; attribute value
                // matching in this selector is not made case-insensitive here, so the result
                // depends on how the helper and page treat it.
                var textboxEle = waitableDriver.GetElementByCssSelector(secondTabBlock, "input[type='Text']");

                FrameworkUnitTestAssertion.AssertNotNull(textboxEle, "TextBox control is not present in block of the second tab of Tab container. Second Tab is not working properly");


                var thirdTabEle = waitableDriver.GetElementByCssSelector(tabContainer, "a:eq(2)");

                FrameworkUnitTestAssertion.AssertNotNull(thirdTabEle, "Unable to find third tab on Tab Container inside TabContainerOnPageWebTest page.");

                // Same click, pause and check sequence as the second tab, applied to the third.
                thirdTabEle.Click();

                Thread.Sleep(TimeSpan.FromSeconds(1));

                var thirdTabBlock = waitableDriver.GetElementByCssSelector(tabContainer, ".tabs_content_container_panel:eq(2)");

                var tabPanelDisplay2 = thirdTabBlock.GetCssValue("display");

                FrameworkUnitTestAssertion.Assert(tabPanelDisplay2 == "block", "Unable to find block of third tab on Tab Container");

                // As with the text box, the type value is written capitalised here, while later
                // tests use lowercase 'submit'.
                var buttonEle = waitableDriver.GetElementByCssSelector(thirdTabBlock, "button[type='Submit']");

                FrameworkUnitTestAssertion.AssertNotNull(buttonEle, "Button control is not present in block of the third tab of Tab container. Third Tab is not working properly");


            });
        }

        /// <summary>
        /// Looks inside a container that holds a grid, checks the grid's child controls, then
        /// compares the grid's rendered size with the container's content panel and checks each of
        /// the nine grid cells against a 3 by 3 layout.
        /// </summary>
        [Test]
        public void TabContainerContainsNestedElementTest()
        {            
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToPage(waitableDriver, driver);

                // This id is used only by this test; all grid lookups below are scoped under it.
                var nestedTabContainer = waitableDriver.GetElementById("829310eb-54e9-4cef-90fe-d526b8eec5c6");

                FrameworkUnitTestAssertion.AssertNotNull(nestedTabContainer, "Unable to find NestedTabContainer inside TabContainerOnPageWebTest page.");

                //Grid test

                var gridEle = waitableDriver.GetElementByCssSelector(nestedTabContainer, "table[data-layout-element-name='Grid']");

                // The grid is found by its data-layout-element-name attribute rather than by id.
                FrameworkUnitTestAssertion.AssertNotNull(gridEle, "Unable to find grid inside NestedTabContainer.");

                // This nested container is looked up inside the grid, so a match proves it is
                // rendered within the grid rather than elsewhere in the outer container.
                var tabContainerInsideGrid = waitableDriver.GetElementByCssSelector(gridEle, "div[data-layout-element-name='TabContainer']");

                FrameworkUnitTestAssertion.AssertNotNull(tabContainerInsideGrid, "Unable to find TabContainer inside grid.");

                var buttonEle = waitableDriver.GetElementByCssSelector(tabContainerInsideGrid, "button[type='submit']");

                FrameworkUnitTestAssertion.AssertNotNull(buttonEle, "Unable to find button inside tabContainerInsideGrid.");

                var labelEle = waitableDriver.GetElementByCssSelector(gridEle, "span:contains('GridTesting')");

                FrameworkUnitTestAssertion.AssertNotNull(labelEle, "Unable to find label inside grid.");

                // Looks for a span whose text includes the logged-in user's identity, which the
                // grid renders; the expected text is tied to the account LoginUserAndRunTest signs
                // in with.
                var currentUser = waitableDriver.GetElementByCssSelector(gridEle, "span:contains('admin@company.example')");

                FrameworkUnitTestAssertion.AssertNotNull(currentUser, "Unable to find current user inside grid.");

                // With several panels in the container, this selector returns the first match,
                // which is compared with the grid's size.
                var tabContainerVerticalBlock = waitableDriver.GetElementByCssSelector(nestedTabContainer, ".tabs_content_container_panel");

                // Size comes from the rendered element in whole pixels, so the comparisons below
                // are between integers.
                var nestedTabContainerHeight = tabContainerVerticalBlock.Size.Height;

                var widthOfNestedTabContainerBlock = tabContainerVerticalBlock.Size.Width;

                var gridHeight = gridEle.Size.Height;

                var widthOfGridInsideNestedTabContainer = gridEle.Size.Width;

                var exceptions = new ExceptionHolder();

                // Widths may differ by at most one pixel, for example 400 and 401 pass but 400 and
                // 402 fail; this check goes through the holder, so a failure here does not stop
                // the later row and cell checks.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(widthOfNestedTabContainerBlock == widthOfGridInsideNestedTabContainer || Math.Abs(widthOfNestedTabContainerBlock - widthOfGridInsideNestedTabContainer) <= 1,
                        String.Format("Width of grid container is not equal to width of nested tab container, widthOfGridInsideNestedTabContainer:{{{0}}},widthOfNestedTabContainerBlock:{{{1}}}",
                        widthOfGridInsideNestedTabContainer, widthOfNestedTabContainerBlock)));

                // Unlike the width check, height must match exactly and is called directly rather
                // than through the holder, so its result is reported before any row or cell check
                // runs.
                FrameworkUnitTestAssertion.Assert(nestedTabContainerHeight.Equals(gridHeight), "Height of grid does not match with height of NestedTabContainer. heightOfGridInsideNestedTabContainer : '{0}' and heightOfNestedTabContainerBlock : '{1}'", gridHeight, nestedTabContainerHeight);

                // The top and bottom rows are expected to be 30 pixels high; the middle row takes
                // whatever height remains.
                const int topRowHeight = 30;
                const int bottomRowHeight = 30;
                // For a grid 200 pixels high the middle row is expected to be 200 - 30 - 30 = 140
                // pixels.
                var middleRowHeight = gridEle.Size.Height - topRowHeight - bottomRowHeight;

                // The first and last columns have fixed widths of 105 and 128 pixels; the middle
                // column takes the rest.
                const int firstColWidth = 105;
                const int lastColWidth = 128;
                // For a grid 500 pixels wide the middle column is expected to be 500 - 105 - 128 =
                // 267 pixels.
                var middleColWidth = gridEle.Size.Width - firstColWidth - lastColWidth;

                // Each row helper returns the row element so the three cell checks that follow are
                // scoped to that row; rows are addressed by rowno 0, 1 and 2 from the top.
                var topRow = AssertRowHeight(gridEle, 0, topRowHeight, exceptions);
                // Arguments are column then row, and the expected Size is built as width then
                // height, so column 0 of row 0 expects 105 by 30.
                AssertCellSize(topRow, 0, 0, new Size(firstColWidth, topRowHeight), exceptions);
                AssertCellSize(topRow, 1, 0, new Size(middleColWidth, topRowHeight), exceptions);
                AssertCellSize(topRow, 2, 0, new Size(lastColWidth, topRowHeight), exceptions);

                // The middle row's expected height is the computed remainder, so a wrong overall
                // grid height shows up here rather than in the fixed rows.
                var middleRow = AssertRowHeight(gridEle, 1, middleRowHeight, exceptions);
                AssertCellSize(middleRow, 0, 1, new Size(firstColWidth, middleRowHeight), exceptions);
                AssertCellSize(middleRow, 1, 1, new Size(middleColWidth, middleRowHeight), exceptions);
                AssertCellSize(middleRow, 2, 1, new Size(lastColWidth, middleRowHeight), exceptions);

                // The bottom row repeats the top row's fixed 30-pixel height with the same three
                // column widths.
                var bottomRow = AssertRowHeight(gridEle, 2, bottomRowHeight, exceptions);
                AssertCellSize(bottomRow, 0, 2, new Size(firstColWidth, bottomRowHeight), exceptions);
                AssertCellSize(bottomRow, 1, 2, new Size(middleColWidth, bottomRowHeight), exceptions);
                AssertCellSize(bottomRow, 2, 2, new Size(lastColWidth, bottomRowHeight), exceptions);

                // This single call settles every check routed through the holder above, so all
                // width, row and cell results are gathered before the test reports.
                exceptions.Assert();



            });
        }

        /// <summary>
        /// Checks that a canvas layout element is rendered inside its own container and holds a
        /// control showing the text 'Name'.
        /// </summary>
        [Test]
        public void TabContainerContainsCanvasTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToPage(waitableDriver, driver);

                var tabContainer = waitableDriver.GetElementById("ab1d40ae-5f72-4d7d-9fd4-61da5120b847");

                FrameworkUnitTestAssertion.AssertNotNull(tabContainer, "Unable to find TabContainerWithCanvas inside TabContainerOnPageWebTest page.");

                var canvas = waitableDriver.GetElementByCssSelector(tabContainer, "div[data-layout-element-name='Canvas']");

                FrameworkUnitTestAssertion.AssertNotNull(canvas, "Unable to find canvas inside TabContainerWithCanvas.");

                // The :contains filter matches a span whose text includes 'Name', so any longer
                // label containing that word would also satisfy it.
                var labelTextboxEleInCanvas = waitableDriver.GetElementByCssSelector(canvas, "span:contains('Name')");

                FrameworkUnitTestAssertion.AssertNotNull(labelTextboxEleInCanvas, "Unable to find canvas inside TabContainerWithCanvas.");
                

            });
        }

        /// <summary>
        /// Uses the left-header container from HeaderPlacementTest and checks a header container
        /// holding a horizontal split panel with a label and a submit button.
        /// </summary>
        [Test]
        public void TabContainerContainsHeaderContainerTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToPage(waitableDriver, driver);

                var tabContainer = waitableDriver.GetElementById("c19b5cef-6189-4a64-9a3a-1f9f3cec56ff");

                FrameworkUnitTestAssertion.AssertNotNull(tabContainer, "Unable to find TabContainer inside TabContainerOnPageWebTest page.");

                // The header container is looked up by id across the whole page, not within
                // tabContainer, so this lookup alone does not tie it to that container.
                var headerContainer = waitableDriver.GetElementById("21186c14-7d15-4d33-bb9a-079b3b494050");

                FrameworkUnitTestAssertion.AssertNotNull(headerContainer, "Unable to find Header Container inside TabContainer.");

                // The split panel is matched by its data-component-name attribute and searched
                // only within the header container.
                var horizontalSplitPanelInsideHeaderContainer = waitableDriver.GetElementByCssSelector(headerContainer, "div[data-component-name='SilverSplitPanelHorizontal']");

                FrameworkUnitTestAssertion.AssertNotNull(horizontalSplitPanelInsideHeaderContainer, "Unable to find horizontal split panel inside header container.");

                var labelEle = waitableDriver.GetElementByCssSelector(horizontalSplitPanelInsideHeaderContainer, "span:contains('TabContainerWithHeaderContainer')");

                FrameworkUnitTestAssertion.AssertNotNull(labelEle, "Label control is not present in horizontalSplitPanelInsideHeaderContainer");

                var buttonEle = waitableDriver.GetElementByCssSelector(horizontalSplitPanelInsideHeaderContainer, "button[type='submit']");

                FrameworkUnitTestAssertion.AssertNotNull(buttonEle, "Button control is not present in horizontalSplitPanelInsideHeaderContainer");


            });
        }

        /// <summary>
        /// Checks the border styling of a vertical split panel placed in a container; the panel's
        /// id has no hyphens, unlike the other ids in this file.
        /// </summary>
        [Test]
        public void TabContainerContainsVerticalSplitPanelTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToPage(waitableDriver, driver);

                var tabContainer = waitableDriver.GetElementById("de0e4a09-8da2-44d7-979f-b6a37d911d42");

                FrameworkUnitTestAssertion.AssertNotNull(tabContainer, "Unable to find TabContainer inside TabContainerOnPageWebTest page.");

                // Like the header container, the split panel is looked up page-wide by id rather
                // than under tabContainer.
                var verticalSplitPanelInsideTabContainer = waitableDriver.GetElementById("9eba1de1f59f46f19a5f615b771c5247");

                FrameworkUnitTestAssertion.AssertNotNull(verticalSplitPanelInsideTabContainer, "Unable to find vertical split panel inside TabContainer.");

                var borderColor = verticalSplitPanelInsideTabContainer.GetCssValue("border-color");

                // The expected border colour here equals the one expected for the grid in
                // TabContainerContainsVericalStack.
                FrameworkUnitTestAssertion.Assert(borderColor == "rgb(48, 117, 255)", String.Format("border Color is not applied correctly on verticalSplitPanelInsideTabContainer. Expected:'rgb(48, 117, 255)' getting:{0}", borderColor));

                var borderWidth = verticalSplitPanelInsideTabContainer.GetCssValue("border-width");

                FrameworkUnitTestAssertion.Assert(borderWidth == "5px", String.Format("border width is not applied correctly on verticalSplitPanelInsideTabContainer. Expected:'5px' getting:{0}", borderWidth));


            });
        }

        /// <summary>
        /// Checks the border of a horizontal stack inside its container and that it holds a text
        /// box and a submit button.
        /// </summary>
        [Test]
        public void TabContainerContainsHorizontalStack()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToPage(waitableDriver, driver);

                var tabContainer = waitableDriver.GetElementById("0a6b2f63-6f20-415d-9017-f993ff6c3e8d");

                FrameworkUnitTestAssertion.AssertNotNull(tabContainer, "Unable to find TabContainerWithHorizontalStack inside TabContainerOnPageWebTest page.");

                // Looked up by id across the page; the text box and button below, however, are
                // searched only within this stack.
                var horizontalStackInsideTabContainer = waitableDriver.GetElementById("c74eb99f-db04-4fd7-bda5-79b4f229152b");

                FrameworkUnitTestAssertion.AssertNotNull(horizontalStackInsideTabContainer, "Unable to find horizontalStackInsideTabContainer inside TabContainer.");

                var borderColor = horizontalStackInsideTabContainer.GetCssValue("border-color");

                FrameworkUnitTestAssertion.Assert(borderColor == "rgb(93, 212, 255)", String.Format("border Color is not applied correctly on horizontalStackInsideTabContainer. Expected:'rgb(93, 212, 255)' getting:{0}", borderColor));

                var borderWidth = horizontalStackInsideTabContainer.GetCssValue("border-width");

                // This stack expects a 2-pixel border, while the other bordered elements in this
                // file expect 5 pixels.
                FrameworkUnitTestAssertion.Assert(borderWidth == "2px", String.Format("border width is not applied correctly on horizontalStackInsideTabContainer. Expected:'2px' getting:{0}", borderWidth));

                var textEle = waitableDriver.GetElementByCssSelector(horizontalStackInsideTabContainer, "input[type='text']");

                FrameworkUnitTestAssertion.AssertNotNull(textEle, "Unable to find textbox inside horizontalStack on TabContainerWithHorizontalStack.");

                var buttonEle = waitableDriver.GetElementByCssSelector(horizontalStackInsideTabContainer, "button[type='submit']");

                FrameworkUnitTestAssertion.AssertNotNull(buttonEle, "Unable to find button inside horizontalStack on TabContainerWithHorizontalStack.");

            });
        }

        /// <summary>
        /// Checks a vertical stack found by layout attribute inside its container, its border, a
        /// grid nested in it with its own border, and the grid's text box and submit button.
        /// </summary>
        [Test]
        public void TabContainerContainsVericalStack()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                GoToPage(waitableDriver, driver);

                var tabContainer = waitableDriver.GetElementById("ceddc1d8-7d4f-4b69-9931-9d1eda23ad18");

                FrameworkUnitTestAssertion.AssertNotNull(tabContainer, "Unable to find TabContainerWithVerticalalStack inside TabContainerOnPageWebTest page.");

                // Unlike the horizontal stack, this stack is found by attribute within the
                // container, so a match confirms the nesting.
                var verticalStackInsideTabContainer = waitableDriver.GetElementByCssSelector(tabContainer, "div[data-layout-element-name='VerticalStack']");

                FrameworkUnitTestAssertion.AssertNotNull(verticalStackInsideTabContainer, "Unable to find verticalStackInsideTabContainer inside TabContainer.");

                var borderColor = verticalStackInsideTabContainer.GetCssValue("border-color");

                FrameworkUnitTestAssertion.Assert(borderColor == "rgb(0, 67, 200)", String.Format("border Color is not applied correctly on verticalStackInsideTabContainer. Expected:'rgb(0, 67, 200)' getting:{0}", borderColor));

                var borderWidth = verticalStackInsideTabContainer.GetCssValue("border-width");

                FrameworkUnitTestAssertion.Assert(borderWidth == "5px", String.Format("border width is not applied correctly on verticalStackInsideTabContainer. Expected:'5px' getting:{0}", borderWidth));

                // The grid is searched within the stack, so the controls found below are confirmed
                // to sit inside the grid inside the stack.
                var gridInsideVerticalStack = waitableDriver.GetElementByCssSelector(verticalStackInsideTabContainer, "table[data-layout-element-name='Grid']");

                FrameworkUnitTestAssertion.AssertNotNull(gridInsideVerticalStack, "Unable to find grid inside verticalStackInsideTabContainer.");

                var gridBorderColor = gridInsideVerticalStack.GetCssValue("border-color");

                FrameworkUnitTestAssertion.Assert(gridBorderColor == "rgb(48, 117, 255)", String.Format("border Color is not applied correctly on gridInsideVerticalStack. Expected:'rgb(48, 117, 255)' getting:{0}", gridBorderColor));

                var gridBorderWidth = gridInsideVerticalStack.GetCssValue("border-width");

                FrameworkUnitTestAssertion.Assert(gridBorderWidth == "5px", String.Format("border width is not applied correctly on gridInsideVerticalStack. Expected:'5px' getting:{0}", gridBorderWidth));

                var gridTextbox = waitableDriver.GetElementByCssSelector(gridInsideVerticalStack, "input[type='text']");

                FrameworkUnitTestAssertion.AssertNotNull(gridTextbox, "Unable to find textbox inside gridInsideVerticalStack on TabContainerWithVerticalStack.");

                var gridButton = waitableDriver.GetElementByCssSelector(gridInsideVerticalStack, "button[type='submit']");

                FrameworkUnitTestAssertion.AssertNotNull(gridButton, "Unable to find button inside gridInsideVerticalStack on TabContainerWithVerticalStack.");

            });
        }

        /// <summary>
        /// Navigates to the test page: the folder tree handler opens the nested folders and clicks
        /// the flow item, then the page helper selects the named page; every test calls this before
        /// its lookups.
        /// </summary>
        private void GoToPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            FolderTreeCommandHandler fileChestFolderHandler = new FolderTreeCommandHandler(driver);
            // The chain lists the folder path from outermost to innermost and ends with Execute,
            // and the item clicked is the one under the last expanded folder.
            fileChestFolderHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();
            // A fresh holder is created and passed to the page-click helper; GoToPage itself never
            // calls Assert on it.
            ExceptionHolder exceptionHolder = new ExceptionHolder();

            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, exceptionHolder, "TabContainerOnPageTest");
        }

        /// <summary>
        /// Finds one grid row by its rowno attribute with the driver's own CSS lookup and checks
        /// its height against the expected value within 5 pixels. Selenium's FindElement throws if
        /// no row matches, and that happens outside the holder, so a missing row ends the test at
        /// once. The height check itself goes through the holder. Example: expected 30 with a
        /// rendered height of 34 passes, 36 fails. The row is returned so cell checks can be scoped
        /// to it.
        /// </summary>
        private static IWebElement AssertRowHeight(IWebElement gridContainer, int rowNo, double expectedHeight, ExceptionHolder exceptions)
        {
            var row = gridContainer.FindElement(By.CssSelector(String.Format(".GridRow[rowno='{0}']", rowNo)));
            exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(Math.Abs(expectedHeight - row.Size.Height) <= 5, String.Format("Grid Row({0}) height is not equal to expected, Expected:{1}, Found:{2}", rowNo, expectedHeight, row.Size.Height)));
            return row;
        }

        private static IWebElement AssertCellSize(IWebElement row, int colNo, int rowNo, Size expected, ExceptionHolder exceptions)
        {
            // Cells are matched by their colindex attribute within the given row only; rowNo is
            // used just in the failure message.
            var col = row.FindElement(By.CssSelector(String.Format("td[colindex='{0}']", colNo)));
            // Both dimensions must be within 5 pixels, for example expected 105 by 30 accepts 108
            // by 27 but rejects 111 by 30; the check is routed through the holder, while a missing
            // cell makes FindElement throw immediately.
            exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(Math.Abs(expected.Height - col.Size.Height) <= 5 && Math.Abs(expected.Width - col.Size.Width) <= 5,
                   String.Format("Grid Column({0}), Row({1})  is not equal to expected, Expected:{{{2}}}, Found:{{{3}}}", colNo, rowNo, expected, col.Size)));
            return col;
        }
    }
}
