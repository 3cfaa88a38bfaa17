/*
 * Runs browser tests, through Selenium after a login, against one page of curve panels. Each test
 * opens that page from the folder tree and finds elements by fixed ids. It reads their computed
 * CSS values or rendered sizes and compares them with expected values: borders and corner radii in
 * the first test, overflowing panel contents in the second, and grid, tab and stack containers
 * inside a panel in the third. Every check in a test goes through one ExceptionHolder's Execute,
 * and that holder's Assert is called only after the last check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.Containers
{
    /// <summary>
    /// The three tests share no fields; each builds its own wait, exception holder and navigation
    /// inside the callback it hands to WebTestRunner.
    /// </summary>
    [TestFixture]
    public class CurvePanelOnPageWebTest
    {
        /// <summary>
        /// NUnit runs this once, before any test in the fixture starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // The Selenium setup is checked here so that the individual tests do not each repeat
            // it.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Test for Curve Panel - No Boarder to Top.
        /// </summary>
        [Test]
        public void SimpleCurvePanelTest()
        {
            // The test body is a callback that receives the driver; the user name and password are
            // passed as named arguments after it.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // Waits built from this object use a 60 second limit, and each extension call
                // below (UntilWithoutTimeout, GetElementByCssSelector) is made on it.
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Each check below is wrapped in this holder's Execute, and the holder's Assert is
                // called at the end.
                var exceptionHolder = new ExceptionHolder();

                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

                // Walks the tree to the Layouts node by expanding two folders and clicking the
                // third; the chain is closed by Execute before the page is opened by name.
                folderTreeCommandHandler
                    .Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("Layouts")
                    .Execute();

                WebElementHelper.ClickOnSelectedPage(wait, driver, exceptionHolder, "CurvePanelOnPage");
                // The outer element of a curve panel has the id "curve_" followed by the panel id;
                // the inner panel below uses the same id with its dashes removed.
                var idOfFirstCurvePanel = "172473b7-4b37-4c2c-88ed-f7eab5ed15b9";

                // The outer div is waited for because the page is still loading after the click
                // that opened it.
                var divContainingFirstCurvePanel =
                    wait.UntilWithoutTimeout(d => d.FindElement(By.Id($"curve_{idOfFirstCurvePanel}")));
                // GetCssValue returns the computed style, which is why colours are compared in
                // their rgba form rather than as written in the layout.
                var borderStyle = divContainingFirstCurvePanel.GetCssValue("border-style");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(borderStyle == "solid",
                    $"Border-Style is not applied correctly. Expected:'solid', but getting:{borderStyle}"));

                var borderColor = divContainingFirstCurvePanel.GetCssValue("border-top-color");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(borderColor == "rgba(128, 0, 0, 1)",
                    $"Border-Color is not applied correctly. Expected:'rgba(128, 0, 0, 1)', but getting:{borderColor}"));

                // The four border widths differ (top 2px, bottom 7px, right 5px, left 5px), so
                // each corner calculation below picks a different pair.
                var borderTopWidth = divContainingFirstCurvePanel.GetCssValue("border-top-width");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(borderTopWidth == "2px",
                    $"Border-Top-Width is not applied correctly. Expected:'2px', but getting:{borderTopWidth}"));

                var borderBottomWidth = divContainingFirstCurvePanel.GetCssValue("border-bottom-width");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(borderBottomWidth == "7px",
                    $"Border-Bottom-Width is not applied correctly. Expected:'7px', but getting:{borderBottomWidth}"));

                var borderRightWidth = divContainingFirstCurvePanel.GetCssValue("border-right-width");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(borderRightWidth == "5px",
                    $"Border-Right-Width is not applied correctly. Expected:'5px', but getting:{borderRightWidth}"));

                var borderLeftWidth = divContainingFirstCurvePanel.GetCssValue("border-left-width");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(borderLeftWidth == "5px",
                    $"Border-Left-Width is not applied correctly. Expected:'5px', but getting:{borderLeftWidth}"));

                // Only the first character of each width is parsed, which reads "2px" as 2 and
                // "7px" as 7; this matches the single-digit widths asserted just above.
                var width11 = Convert.ToInt32(borderTopWidth.Substring(0, 1));
                var width12 = Convert.ToInt32(borderBottomWidth.Substring(0, 1));
                var width13 = Convert.ToInt32(borderRightWidth.Substring(0, 1));
                var width14 = Convert.ToInt32(borderLeftWidth.Substring(0, 1));

                // Expected corner radii in pixels, in the order top-left, top-right, bottom-right,
                // bottom-left, as used in the formulas below.
                var divRadius11 = 7;
                var divRadius12 = 4;
                var divRadius13 = 6;
                var divRadius14 = 9;

                // An outer corner radius is the set radius plus half of the thinner of the two
                // borders meeting at that corner, or 0 when the radius is 0; top-left is 7 +
                // min(2, 5) / 2.0 = 8.
                var calculatedTopLeftOfUpperDiv = Math.Abs(divRadius11) > 0 ? (divRadius11 + Math.Min(width11, width14) / 2.0) : 0.0;
                // Top-right joins the top (2) and right (5) borders: 4 + 2 / 2.0 = 5.
                var calculatedTopRightOfUpperDiv = Math.Abs(divRadius12) > 0 ? (divRadius12 + Math.Min(width11, width13) / 2.0) : 0.0;
                // Bottom-right joins the bottom (7) and right (5) borders: 6 + 5 / 2.0 = 8.5.
                var calculatedBottomRightOfUpperDiv = Math.Abs(divRadius13) > 0 ? (divRadius13 + Math.Min(width12, width13) / 2.0) : 0.0;
                // Bottom-left joins the bottom (7) and left (5) borders: 9 + 5 / 2.0 = 11.5.
                var calculatedBottomLeftOfUpperDiv = Math.Abs(divRadius14) > 0 ? (divRadius14 + Math.Min(width12, width14) / 2.0) : 0.0;

                var borderTopLeftRadiusOfUpperDiv = divContainingFirstCurvePanel.GetCssValue("border-top-left-radius");
                var borderTopRightRadiusOfUpperDiv = divContainingFirstCurvePanel.GetCssValue("border-top-right-radius");
                var borderBottomRightRadiusOfUpperDiv = divContainingFirstCurvePanel.GetCssValue("border-bottom-right-radius");
                var borderBottomLeftRadiusOfUpperDiv = divContainingFirstCurvePanel.GetCssValue("border-bottom-left-radius");

                // The "px" suffix is removed so the computed radius parses as a number, for
                // example "8.5px" becomes 8.5.
                var actualTopLeftRadiusOfUpperDiv = Convert.ToDouble(borderTopLeftRadiusOfUpperDiv.Replace("px", ""));
                var actualTopRightRadiusOfUpperDiv = Convert.ToDouble(borderTopRightRadiusOfUpperDiv.Replace("px", ""));
                var actualBottomRightRadiusOfUpperDiv = Convert.ToDouble(borderBottomRightRadiusOfUpperDiv.Replace("px", ""));
                var actualBottomLeftRadiusOfUpperDiv = Convert.ToDouble(borderBottomLeftRadiusOfUpperDiv.Replace("px", ""));

                // The doubles are compared with Equals, with no tolerance, so the browser must
                // report each radius exactly as calculated.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(calculatedTopLeftOfUpperDiv.Equals(actualTopLeftRadiusOfUpperDiv),
                   $"Fail : Expected 'border-top-left-radius' of upper div :'{calculatedTopLeftOfUpperDiv}' and actual 'border-top-left-radius' of upper div :'{actualTopLeftRadiusOfUpperDiv}'"));

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(calculatedTopRightOfUpperDiv.Equals(actualTopRightRadiusOfUpperDiv),
                   $"Fail : Expected 'border-top-right-radius' of upper div :'{calculatedTopRightOfUpperDiv}' and actual 'border-top-right-radius' of upper div :'{actualTopRightRadiusOfUpperDiv}'"));

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(calculatedBottomRightOfUpperDiv.Equals(actualBottomRightRadiusOfUpperDiv),
                   $"Fail : Expected 'border-bottom-right-radius' of upper div :'{calculatedBottomRightOfUpperDiv}' and actual 'border-bottom-right-radius' of upper div :'{actualBottomRightRadiusOfUpperDiv}'"));

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(calculatedBottomLeftOfUpperDiv.Equals(actualBottomLeftRadiusOfUpperDiv),
                   $"Fail : Expected 'border-bottom-left-radius' of upper div :'{calculatedBottomLeftOfUpperDiv}' and actual 'border-bottom-left-radius' of upper div :'{actualBottomLeftRadiusOfUpperDiv}'"));

                // Writing backgroung color of inner panel as its going to short height than border, but its width will be same.
                var innerPanelId = idOfFirstCurvePanel.Replace("-", "");

                // No wait is needed here, because the outer panel has already been found on the
                // loaded page.
                var divContainingCurvePanelInnerContainer = driver.FindElementById($"SilverCurveInnerPanel_{innerPanelId}");

                // The fill colour is read from the inner panel, not from the outer div that
                // carries the border.
                var backgroundColor = divContainingCurvePanelInnerContainer.GetCssValue("background-color");

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(backgroundColor.Equals("rgba(255, 204, 204, 1)"),
                    $"BackGround-color is not applied correctly. Expected:'rgba(255, 204, 204, 1)', but getting:{backgroundColor}"));

                // An inner corner radius is the set radius minus half of the thinner adjacent
                // border; with the widths above, the four corners come to 6, 3, 3.5 and 6.5.
                // Unlike the outer radii, there is no case for a zero radius here.
                var divRadius21 = 7 - Math.Min(width11, width14) / 2.0;
                var divRadius22 = 4 - Math.Min(width11, width13) / 2.0;
                var divRadius23 = 6 - Math.Min(width12, width13) / 2.0;
                var divRadius24 = 9 - Math.Min(width12, width14) / 2.0;

                // These are read from the inner container, in the same corner order as the outer
                // radii.
                var borderTopLeftRadius = divContainingCurvePanelInnerContainer.GetCssValue("border-top-left-radius");
                var borderTopRightRadius = divContainingCurvePanelInnerContainer.GetCssValue("border-top-right-radius");
                var borderBottomRightRadius = divContainingCurvePanelInnerContainer.GetCssValue("border-bottom-right-radius");
                var borderBottomLeftRadius = divContainingCurvePanelInnerContainer.GetCssValue("border-bottom-left-radius");

                var actualTopLeftRadius = Convert.ToDouble(borderTopLeftRadius.Replace("px", ""));
                var actualTopRightRadius = Convert.ToDouble(borderTopRightRadius.Replace("px", ""));
                var actualBottomRightRadius = Convert.ToDouble(borderBottomRightRadius.Replace("px", ""));
                var actualBottomLeftRadius = Convert.ToDouble(borderBottomLeftRadius.Replace("px", ""));

                // These again use an exact double comparison, so 3.5 must come back as "3.5px".
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(divRadius21.Equals(actualTopLeftRadius),
                   $"Fail : Expected 'border-top-left-radius':'{divRadius21}' and actual 'border-top-left-radius':'{actualTopLeftRadius}'"));

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(divRadius22.Equals(actualTopRightRadius),
                   $"Fail : Expected 'border-top-right-radius':'{divRadius22}' and actual 'border-top-right-radius':'{actualTopRightRadius}'"));

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(divRadius23.Equals(actualBottomRightRadius),
                   $"Fail : Expected 'border-bottom-right-radius':'{divRadius23}' and actual 'border-bottom-right-radius':'{actualBottomRightRadius}'"));

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(divRadius24.Equals(actualBottomLeftRadius),
                   $"Fail : Expected 'border-bottom-left-radius':'{divRadius24}' and actual 'border-bottom-left-radius':'{actualBottomLeftRadius}'"));

                // Called after all checks, so that every border, colour and radius comparison has
                // run before the test reports.
                exceptionHolder.Assert();
            }, userName: "admin@vendor.example", password: "PASSWORD_PLACEHOLDER");
        }

        /// <summary>
        /// Test for Curve Panel - Overflow
        /// Curve Panels are directly present inside grid container.
        /// </summary>
        [Test]
        public void OverFlowTestForCurvePanel()
        {
            // Checks that curve panels placed directly in a grid cell take that cell's width, and
            // that their contents overflow them on one axis.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var exceptionHolder = new ExceptionHolder();

                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler
                    .Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("Layouts")
                    .Execute();

                WebElementHelper.ClickOnSelectedPage(wait, driver, exceptionHolder, "CurvePanelOnPage");

                // Fixed id of the grid container at the root of the page; the curve panels under
                // test sit in its first column.
                var rootGridContainerId = "0ab116b1-a6b7-4977-844e-56ac4f86fc23";
                var rootGridContainer = wait.GetElementByCssSelector($"table#{rootGridContainerId}");

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(rootGridContainer,
                $"Fail : Root grid container not found on the page."));

                //Curve Panel 1.
                var widthOfFirstColumnOfRootContainer = wait
                .UntilWithoutTimeout(d => 
                {
                    // The cell is found by a script because the lookup needs the page's $ function
                    // and jQuery traversal.
                    var js = d as IJavaScriptExecutor;

                    // When the driver cannot run scripts, the lambda returns null and no cell is
                    // found.
                    if(js != null)
                    {
                        // The children() steps follow only direct tbody rows and cells of this
                        // table, so rows of grids nested deeper do not match. The [0] turns the
                        // jQuery result into the DOM element that Selenium hands back.
                        return (IWebElement)js.ExecuteScript($"return $('table#{rootGridContainerId}').children('tbody').children('.GridRow[rowno=\"0\"]').children(' td[colindex=\"0\"]')[0]");
                    }

                    return null;
                })
                .Size.Width;

                // Fixed id of the first panel, the one expected to overflow vertically.
                var idOfFirstCurvePanel = "a11bb65a-41d6-4aa7-88b3-ab650c044179";

                var firstCurvePanel = wait
                .UntilWithoutTimeout(d => d.FindElement(By.Id($"curve_{idOfFirstCurvePanel}")));

                // The rendered height is read once here and compared with the summed heights of
                // its contents below.
                var heightOfFirstCurvePanel = firstCurvePanel.Size.Height;
                var widthOfFirstCurvePanel = firstCurvePanel.Size.Width; ;

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(firstCurvePanel,
                    $"Fail : 'First Curve Panel' not found on the page."));

                // The panel is expected to fill its grid cell exactly, in whole pixels.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(widthOfFirstCurvePanel.Equals(widthOfFirstColumnOfRootContainer), 
                    $"Fail : Expected width is '{widthOfFirstColumnOfRootContainer}' and actual width is '{widthOfFirstCurvePanel}'"));

                // Each section below is found by its own fixed id, page-wide, and only its height
                // is kept.
                var divContainingTableInCurvePanel = wait.GetElementByCssSelector($"section#923f8b8d-7f5f-477d-a761-26756c3e890a");
                var heightOfdivContainingTableInCurvePanel = divContainingTableInCurvePanel.Size.Height;

                var divContainingTableResizableColumnInCurvePanel = wait.GetElementByCssSelector($"section#cd458888-c8d6-4bed-88ab-3c23a93c2bee");
                var heightOfdivContainingTableResizableColumnInCurvePanel = divContainingTableResizableColumnInCurvePanel.Size.Height;

                var divContainingImageInCurvePanel = wait.GetElementByCssSelector($"section#a91b757f-03c7-494f-b6e8-b847e4f19b13");
                var heightOfdivContainingImageInCurvePanel = divContainingImageInCurvePanel.Size.Height;

                // Unlike the page-wide lookups, this one takes the panel as its first argument, so
                // the image part is looked up from that panel.
                var imageControlInCurvePanel = wait.GetElementByCssSelector(firstCurvePanel, $"div[data-component-name='ImagePart']");
                var heightOfimageControlInCurvePanel = imageControlInCurvePanel.Size.Height;

                // Sums the heights of the three sections and the image part; any total greater
                // than the panel height counts as vertical overflow.
                var totalHeightOfControlsInsideFirstCurvePanel = heightOfdivContainingTableInCurvePanel + heightOfdivContainingTableResizableColumnInCurvePanel + heightOfdivContainingImageInCurvePanel + heightOfimageControlInCurvePanel;


                // The check is a strict greater-than, so contents that exactly fill the panel fail
                // it.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert((totalHeightOfControlsInsideFirstCurvePanel > heightOfFirstCurvePanel),
                    $"Fail : Thier should be vertical scroll bar. Total height of controls inside first curve panel is '{totalHeightOfControlsInsideFirstCurvePanel}' and height of curve panel is '{heightOfFirstCurvePanel}'"));

                //Curve Panel 2.
                
                var idOfSecondCurvePanel = "d4c2fab2-cc92-4557-ac65-e16d7909f269";

                // Fixed id of the second panel, the one expected to overflow horizontally.
                var secondCurvePanel = wait
                .UntilWithoutTimeout(d => d.FindElement(By.Id($"curve_{idOfSecondCurvePanel}")));

                var widthOfSecondCurvePanel = secondCurvePanel.Size.Width;

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(secondCurvePanel,
                    $"Fail : 'Second Curve Panel' not found on the page."));

                // Both panels are measured against the same first-column width, so both must sit
                // in that column.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(widthOfSecondCurvePanel.Equals(widthOfFirstColumnOfRootContainer),
                    $"Fail : Expected width is '{widthOfFirstColumnOfRootContainer}' and actual width is '{widthOfSecondCurvePanel}'"));

                var divContainingTableInSecondCurvePanel = wait.GetElementByCssSelector($"section#5ebc2b57-f114-4004-ac7f-13bae9fa05cd");
                var widthOfdivContainingTableInSecondCurvePanel = divContainingTableInSecondCurvePanel.Size.Width;

                var divContainingTableResizableColumnInSecondCurvePanel = wait.GetElementByCssSelector($"section#34e5db24-9945-462f-9e19-63e874710ea2");
                var widthOfdivContainingTableResizableColumnInSecondCurvePanel = divContainingTableResizableColumnInSecondCurvePanel.Size.Width;

                var divContainingImageInSecondCurvePanel = wait.GetElementByCssSelector($"section#d9d958a6-5f92-40a8-9ba0-af7d330278af");
                var widthOfdivContainingImageInSecondCurvePanel = divContainingImageInSecondCurvePanel.Size.Width;

                // As for the first panel, the image part is looked up from the second panel
                // element.
                var imageControlInSecondCurvePanel = wait.GetElementByCssSelector(secondCurvePanel, $"div[data-component-name='ImagePart']");
                var widthOfimageControlInSecondCurvePanel = imageControlInSecondCurvePanel.Size.Width;


                // Here widths rather than heights are summed, and any total greater than the panel
                // width counts as horizontal overflow.
                var totalWidthOfControlsInsideSecondCurvePanel = widthOfdivContainingTableInSecondCurvePanel + widthOfdivContainingTableResizableColumnInSecondCurvePanel + widthOfdivContainingImageInSecondCurvePanel + widthOfimageControlInSecondCurvePanel;

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert((totalWidthOfControlsInsideSecondCurvePanel > widthOfSecondCurvePanel),
                    $"Fail : Their should be horizontal scroll bar. Total width of controls inside second curve panel is '{totalWidthOfControlsInsideSecondCurvePanel}' and width of second curve panel is '{widthOfSecondCurvePanel}'"));

                //Assert everything.

                exceptionHolder.Assert();
            }, userName: "admin@vendor.example", password: "PASSWORD_PLACEHOLDER");
        }

        /// <summary>
        /// Grid container inside Curve panel is resizable. Along with this Horizontal and Vertical Stack inside Curve Panel. 
        /// </summary>
        /// 
        [Test]
        public void OtherContainersInsideCurvePanelTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var exceptionHolder = new ExceptionHolder();

                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler
                    .Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("Layouts")
                    .Execute();

                WebElementHelper.ClickOnSelectedPage(wait, driver, exceptionHolder, "CurvePanelOnPage");

                #region Overflow contents inside curve panel - Grid Container is [Auto Size Columns : Auto Size Rows]

                // Fixed id of the panel that holds the grid, tab container and both stacks checked
                // below.
                var idOfCurvePanel= "212d3878-9af9-4c01-9b00-c75a4bcfc4dd";

                var curvePanel = wait
                .UntilWithoutTimeout(d => d.FindElement(By.Id($"curve_{idOfCurvePanel}")));


                var gridContainerInsideCurvePanelId = "7d280a1a-7529-4b25-a233-39927ca624e3";

                // The grid's rendered size is the reference that the row and column sums below
                // must match exactly.
                var gridContainerInsideCurvePanel = wait.GetElementByCssSelector($"table#{gridContainerInsideCurvePanelId}");
                var heightOfGridInsideCurvePanel= gridContainerInsideCurvePanel.Size.Height;
                var widthOfGridInsideCurvePanel = gridContainerInsideCurvePanel.Size.Width;

                // The :eq(n) and :first pseudo-classes in these selectors are jQuery extensions,
                // not standard CSS.
                var firstColumnOfGridContainer = wait.GetElementByCssSelector($"#{gridContainerInsideCurvePanelId} tr.GridRow:eq(0) td[colindex='0']");
                var widthOfFirstFixedColumnOfGridContainer = firstColumnOfGridContainer.Size.Width;

                // One cell is taken per column, each from a different row (row 0 column 0, row 1
                // column 1, row 2 column 2), and its width stands for that column's width.
                var secondColumnOfGridContainer = wait.GetElementByCssSelector($"#{gridContainerInsideCurvePanelId} tr.GridRow:eq(1) td[colindex='1']");
                var widthOfSecondResizableColumnOfGridContainer = secondColumnOfGridContainer.Size.Width;

                var thirdColumnOfGridContainer = wait.GetElementByCssSelector($"#{gridContainerInsideCurvePanelId} tr.GridRow:eq(2) td[colindex='2']");
                var widthOfThirdFixedColumnOfGridContainer = thirdColumnOfGridContainer.Size.Width;

                // The three column widths must add up to the grid width exactly, so borders or
                // spacing between cells would make this check fail.
                var totalWidthOfControlsInsideGrid = widthOfFirstFixedColumnOfGridContainer + widthOfSecondResizableColumnOfGridContainer + widthOfThirdFixedColumnOfGridContainer;

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(totalWidthOfControlsInsideGrid.Equals(widthOfGridInsideCurvePanel),
                    $"Fail : Expected width is '{totalWidthOfControlsInsideGrid}' and actual is '{widthOfGridInsideCurvePanel}'"));

                // The width left for the middle column once the first and third columns are taken
                // out of the summed width.
                var expectedResizableColumnWidth = totalWidthOfControlsInsideGrid - widthOfFirstFixedColumnOfGridContainer - widthOfThirdFixedColumnOfGridContainer;

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(expectedResizableColumnWidth.Equals(widthOfSecondResizableColumnOfGridContainer),
                    $"Fail : Expected resizable width is '{expectedResizableColumnWidth}' and actual is '{widthOfSecondResizableColumnOfGridContainer}'"));

                // :first keeps only the first element with this rowno among all matches of the
                // descendant selector.
                var firstRowOfGridContainer = wait.GetElementByCssSelector($"#{gridContainerInsideCurvePanelId} .GridRow[rowno='0']:first");
                var heightOfFirstFixedRowOfGridContainer = firstRowOfGridContainer.Size.Height;

                var secondRowOfGridContainer = wait.GetElementByCssSelector($"#{gridContainerInsideCurvePanelId} .GridRow[rowno='1']:first");
                var heightOfSecondResizableRowOfGridContainer = secondRowOfGridContainer.Size.Height;

                var thirdRowOfGridContainer = wait.GetElementByCssSelector($"#{gridContainerInsideCurvePanelId} .GridRow[rowno='2']:first");
                var heightOfThirdFixedRowOfGridContainer = thirdRowOfGridContainer.Size.Height;

                // The three row heights are summed and compared with the grid height in the same
                // way as the columns.
                var totalHeightOfControlsInsideGrid = heightOfFirstFixedRowOfGridContainer + heightOfSecondResizableRowOfGridContainer + heightOfThirdFixedRowOfGridContainer;

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(totalHeightOfControlsInsideGrid.Equals(heightOfGridInsideCurvePanel),
                    $"Fail : Expected height is '{totalHeightOfControlsInsideGrid}' and actual is '{heightOfGridInsideCurvePanel}'"));

                var expectedResizableRowHeight = totalHeightOfControlsInsideGrid - heightOfFirstFixedRowOfGridContainer - heightOfThirdFixedRowOfGridContainer;

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(expectedResizableRowHeight.Equals(heightOfSecondResizableRowOfGridContainer),
                    $"Fail : Expected resizable height is '{expectedResizableRowHeight}' and actual is '{heightOfSecondResizableRowOfGridContainer}'"));

                #endregion

                #region Overflow contents inside curve panel - Has Tab Container
                // The tab container is looked up from the panel through its
                // data-layout-element-name attribute.
                var tabConatinerInsideCurvePanel = wait.GetElementByCssSelector(curvePanel, "div[data-layout-element-name='TabContainer']");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(tabConatinerInsideCurvePanel,
                    $"Fail : Tab container inside curve panel not found."));

                // Anchors are picked by position inside the tab container; the first tab's text
                // block is checked before any tab is clicked.
                var instanceOfAanchorTagForFirstTab = wait.GetElementByCssSelector(tabConatinerInsideCurvePanel, "a:eq(0)");

                var firstTextBlock = wait.GetElementByCssSelector($"section#c0f630a1-1508-4c7b-9b81-a1dddc0446ac");

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(firstTextBlock,
                    $"Fail : Text block not found on first tab of tab container"));

                var instanceOfAanchorTagForSecondTab = wait.GetElementByCssSelector(tabConatinerInsideCurvePanel, "a:eq(1)");
                // The second tab's text block is looked up only after this click.
                instanceOfAanchorTagForSecondTab.Click();

                var secondTextBlock = wait.GetElementByCssSelector($"section#2a625ac2-f477-4b53-b8ca-2cd727d4b155");

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(secondTextBlock,
                    $"Fail : Text block not found on second tab of tab container"));

                // The third tab is opened the same way before its text block is looked up.
                var instanceOfAanchorTagForThirdTab = wait.GetElementByCssSelector(tabConatinerInsideCurvePanel, "a:eq(2)");
                instanceOfAanchorTagForThirdTab.Click();

                var thirdTextBlock = wait.GetElementByCssSelector($"section#aa316391-9f3e-4b12-8789-cfa2c314f02e");

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(thirdTextBlock,
                    $"Fail : Text block not found on third tab of tab container"));
                #endregion

                #region Overflow contents inside curve panel - Horizontal Stack 

                // The stack is matched with an attribute selector on id rather than with #id.
                var divContainingHorizontalStack = wait.GetElementByCssSelector($"div[id='f08b6524-0823-40f7-abea-201ffb949fe1']");
                var widthOfHorizontalStack = divContainingHorizontalStack.Size.Width;

                var divContainingControlInsideHorizontalStackFirst = wait.GetElementByCssSelector($"section#b8a82968-22e2-4144-a398-18677ba8d7cf");
                var widthOfDivContainingControlInsideHorizontalStackFirst = divContainingControlInsideHorizontalStackFirst.Size.Width;

                // The text box part is looked up from the stack element, while the three sections
                // are found page-wide by id.
                var textBoxControlInsideHorizontalStack = wait.GetElementByCssSelector(divContainingHorizontalStack, $"div[data-component-name='FolderDataTextBoxPart']");
                var widthOftextBoxControlInsideHorizontalStack = textBoxControlInsideHorizontalStack.Size.Width;

                var divContainingControlInsideHorizontalStackSecond = wait.GetElementByCssSelector($"section#6b6e4008-b06f-49d8-8e3f-efbb179005f0");
                var widthOfDivContainingControlInsideHorizontalStackSecond = divContainingControlInsideHorizontalStackSecond.Size.Width;

                var divContainingControlInsideHorizontalStackThird = wait.GetElementByCssSelector($"section#49e58847-bdf0-4cd2-b11f-589694d85ce8");
                var widthOfDivContainingControlInsideHorizontalStackThird = divContainingControlInsideHorizontalStackThird.Size.Width;

                var imageControlInsideHorizontalStack = wait.GetElementByCssSelector(divContainingHorizontalStack, $"div[data-component-name='ImagePart']");
                var widthOfImageControlInsideHorizontalStack = imageControlInsideHorizontalStack.Size.Width;

                // Five widths are summed: three sections, the text box part and the image part.
                var totalWidthOfElementsInHorizontalStack = widthOfDivContainingControlInsideHorizontalStackFirst + widthOftextBoxControlInsideHorizontalStack + widthOfDivContainingControlInsideHorizontalStackSecond + widthOfDivContainingControlInsideHorizontalStackThird + widthOfImageControlInsideHorizontalStack;

                // As with the curve panels, a total strictly greater than the stack width counts
                // as horizontal overflow.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert((totalWidthOfElementsInHorizontalStack > widthOfHorizontalStack),
                    $"Fail : Horizontal scroll bar is expected. Total width is {totalWidthOfElementsInHorizontalStack} and actual is {widthOfHorizontalStack}"));

                #endregion

                #region Overflow contents inside curve panel - Vertical Stack

                // Same approach as the horizontal stack, but heights are summed against the
                // stack's height.
                var divContainingVerticalStack = wait.GetElementByCssSelector($"div[id='26168c5e-0d67-4330-8b21-8454accbbb44']");
                var heightOfVerticalStack = divContainingVerticalStack.Size.Height;

                var divContainingControlInsideVerticalStackFirst = wait.GetElementByCssSelector($"section#7aecb13f-f912-4cf5-9ee9-9f2a32d2de12");
                var heightOfDivContainingControlInsideVerticalStackFirst = divContainingControlInsideVerticalStackFirst.Size.Height;

                var divContainingControlInsideVerticalStackSecond = wait.GetElementByCssSelector($"section#dc26e3be-23d5-4982-a486-6dadd06bce43");
                var heightOfDivContainingControlInsideVerticalStackSecond = divContainingControlInsideVerticalStackSecond.Size.Height;

                var divContainingControlInsideVerticalStackThird = wait.GetElementByCssSelector($"section#67aca851-3b2e-4fb9-b08c-5065b6f11d38");
                var heightOfDivContainingControlInsideVerticalStackThird = divContainingControlInsideVerticalStackThird.Size.Height;

                // The image part is looked up from the vertical stack element.
                var imageControlInsideVerticalStack = wait.GetElementByCssSelector(divContainingVerticalStack, $"div[data-component-name='ImagePart']");
                var heightOfImageControlInsideVerticalStack = imageControlInsideVerticalStack.Size.Height;

                var divContainingControlInsideVerticalStackFourth = wait.GetElementByCssSelector($"section#ac3ccb7f-dfd4-4719-9ab2-e2b17011c485");
                var heightOfDivContainingControlInsideVerticalStackFourth = divContainingControlInsideVerticalStackFourth.Size.Height;

                // Five heights are summed: four sections and the image part.
                var totalHeightOfControlsInsideVerticalStack = heightOfDivContainingControlInsideVerticalStackFirst + heightOfDivContainingControlInsideVerticalStackSecond + heightOfDivContainingControlInsideVerticalStackThird + heightOfImageControlInsideVerticalStack + heightOfDivContainingControlInsideVerticalStackFourth;

                // The contents must be strictly taller than the stack for this check to pass.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert((totalHeightOfControlsInsideVerticalStack > heightOfVerticalStack),
                    $"Fail : Their should be a vertical scroll bar. Total height of controls inside vertical stack is '{totalHeightOfControlsInsideVerticalStack}' and height of vertical stack is '{heightOfVerticalStack}'"));

                #endregion

                // Runs after the grid, tab and stack checks, so failures in every region have been
                // through Execute before the test ends.
                exceptionHolder.Assert();
            }, userName: "admin@vendor.example", password: "PASSWORD_PLACEHOLDER");
        }
    }
}
