/*
 * Runs browser tests against a designer flow that shows curve panels. The tests check visibility,
 * enabled state, border and background styling, and how nested controls overflow. Every test logs
 * in through WebTestRunner.LoginUserAndRunTest, opens the Layouts folder under Unit Tests and UI
 * Testing, selects the flow and clicks its Run Flow action before it inspects the form. Elements
 * are found by section ids and CSS selectors through a 60-second WebDriverWait, and each check is
 * handed to an ExceptionHolder whose Assert is the last step of the test. Overflow is judged by
 * comparing the rendered size of a container with the summed sizes of the child controls inside
 * it.
 */
using System.Drawing;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using JaltaTec.UnitTests.Web.Extenders;


namespace JaltaTec.UnitTests.Web.Containers
{
    /// <summary>
    /// NUnit fixture with four tests that share no fields. Each test creates its own wait, folder
    /// handler and exception holder inside the callback it passes to the runner, so any test can
    /// run alone or in any order.
    /// </summary>
    [TestFixture]
    public class CurvePanelWebTest
    {
        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the Selenium configuration is
        /// checked before the first browser session is requested.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Assert the css values of curve panel
        /// </summary>
        [Test]
        public void SimpleCurvePanelTest()
        {
            // The lambda receives the driver for the logged-in session, and every step of the test
            // runs inside it.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // Shared timeout for the element lookups in this test; the GetElementByCssSelector
                // extension and the overlay query further down are both driven by this wait.
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var mainFolderCommandHandle = new FolderTreeCommandHandler(driver);
                // Opens the folder path Unit Tests, UI Testing, Layouts in the folder tree;
                // Execute is the last call of the chain.
                mainFolderCommandHandle.Expand("Unit Tests").Expand("UI Testing").Click("Layouts").Execute();
                // Picks the flow by its name in the designer. The Run Flow action clicked next
                // then starts it and shows its first form.
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "SimpleCurvePanelFlow");
                // The action is found through the wait by its name "Run Flow"; after the click,
                // the form lookup below waits for the form to appear.
                var baseFlowActionElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                baseFlowActionElement.Click();
                // Every check below goes through this holder's Execute, and its Assert must stay
                // the last call, after all checks have been handed over.
                var exceptionHolder = new ExceptionHolder();
                // The running flow's form is the div carrying showing=form; the null check
                // confirms the flow reached it.
                var formElement = wait.GetElementByCssSelector(@"div[showing=form]");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(formElement,
                    "Unable to find form."));
                // Text input inside the section with this id. Typing into it drives the visibility
                // of the first curve panel and the enabled state of the second, as checked below.
                var visibilityTextbox = wait.GetElementByCssSelector("section#b75bb9c2-dea0-41e8-9e2d-c521bcc28ceb input[type='text']");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(visibilityTextbox,
                  "Fail : Visibility textbox element not found on the form."));

                //Changing visibility to False
                visibilityTextbox.SendKeys("admin");
                // Gives the form a second to react to the typed text before its CSS is read; an
                // earlier read could see the previous state.
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));

                // Section id of the first curve panel. It is reused below to build the ids
                // curve_<id> and SilverCurveInnerPanel_<id with hyphens removed>.
                var firstCurvePanelId = "09059aa4-f3d0-4ba0-a26d-91461113ba2d";
                // jQuery in the page returns the computed visibility of the section. ExecuteScript
                // returns an object, so Convert.ToString turns it into the string compared below.
                var sectionVisibility = driver.ExecuteScript($"return $('section#{firstCurvePanelId}').css('visibility')");
                // The expected string must equal jQuery's computed value exactly, here "visible".
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(Convert.ToString(sectionVisibility) == "visible",
                    $"Fail : 'First Curve Panel' expected to be visible but it is hide."));

                //Second curve panel is enabled.
                var secondcanvaId = "0256ecec-7966-4063-9746-91c5d92ec359";
                // Same id as the second curve panel in the overflow test; here the element is
                // looked up with FindElement directly, without the wait.
                var secondCanvas = driver.FindElement(By.Id(secondcanvaId));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(secondCanvas,
                    "Fail : Second curve panel not found on the form."));
                // Collects the div.ControlOverlay children of the second panel. An empty list
                // means there is no overlay, which the test treats as enabled; one overlay means
                // disabled.
                var canvasOverlay = WebDriverExtender.UntilWithoutTimeout(wait, d => secondCanvas.FindElements(By.CssSelector("div.ControlOverlay")));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(canvasOverlay.Count==0,
                   "Fail : 'Second Canvas' is expected to be enabled, but it is disabled."));

                //Changing visibility back to true.
                visibilityTextbox.SendKeys(Keys.Backspace);
                // After the Backspace the box holds "admi". The same one-second pause lets the
                // form update before the visibility is read again.
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                sectionVisibility = driver.ExecuteScript($"return $('section#{firstCurvePanelId}').css('visibility')");
                // With "admi" in the box, the first panel's section is expected to report
                // "collapse" as its computed visibility.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(Convert.ToString(sectionVisibility) == "collapse",
                    $"Fail : 'First Curve Panel' expected to be hide but it is visible."));

                //Second curve panel is disabled.
                canvasOverlay = WebDriverExtender.UntilWithoutTimeout(wait, d => secondCanvas.FindElements(By.CssSelector("div.ControlOverlay")));
                // Exactly one overlay is expected on the second panel once the text no longer
                // reads "admin".
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(canvasOverlay.Count==1,
                  "Fail : 'Second Canvas' is expected to be disable, but it is enabled."));

                //Changing control button visibility to True
                visibilityTextbox.Clear();
                // Clear on the preceding line removed "admi", so this puts back exactly "admin"
                // and not "admiadmin". That restores the visible state before the panel's styling
                // is read.
                visibilityTextbox.SendKeys("admin");
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));

                // The element whose id is curve_ plus the panel id carries the border; the inner
                // section read further down carries the background and radii.
                var curvePanelOne = driver.FindElementById($"curve_{firstCurvePanelId}");
                // GetCssValue returns computed values, so widths come back in px and colours in
                // rgba form, which is why the expected strings use those forms.
                var borderStyle = curvePanelOne.GetCssValue("border-style");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(borderStyle == "solid", $"Border-Style is not applied correctly. Expected:'solid', but getting:{borderStyle}"));

                // Only the top colour is read; the other sides' colours are not checked.
                var borderColor = curvePanelOne.GetCssValue("border-top-color");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(borderColor == "rgba(128, 0, 0, 1)", $"Border-Color is not applied correctly. Expected:'rgba(128, 0, 0, 1)', but getting:{borderColor}"));

                var borderTopWidth = curvePanelOne.GetCssValue("border-top-width");
                // The expected widths are 2px top, 7px bottom and 5px left and right. These four
                // strings also feed the radius calculation below.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(borderTopWidth == "2px", $"Border-Top-Width is not applied correctly. Expected:'2px', but getting:{borderTopWidth}"));

                var borderBottomWidth = curvePanelOne.GetCssValue("border-bottom-width");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(borderBottomWidth == "7px", $"Border-Bottom-Width is not applied correctly. Expected:'7px', but getting:{borderBottomWidth}"));

                var borderRightWidth = curvePanelOne.GetCssValue("border-right-width");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(borderRightWidth == "5px", $"Border-Right-Width is not applied correctly. Expected:'5px', but getting:{borderRightWidth}"));

                var borderLeftWidth = curvePanelOne.GetCssValue("border-left-width");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(borderLeftWidth == "5px", $"Border-Left-Width is not applied correctly. Expected:'5px', but getting:{borderLeftWidth}"));

                // The inner panel's id uses the same section id with its hyphens removed, e.g.
                // 09059aa4-f3d0-... becomes 09059aa4f3d0....
                var curvePanelInnerSectionId = firstCurvePanelId.Replace("-", "");
                var curvePanelInnerSection = driver.FindElementById($"SilverCurveInnerPanel_{curvePanelInnerSectionId}");
                var backgroundColor=curvePanelInnerSection.GetCssValue("background-color");
                // The background colour is read from the inner section rather than from the curve_
                // element.
                exceptionHolder.Execute(()=> FrameworkUnitTestAssertion.Assert(backgroundColor.Equals("rgba(188, 255, 219, 1)"), $"BackGround-color is not applied correctly. Expected:'rgba(188, 255, 219, 1)', but getting:{backgroundColor}"));

                // Only the first character of each width is parsed, so "2px", "7px" and "5px"
                // become 2, 7 and 5. This matches the single-digit widths asserted above.
                var borderTop = Convert.ToInt32((borderTopWidth.Substring(0, 1)));
                var borderBottom = Convert.ToInt32((borderBottomWidth.Substring(0, 1)));
                var borderRight = Convert.ToInt32((borderRightWidth.Substring(0, 1)));
                var borderLeft = Convert.ToInt32((borderLeftWidth.Substring(0, 1)));

                // Outer corner radii from which the expected inner radii are derived; they are
                // fixed here and not read from the page.
                var radiusLeftTop = 7;
                var radiusRightTop = 4;
                var radiusRightBottom = 6;
                var radiusLeftBottom = 9;

                // Each inner radius is the outer radius minus half the thinner of the two borders
                // that meet at that corner: top-left 7 - min(2,5)/2 = 6, top-right 4 - 1 = 3,
                // bottom-right 6 - min(7,5)/2 = 3.5, bottom-left 9 - 2.5 = 6.5. Dividing by 2.0
                // keeps the half pixel.
                var calculatedBorderTopLeftRadius = radiusLeftTop - Math.Min(borderTop, borderLeft)/2.0;
                var calculatedBorderTopRightRadius = radiusRightTop - Math.Min(borderTop, borderRight) / 2.0;
                var calculatedBorderBottomRightRadius = radiusRightBottom - Math.Min(borderBottom, borderRight) / 2.0;
                var calculatedBorderBottomLeftRadius = radiusLeftBottom - Math.Min(borderBottom, borderLeft) / 2.0;

                // Radii of the inner section, returned as computed strings such as "6px" or
                // "3.5px".
                var borderTopLeftRadius = curvePanelInnerSection.GetCssValue("border-top-left-radius");
                var borderTopRightRadius = curvePanelInnerSection.GetCssValue("border-top-right-radius");
                var borderBottomRightRadius = curvePanelInnerSection.GetCssValue("border-bottom-right-radius");
                var borderBottomLeftRadius = curvePanelInnerSection.GetCssValue("border-bottom-left-radius");

                // One character is parsed for the whole-number corners (6 and 3) and three
                // characters for the half-pixel ones, so "3.5px" gives 3.5 and "6.5px" gives 6.5.
                var actualTopLeftRadius = Convert.ToDouble(borderTopLeftRadius.Substring(0, 1));
                var actualTopRightRadius = Convert.ToDouble(borderTopRightRadius.Substring(0, 1));
                var actualBottomRightRadius = Convert.ToDouble(borderBottomRightRadius.Substring(0, 3));
                var actualBottomLeftRadius = Convert.ToDouble(borderBottomLeftRadius.Substring(0, 3));

                // double.Equals compares exactly. The expected values are whole or half numbers,
                // which a double holds exactly, so they can equal the parsed values.
                exceptionHolder.Execute(()=> FrameworkUnitTestAssertion.Assert(calculatedBorderTopLeftRadius.Equals(actualTopLeftRadius), $"Fail : Expected 'border-top-left-radius':'{calculatedBorderTopLeftRadius}' and actual 'border-top-left-radius':'{actualTopLeftRadius}'"));
                exceptionHolder.Execute(()=> FrameworkUnitTestAssertion.Assert(calculatedBorderTopRightRadius.Equals(actualTopRightRadius), $"Fail : Expected 'border-top-right-radius':'{calculatedBorderTopRightRadius}' and actual 'border-top-right-radius':'{actualTopRightRadius}'"));
                exceptionHolder.Execute(()=> FrameworkUnitTestAssertion.Assert(calculatedBorderBottomRightRadius.Equals(actualBottomRightRadius), $"Fail : Expected 'border-bottom-right-radius':'{calculatedBorderBottomRightRadius}' and actual 'border-bottom-right-radius':'{actualBottomRightRadius}'"));
                exceptionHolder.Execute(()=> FrameworkUnitTestAssertion.Assert(calculatedBorderBottomLeftRadius.Equals(actualBottomLeftRadius), $"Fail : Expected 'border-bottom-left-radius':'{calculatedBorderBottomLeftRadius}' and actual 'border-bottom-left-radius':'{actualBottomLeftRadius}'"));
                // Last call of the test; every check above has already been passed to the holder.
                exceptionHolder.Assert();
            });
        }

        /// <summary>
        /// Checking Overflow Property For CurvePanel
        /// </summary>
        [Test]
        public void CurvePanelOverflowTest()
        {
            // Same login, navigation and Run Flow steps as the first test, so the form starts in
            // the same state.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var mainFolderCommandHandle = new FolderTreeCommandHandler(driver);
                mainFolderCommandHandle.Expand("Unit Tests").Expand("UI Testing").Click("Layouts").Execute();
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "SimpleCurvePanelFlow");
                var baseFlowActionElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                baseFlowActionElement.Click();
                var exceptionHolder = new ExceptionHolder();
                var formElement = wait.GetElementByCssSelector(@"div[showing=form]");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(formElement,
                    "Unable to find form."));
                var visibilityTextbox = wait.GetElementByCssSelector("section#b75bb9c2-dea0-41e8-9e2d-c521bcc28ceb input[type='text']");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(visibilityTextbox,
                  "Fail : Visibility textbox element not found on the form."));

                //Changing canvas visibility to False
                visibilityTextbox.SendKeys("admin");
                // Typing "admin" puts the form in the same state as the first test's opening
                // check. The pause lets it settle before any sizes are read.
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));

               
                // Section id of the second curve panel, the one holding the calendar, date picker,
                // textbox and dropdown that are measured below.
                var secondCurvePanelId = "0256ecec-7966-4063-9746-91c5d92ec359";
                // The size is taken from the inner div marked
                // data-layout-element-name='CurvePanel', not from the section, so the children are
                // compared with the panel's own box.
                var secondCanvas = wait.GetElementByCssSelector($"section#{secondCurvePanelId} div[data-layout-element-name='CurvePanel']");
                // Height is an int in pixels taken from the element's rendered size.
                var heightOfSecondCurvePanel = secondCanvas.Size.Height;
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(heightOfSecondCurvePanel,
                     "Fail : 'Second Curve Panel' not found on the form."));

                //Calendar inside second curve panel
                var calendarInsideSecondCurvePanel = wait.GetElementByCssSelector("section#ce552358-33c7-49ff-b57d-a01ecacef5d3");
                // Each child's height comes from its whole section, so any label or margin inside
                // the section counts toward the total.
                var heightOfCalendarInsideSecondCurvePanel = calendarInsideSecondCurvePanel.Size.Height;
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(calendarInsideSecondCurvePanel,
                    $"Fail : Calendar inside second curve panel not found."));

                //Dateime picker inside second curve panel
                var datePickerInsideSecondCurvePanel = wait.GetElementByCssSelector("section#1500e830-e482-48ad-b23a-e51322b2a6a7");
                var heightOfDatepickerInsideSecondCurvePanel = datePickerInsideSecondCurvePanel.Size.Height;
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(datePickerInsideSecondCurvePanel,
                    $"Fail : Datetime picker inside second curve panel not found."));

                //Textbox inside second curve panel
                var textboxInsideSecondCurvePanel = wait.GetElementByCssSelector("section#c4be7113-fb4b-4b81-a076-6f71d5e4f6a8");
                var heightOfTextboxInsideSecondCurvePanel = textboxInsideSecondCurvePanel.Size.Height;
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(textboxInsideSecondCurvePanel,
                    $"Fail : Textbox inside second curve panel not found."));

                //Dropdown inside second curve panel
                var dropDownListInsideSecondCurvePanel = wait.GetElementByCssSelector("section#b29900cb-a1e3-45af-a51e-f98e03c343e0");
                var heightOfDropDownListInsideSecondCurvePanel = dropDownListInsideSecondCurvePanel.Size.Height;
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(dropDownListInsideSecondCurvePanel,
                    $"Fail : Dropdown list inside second curve panel not found."));

                // Total height of elements inside second curve panel is calculated to check vertical scroll bar.
                var totalHeightOfControlsInsideSecondCurvePanel = heightOfCalendarInsideSecondCurvePanel +
                    heightOfDatepickerInsideSecondCurvePanel + heightOfTextboxInsideSecondCurvePanel +
                    heightOfDropDownListInsideSecondCurvePanel;
                // Overflow is inferred from sizes only. If the children's heights add up to more
                // than the panel, e.g. 120 + 40 + 30 + 30 = 220 against a panel 150 high, the
                // content cannot fit and a vertical scroll bar is expected. No scroll bar element
                // is looked up.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert((totalHeightOfControlsInsideSecondCurvePanel > heightOfSecondCurvePanel), $"Fail : There should be a vertical scroll bar as total height of controls inside curve panel is greater than curve panel height. Total height of controls inside curve panel is '{totalHeightOfControlsInsideSecondCurvePanel}' and curve panel height is '{heightOfSecondCurvePanel}'"));

                //Testing Horizontal scroll bar
                var thirdCurvePanelId = "67a0cc7b-d073-4871-88c8-5bdbd4ec208e";
                // The third curve panel is measured the same way, but by width, for the horizontal
                // case.
                var thirdCurvePanelContainer = wait.GetElementByCssSelector($"section#{thirdCurvePanelId} div[data-layout-element-name='CurvePanel']");
                var widthOfThirdCurvePanel = thirdCurvePanelContainer.Size.Width;
                // The width comes from the inner CurvePanel div, matching how the second panel's
                // height was taken.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(thirdCurvePanelContainer,
                     "Fail : 'Third Curve Panel' not found on the form."));

                //DateTimePicker inside third curve panel
                var dateTimePickerInsideThirdCurvePanel = wait.GetElementByCssSelector("section#ff96aada-e9bc-4b54-99a3-126ef50320d1");
                var widthOfDateTimePickerInsideThirdCurvePanel = dateTimePickerInsideThirdCurvePanel.Size.Width;
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(dateTimePickerInsideThirdCurvePanel,
                    $"Fail : Datetime picker inside third curve panel not found."));

                //Textbox inside third curve panel
                var textboxInsideThirdCurvePanel = wait.GetElementByCssSelector("section#36e2a724-022c-473f-9109-5e031ee01f77");
                var widthOfTextboxInsideThirdCurvePanel = textboxInsideThirdCurvePanel.Size.Width;
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(textboxInsideThirdCurvePanel,
                    $"Fail : Textbox inside third curve panel not found."));

                //Checkbox inside third curve panel
                var checkboxInsideThirdCurvePanel = wait.GetElementByCssSelector("section#6c74b6a5-acab-4fcf-879f-05ba258462d8");
                var widthOfCheckboxInsideThirdCurvePanel = checkboxInsideThirdCurvePanel.Size.Width;
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(checkboxInsideThirdCurvePanel,
                    $"Fail : Checkbox inside third curve panel not found."));

                // Total width of elements inside third curve panel is calculated to check horizontal scroll bar.
                var totalWidthOfControlsInsideThirdCurvePanel = widthOfDateTimePickerInsideThirdCurvePanel +
                    widthOfTextboxInsideThirdCurvePanel + widthOfCheckboxInsideThirdCurvePanel;
                // Same rule as the height check above: the three child widths added together must
                // exceed the panel's width.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert((totalWidthOfControlsInsideThirdCurvePanel > widthOfThirdCurvePanel), $"Fail : There should be a horizontal scroll bar as total width of controls inside curve panel is greater than curve panel width. Total width of controls inside curve panel is '{totalWidthOfControlsInsideThirdCurvePanel}' and curve panel width is '{widthOfThirdCurvePanel}'"));

                // Final call, after both overflow checks.
                exceptionHolder.Assert();
            });
        }

        /// <summary>
        /// Testing Background Property in CurvePanel
        /// </summary>
       
        [Test]
        public void TestBackgroundTypeAsImageForCurvePanel()
        {
            // Same start as the other tests; it then moves on to the second form with the Next
            // button.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var mainFolderCommandHandle = new FolderTreeCommandHandler(driver);
                mainFolderCommandHandle.Expand("Unit Tests").Expand("UI Testing").Click("Layouts").Execute();
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "SimpleCurvePanelFlow");
                var baseFlowActionElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                baseFlowActionElement.Click();
                // Called after each click that loads a form, before that form is looked up.
                WebElementHelper.CheckVisibility(wait, "div#spinner");
                var exceptionHolder = new ExceptionHolder();
                var firstCurvePanelForm = wait.GetElementByCssSelector(@"div[showing=form]");
                // Confirms the flow has started and shows its first form.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(firstCurvePanelForm, "Fail : 'First Curve Panel Form' is not loaded."));
                // The button in this section moves the flow from the first form to the second.
                var nextButton = wait.GetElementByCssSelector("section#fbd01532-b55a-4e96-8c4e-1210cfc65ec1 button.buttonControl");
                nextButton.Click();
                WebElementHelper.CheckVisibility(wait, "div#spinner");
                // The same showing=form selector now finds the second form, because the lookup
                // happens after the click and the spinner check.
                var secondCurvePanelForm = wait.GetElementByCssSelector(@"div[showing=form]");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(secondCurvePanelForm, "Fail : 'Second Curve Panel Form' is not loaded."));
                // Section ids on the second form: the panel read directly below, and three panels
                // handed to the shared helper.
                var secondCurvePanelId = "276b51cc-837e-4a6c-9c7c-6f6f1ff61048";
                var curvePanelWithImagePositionCenter = "cf909959-2a8f-457b-b187-51546930d866";
                var curvePanelWithImagePositionCenterAndRepeat = "28997d99-b523-48d7-96da-f2005c12b6be";
                var curvePanelWithImagePositionEndAndStretched = "e9dc3146-27e0-4b4f-a8db-8244dc3fcfa9";
                // Background styles sit on the div.Commonscroll inside the section, not on the
                // section itself.
                var secondCurvePanel = wait.GetElementByCssSelector($"section#{secondCurvePanelId} div.Commonscroll");
                var backgroundSize=secondCurvePanel.GetCssValue("background-size");
                // "cover" together with "no-repeat" below means the image is scaled to fill the
                // panel once rather than tiled.
                exceptionHolder.Execute(()=>FrameworkUnitTestAssertion.Assert(backgroundSize.Equals("cover"), $"Fail : Expected background-size is 'cover' and actual background-size is '{backgroundSize}'"));
                var backgroundRepeat = secondCurvePanel.GetCssValue("background-repeat");
                exceptionHolder.Execute(()=>FrameworkUnitTestAssertion.Assert(backgroundRepeat.Equals("no-repeat"), $"Fail : Image get repeated in background. Expected background-repeat value is 'no-repeat' and actual is '{backgroundRepeat}'"));

                // Each call passes a panel id, the shared holder, an expected value string and a
                // class attribute fragment to the helper. The three calls differ only in the id
                // and the expected string.
                WebElementHelper.TestBackgroundTypeAsImageForContainer(wait, curvePanelWithImagePositionCenter, exceptionHolder, "0% 0%", "class='Commonscroll'");//image position center
                WebElementHelper.TestBackgroundTypeAsImageForContainer(wait, curvePanelWithImagePositionCenterAndRepeat, exceptionHolder, "50% 50%", "class='Commonscroll'");//image center with repeat
                WebElementHelper.TestBackgroundTypeAsImageForContainer(wait, curvePanelWithImagePositionEndAndStretched, exceptionHolder, "100% 100%", "class='Commonscroll'");//image end and stretched   
                // Must follow the helper calls, since they are given the same holder.
                exceptionHolder.Assert();
            });
        }

        /// <summary>
        /// Walks through three forms with two Next buttons. It then checks a grid, a horizontal
        /// stack, a vertical stack and a tab container placed inside four curve panels on the third
        /// form.
        /// </summary>
        [Test]
        public void TestingOtherContainersInsideCurvePanel()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var mainFolderCommandHandle = new FolderTreeCommandHandler(driver);
                mainFolderCommandHandle.Expand("Unit Tests").Expand("UI Testing").Click("Layouts").Execute();
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "SimpleCurvePanelFlow");
                var baseFlowActionElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                baseFlowActionElement.Click();
                WebElementHelper.CheckVisibility(wait, "div#spinner");
                var exceptionHolder = new ExceptionHolder();
                var firstCurvePanelForm = wait.GetElementByCssSelector(@"div[showing=form]");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(firstCurvePanelForm, "Fail : 'First Curve Panel Form' is not loaded."));
                var nextButton = wait.GetElementByCssSelector("section#fbd01532-b55a-4e96-8c4e-1210cfc65ec1 button.buttonControl");
                nextButton.Click();
                WebElementHelper.CheckVisibility(wait, "div#spinner");
                var secondCurvePanelForm = wait.GetElementByCssSelector(@"div[showing=form]");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(secondCurvePanelForm, "Fail : 'Second Curve Panel Form' is not loaded."));
                // The second form's Next button, which sits in a different section from the first
                // form's button.
                var nextButton2 = wait.GetElementByCssSelector("section#8e1f405e-a664-4d97-8e69-fcabdadc4b04 button.buttonControl");
                nextButton2.Click();
                // The spinner check and form lookup repeat for the third form, on which all checks
                // below run.
                WebElementHelper.CheckVisibility(wait, "div#spinner");
                var thirdCurvePanelForm = wait.GetElementByCssSelector(@"div[showing=form]");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(thirdCurvePanelForm, "Fail : 'Third Curve Panel Form' is not loaded."));

                // The first panel's size is compared with the grid inside it on both axes.
                var firstCurvePanel = wait.GetElementByCssSelector("section#72591572-0957-4bc4-b03a-02ac5e9ad610 div[data-layout-element-name='CurvePanel']");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(firstCurvePanel, "First curve panel not found on the form"));
                // Height and width are read once here and reused in both comparisons below.
                var heightOfFirstCurvePanel = firstCurvePanel.Size.Height;
                var widthOfFirstCurvePanel=firstCurvePanel.Size.Width;
                // The grid is found as the table marked is-container='true' inside its section.
                var grid = wait.GetElementByCssSelector("section#b9e96451-131a-4aa6-a080-05347048cb80 table[is-container='true']");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(grid, "Fail : Grid inside first canvas not found."));
                var heightOfGridInsideFirstCurvePanel = grid.Size.Height;
                var widthOfGridInsideFirstCurvePanel = grid.Size.Width;
                // Both checks must pass: the grid is expected to be taller and wider than its
                // panel, so both scroll directions are needed.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert((heightOfGridInsideFirstCurvePanel > heightOfFirstCurvePanel),
                    $"Fail : There should be a vertical scroll bar as height of grid is greater than the height of curve panel. Height of grid is '{heightOfGridInsideFirstCurvePanel}' and height of curve panel is '{heightOfFirstCurvePanel}'"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert((widthOfGridInsideFirstCurvePanel > widthOfFirstCurvePanel),
                    $"Fail : There should be a horizontal scroll bar as width of grid is greater than the width of curve panel. Width of grid is '{widthOfGridInsideFirstCurvePanel}' and width of curve panel is '{widthOfFirstCurvePanel}'"));
                //checking controls inside grid
                var textboxInsideGrid = wait.GetElementByCssSelector("section#74dd9b69-69e5-43b7-b895-52b98cbaf85b input[type='text']");
                // The controls inside the grid are only checked for presence; their sizes are not
                // compared.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(textboxInsideGrid, "Fail : Textbox inside grid not found."));
                var firstLabelInsideGrid = wait.GetElementByCssSelector("section#900c031f-0644-443d-a23b-bff2c9ac2c86 div.silverLabel");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(firstLabelInsideGrid, "Fail : First label inside grid not found."));
                var calendarInsideGrid = wait.GetElementByCssSelector("section#c32393bd-efa5-4a31-98c8-966ae1e7e57f div.calendar");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(calendarInsideGrid, "Fail : Calendar inside grid not found."));
                var secondLabelInsideGrid = wait.GetElementByCssSelector("section#b7fd7a0e-8e82-48ee-bc4c-c7b06fb3fbc6 div.silverLabel");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(secondLabelInsideGrid, "Fail : Second label inside grid not found."));

                //Test vertical and horizontal scroll bar inside panel container
                var secondCurvePanel = wait.GetElementByCssSelector("section#509efcc8-1fc9-45a2-9d2a-16b73aba5e31 div[data-layout-element-name='CurvePanel']");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(secondCurvePanel, "Second curve panel not found on the form"));
                // Here the stack, not the curve panel, is the container being compared: its width
                // must be smaller than the label, dropdown and checkbox widths added together.
                var horizontalStack = wait.GetElementByCssSelector("section#402acfea-122b-4216-8d2b-48af1328fd26 div[data-layout-element-name='HorizontalStack']");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(horizontalStack, "Fail : Horizontal stack inside second canvas not found."));
                var widthOfHorizontalStackInsideSecondCurvePanel = horizontalStack.Size.Width;
                var labelInsideHorizontalStack = wait.GetElementByCssSelector("section#d1edc1c5-e083-41e3-a59e-7ce550d16d57");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(labelInsideHorizontalStack, "Fail : Label inside horizontal stack not found."));
                var widthOfLabelInsideHorizontalStack = labelInsideHorizontalStack.Size.Width;
                var dropdownListInsideHorizontalStack = wait.GetElementByCssSelector("section#62b19dd7-0b42-4251-bff9-5e8b205264c4");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(dropdownListInsideHorizontalStack, "Fail : Dropdown list inside horizontal stack not found."));
                var widthOfDropdownListInsideHorizontalStack = dropdownListInsideHorizontalStack.Size.Width;
                var checkboxInsideHorizontalStack = wait.GetElementByCssSelector("section#2b8c518f-400d-40a9-8295-97352a9e1318");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(checkboxInsideHorizontalStack, "Fail : Checkbox inside horizontal stack not found."));
                var widthOfCheckboxInsideHorizontalStack = checkboxInsideHorizontalStack.Size.Width;
                var totalWidthOfControlsInsideHorizontalstack = widthOfLabelInsideHorizontalStack +
                    widthOfDropdownListInsideHorizontalStack + widthOfCheckboxInsideHorizontalStack;
               // The comparison is written as stack < sum, the mirror of the panel checks above;
               // e.g. 300 < 120 + 150 + 60 = 330 passes.
               exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert((widthOfHorizontalStackInsideSecondCurvePanel < totalWidthOfControlsInsideHorizontalstack), $"Fail : Horizontal scroll bar should be present. Total width of controls inside horizontal stack is '{totalWidthOfControlsInsideHorizontalstack}' and width of horizontal stack is '{widthOfHorizontalStackInsideSecondCurvePanel}'"));

                //Test horizontal and vertical scroll bar inside panel.
                var thirdCurvePanel = wait.GetElementByCssSelector("section#a95d96e9-65ab-4d5e-859e-f33ae4111803 div[data-layout-element-name='CurvePanel']");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(thirdCurvePanel, "Third curve panel not found on the form"));
                // Vertical counterpart: the stack's height is compared with the summed heights of
                // its five controls, which are two dropdowns, a label, a date picker and a
                // checkbox.
                var verticalStack = wait.GetElementByCssSelector("section#9c033afe-ae3e-4de1-86fe-bc76eadc4a20 div[data-layout-element-name='VerticalStack']");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(verticalStack, "Fail : Vertical stack inside third canvas not found."));
                var heightOfVerticalStackInsideThirdCurvePanel = verticalStack.Size.Height;
                var firstDropdownListInsideVerticalStack = wait.GetElementByCssSelector("section#e28b126f-f859-4c86-8484-3a658bc2100f");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(firstDropdownListInsideVerticalStack, "Fail : First drop down list inside vertical stack not found."));
                var heightOfFirstDropdownListInsideVerticalStack = firstDropdownListInsideVerticalStack.Size.Height;
                var labelInsideVerticalStack = wait.GetElementByCssSelector("section#01af7652-935f-4928-9495-1e1db7963bd3");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(labelInsideVerticalStack, "Fail : Label inside vertical stack not found."));
                var heightOfLabelInsideVerticalStack = labelInsideVerticalStack.Size.Height;
                var datePickerInsideVerticalStack = wait.GetElementByCssSelector("section#b2ab6c42-682e-4a85-bab0-3090ed91454f");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(datePickerInsideVerticalStack, "Fail : Date picker inside vertical stack not found."));
                var heightOfDatePickerInsideVerticalStack = datePickerInsideVerticalStack.Size.Height;
                var checkboxInsideVerticalStack = wait.GetElementByCssSelector("section#30167abc-1aa7-41e4-8d45-acb9dd967dcd");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(checkboxInsideVerticalStack, "Fail : Checkbox inside vertical stack not found."));
                var heightOfCheckboxInsideVerticalStack = checkboxInsideVerticalStack.Size.Height;
                var dropdownListInsideVerticalStack = wait.GetElementByCssSelector("section#220fe56b-d1ce-445b-bbac-4538b7250863");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(dropdownListInsideVerticalStack, "Fail : Dropdown list inside vertical stack not found."));
                var heightOfDropdownListInsideVerticalStack = dropdownListInsideVerticalStack.Size.Height;
                var totalHeightOfControlsInsideVerticalstack = heightOfFirstDropdownListInsideVerticalStack +
                    heightOfLabelInsideVerticalStack + heightOfDatePickerInsideVerticalStack +
                    heightOfCheckboxInsideVerticalStack + heightOfDropdownListInsideVerticalStack;
                // Passes only when the five heights added together exceed the stack's height.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert((heightOfVerticalStackInsideThirdCurvePanel < totalHeightOfControlsInsideVerticalstack), $"Fail : Vertical scroll bar should be present. Total height of controls inside vertical stack is '{totalHeightOfControlsInsideVerticalstack}' and height of vertical stack is '{heightOfVerticalStackInsideThirdCurvePanel}'"));

                //Test tab container
                var fourthCurvePanel = wait.GetElementByCssSelector("section#8ade2ba3-bf6b-4565-9f75-9ab042760c41 div[data-layout-element-name='CurvePanel']");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(fourthCurvePanel, "Fourth curve panel not found on the form"));
                // Tab container inside the fourth panel. A dropdown is looked up on the first tab,
                // then each later tab is clicked before its dropdown is looked up.
                var tabContainer = wait.GetElementByCssSelector(@"section#befa6256-643e-434b-9f20-74965e283a00 div[data-layout-element-name='TabContainer']");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(tabContainer, "Fail : Tab container not found on form."));
                var firstDropdownList = wait.GetElementByCssSelector(@"section#231adcf8-8d37-46ff-bcbd-27c36179709d div.silver-combo");
                // This lookup runs before any tab is clicked, so it relies on the first tab's
                // content being shown.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(firstDropdownList, "Fail : 'First dropdown list' element not found on the first tab of tab container."));
                // :eq(1) and :eq(2) are jQuery selectors that pick anchors by zero-based position,
                // so they name the second and third tabs.
                var secondTabOnTabContainer = wait.GetElementByCssSelector(@"section#befa6256-643e-434b-9f20-74965e283a00 a:eq(1)");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(secondTabOnTabContainer, "Fail : Tab on tab container not found."));
                // The click switches to the second tab so that its content is shown before the
                // next lookup.
                secondTabOnTabContainer.Click();
                var secondDropdownList = wait.GetElementByCssSelector(@"section#231adcf8-8d37-46ff-bcbd-27c36179709d div.silver-combo");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(secondDropdownList, "Fail :'Second dropdown list' not found on second tab of tab container."));
                var thirdTabOnTabContainer = wait.GetElementByCssSelector(@"section#befa6256-643e-434b-9f20-74965e283a00 a:eq(2)");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(thirdTabOnTabContainer, "Fail : Tab on tab container not found."));
                // The click switches to the third tab before its dropdown, in a different section,
                // is looked up.
                thirdTabOnTabContainer.Click();
                var thirdDropdownList = wait.GetElementByCssSelector(@"section#53d4cbc8-5c86-4f7f-9b1f-54e06687bff2 div.silver-combo");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(thirdDropdownList, "Fail : 'Third dropdown list' not found on the third tab of tab container."));
                // Final call, after the tab container checks.
                exceptionHolder.Assert();
            });
        }
    }
}
