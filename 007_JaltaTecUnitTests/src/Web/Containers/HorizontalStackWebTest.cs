/*
 * Drives a running web application through Selenium to check how horizontal stack containers size,
 * style, show and nest their children on rendered forms. Most tests log in through WebTestRunner,
 * walk the folder tree to the Layouts folder, open the "Horizontal Stack Flow" element and press
 * Run Flow. They then find elements by fixed ids or CSS selectors and compare measured pixel
 * sizes, computed CSS values or visibility with expected values. Several tests press a button on
 * the first form to reach a second form, and one presses a further button to reach a form of
 * nested stacks. Checks go through an ExceptionHolder's Execute, and the holder's Assert is the
 * last step of each scenario; the simple-stack scenario instead opens a flow by id and checks
 * exact sizes and positions against the canvas.
 */
using System;
using System.Drawing;
using JaltaTec.UnitTests.Tests.Design.Integration;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using System.Threading;

namespace JaltaTec.UnitTests.Web.Containers
{
    /// <summary>
    /// The tests reach their elements only through the ids and selectors written below, so each id
    /// must match an element on the form that the test has opened at that point.
    /// </summary>
    [TestFixture]
    public class HorizontalStackWebTest
    {
        /// <summary>
        /// Used only by the private SimpleHorizontalStackWebTest overload, which passes it as the
        /// FlowId query value instead of reaching the flow through the folder tree.
        /// </summary>
        private const string SIMPLE_HORIZONTAL_STACK_FLOW_ID = "3e5eb7d5-0392-11e5-937e-902b34b3ba26";

        /// <summary>
        /// NUnit runs this once, before any test in the fixture, so the Selenium configuration
        /// check comes before the first browser session.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void SimpleHorizontalStackWebTest()
        {
            // Passes the private overload that takes a RemoteWebDriver as a method group. C# picks
            // that overload because its signature fits the delegate, not this parameterless test
            // of the same name. Only one argument is given here, where the other tests also pass
            // null.
            WebTestRunner.LoginUserAndRunTest(SimpleHorizontalStackWebTest);
        }

        /// <summary>
        /// Compares stack widths with the summed widths of their children for each children size
        /// mode: Scroll keeps children at default size, ExpandChildrenThenScroll fills the parent,
        /// a nested Scroll stack is narrower than its children and a nested FitChildren stack is
        /// wider than them.
        /// </summary>
        [Test]
        public void ChildrenSizeModeOfHorizontalStackTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver =>
            {
                // The 60-second wait serves the wait-based lookups; the later driver.FindElement
                // calls read sizes directly without it.
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

                // Every folder-tree test starts with this same path, so the flow searched for next
                // must sit under Unit Tests, UI Testing, Layouts.
                folderTreeCommandHandler
                    .Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("Layouts")
                    .Execute();

                // Opens the flow by its displayed name; the Run Flow action is looked up only
                // after this element is open.
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Horizontal Stack Flow");

                var runFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                // Running the flow renders the form that every later lookup in this test searches.
                runFlowElement.Click();
                // A new holder per test; each check routed through its Execute is settled by the
                // call to its Assert at the end of the lambda.
                var exList = new ExceptionHolder();

                // Locating form
                var formElement = wait.GetElementByCssSelector("div[showing=form]");
                // The lambda captures formElement, so it checks the value returned by the wait
                // lookup just above.
                exList.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form."));

                // The same id selects the section whose ScrollView the formatting test reads, so
                // both tests measure the same stack.
                var formIDForHorizontalStackWithChildrenSizeModeScroll = "55aa9012-39bd-4daf-8a3d-9b3a051f09a6";
                // The attribute selector compares the id as a whole string.
                var horizontalStackWithChildrenSizeModeScroll = wait.GetElementByCssSelector(String.Format("div[id='{0}']", formIDForHorizontalStackWithChildrenSizeModeScroll));
                exList.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(horizontalStackWithChildrenSizeModeScroll, "Fail : 'Horizontal stack with children size mode scroll' not found on the form."));
                // Width is read once here and used in the comparison that follows.
                var widthOfHorizontalStackWithChildrenSizeModeScroll = horizontalStackWithChildrenSizeModeScroll.Size.Width;

                
                // In ChildrenSizeMode "Scroll" controls are expected to be rendered in default size if there is available space in vertical stack.

                var verticalStackWithChildrenSizeModeScrollWidth = driver.FindElement(By.Id("3f22e9b9-4df5-46d0-88f8-45dfb2713286")).Size.Width;
                var textControlWidth = driver.FindElement(By.Id("461bcf3c-d0d4-4033-a3e1-d1d1a45206c0")).Size.Width;
                var numericInputWidth = driver.FindElement(By.Id("5ae09513-5d91-40a2-8ecd-5dbf31cdc5ef")).Size.Width;

                // Passes when the stack is no wider than the three widths added together. With a
                // vertical stack of 300, a text control of 150 and a numeric input of 100, the sum
                // is 550, so a stack width of 520 passes and 560 fails.
                bool horizontalStackCorrectlyRenderedWithScroll = widthOfHorizontalStackWithChildrenSizeModeScroll <= (verticalStackWithChildrenSizeModeScrollWidth + textControlWidth + numericInputWidth);
                // Failing this check does not stop the test; the later checks still run before
                // exList.Assert.
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(horizontalStackCorrectlyRenderedWithScroll, "Fail : In Horizontal Stack with ChildSizeMode 'Scroll' all the controls should be render to its default size."));

                var verticalStackWithChildrenSizeModeExpandThenScrollWidth = driver.FindElement(By.Id("4a9a8bd1-2744-4c27-95e2-976edffda4d9")).Size.Width;
                var dateControlWidth = driver.FindElement(By.Id("45d80cf6-3ad5-4c2b-9178-70f463a6ccf4")).Size.Width;
                var enableDisableLabelWidth = driver.FindElement(By.Id("313e327e-52ae-4bc8-bfff-218efacf3f8f")).Size.Width;

                // The date control and the enable/disable label together must be narrower than
                // their ExpandChildrenThenScroll vertical stack, for example 500 > 200 + 150 = 350
                // passes.
                bool isExpandChildrenHorizontalStackWithScrollBarRenderedCorrectly = verticalStackWithChildrenSizeModeExpandThenScrollWidth > dateControlWidth + enableDisableLabelWidth;
                // Called directly rather than through exList, so its outcome is not routed through
                // the holder.
                FrameworkUnitTestAssertion.Assert(isExpandChildrenHorizontalStackWithScrollBarRenderedCorrectly, "In Horizontal Stack with ChildSizeMode 'Scroll' all the controls should be render to its default size.");

                var horizontalStackSectionWidthOfExpandChildrenThenScroll = driver.FindElement(By.Id("e4aa716f-d06a-4337-acd1-358c84842620")).Size.Width;
                var horizontalStackWidthOfExpandChildrenThenScroll = driver.FindElement(By.Id("fb903360-6579-411d-a28c-e64b2ac19d0b")).Size.Width;
                var numericInputWidthOfExpandChildrenThenScroll = driver.FindElement(By.Id("b7ff97da-c8be-47e2-b190-41e9d8be57fe")).Size.Width;

                // In ChildrenSizeMode "ExpandChildrenThenScroll" if there is space available controls are expected to be expanded in the available space
                bool isHorizontalStackWithExpandChildrenThenScrollRenderedCorrectly = horizontalStackSectionWidthOfExpandChildrenThenScroll >= (horizontalStackWidthOfExpandChildrenThenScroll + numericInputWidthOfExpandChildrenThenScroll); 
                // With the ExpandChildrenThenScroll section 600 wide, a stack of 450 and a numeric
                // input of 150 pass with 600 >= 600; this assertion is also made directly, not
                // through exList.
                FrameworkUnitTestAssertion.Assert(isHorizontalStackWithExpandChildrenThenScrollRenderedCorrectly, "Controls in Horizontal Stack with ExpandChildrenThenScroll should be expanded and fill the entire space of VerticalStack.");

                // These four widths cover a Scroll stack placed inside another horizontal stack
                // and its three children.
                var horizontalStackWithScrollInsideAnotherHorizontlStack = driver.FindElement(By.Id("fcdaec86-c5ee-4047-99aa-cb30c8f3833b")).Size.Width;
                var horizontalStackWithScrollInsideAnotherHorizontlStackTextControl = driver.FindElement(By.Id("7f9786ad-be01-4244-a3b0-0061d403053a")).Size.Width;
                var horizontalStackWithScrollInsideAnotherHorizontlStackNumericInput = driver.FindElement(By.Id("3324e0c4-fca6-47a1-8e17-0a50eeb30952")).Size.Width;
                var horizontalStackWithScrollInsideAnotherHorizontlStackDateControl = driver.FindElement(By.Id("bc5310d5-eacf-4286-a592-49e952da757a")).Size.Width;

                // ScrollBar is expected when number of controls are more then the space available in parent container
                bool isHorizontalStackWithScrollRenderedCorrectly = horizontalStackWithScrollInsideAnotherHorizontlStack < (horizontalStackWithScrollInsideAnotherHorizontlStackTextControl + horizontalStackWithScrollInsideAnotherHorizontlStackNumericInput + horizontalStackWithScrollInsideAnotherHorizontlStackDateControl);
                // A scroll bar is inferred when the container is narrower than its children, for
                // example 300 < 120 + 100 + 150 = 370 passes.
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(isHorizontalStackWithScrollRenderedCorrectly, "An scroll Bar is expected if number of controls are more then the sapce avialable in vartical stack with 'ExpandChildrenThenScroll'"));

                // Same measurement as the nested Scroll case, but for a FitChildren stack, where
                // the container must end up wider.
                var isHorizontalStackWithFitChildrenInsideAnotherHorizontlStack = driver.FindElement(By.Id("a60896ba-6bf5-4979-b0b2-b513c119351d")).Size.Width;
                var isHorizontalStackWithFitChildrenInsideAnotherHorizontlStackTextControl = driver.FindElement(By.Id("39df80db-0c44-4ac8-8857-9399b9692557")).Size.Width;
                var isHorizontalStackWithFitChildrenInsideAnotherHorizontlStackNumericInput = driver.FindElement(By.Id("f822c267-9cf9-4574-8740-34eed2cf35ce")).Size.Width;
                var isHorizontalStackWithFitChildrenInsideAnotherHorizontlStackDateControl = driver.FindElement(By.Id("25e77d7f-1947-40b2-a034-3fafbe481e5e")).Size.Width;
                // Strictly greater: with children of 120, 100 and 150 the stack must exceed 370,
                // so exactly 370 fails.
                bool isHorizontalStackWithFitChildrenRenderedCorrectly = isHorizontalStackWithFitChildrenInsideAnotherHorizontlStack > (isHorizontalStackWithFitChildrenInsideAnotherHorizontlStackTextControl + isHorizontalStackWithFitChildrenInsideAnotherHorizontlStackNumericInput + isHorizontalStackWithFitChildrenInsideAnotherHorizontlStackDateControl);

                // There must no scrollBar present if ChildrenSizeMode is FitChildren.
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(isHorizontalStackWithFitChildrenRenderedCorrectly, "There must no scrollBar present if ChildrenSizeMode is FitChildren."));

                // Last step of the scenario, after all measurements have been taken.
                exList.Assert();
            }), null);
        }

        /// <summary>
        /// Reads computed border and background values from the ScrollView inside the section
        /// carrying the scroll-mode stack id and compares them with exact strings.
        /// </summary>
        [Test]
        public void FormattingTestForHorizontalStack()
        {
            WebTestRunner.LoginUserAndRunTest((driver =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

                folderTreeCommandHandler
                    .Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("Layouts")
                    .Execute();

                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Horizontal Stack Flow");

                var runFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                runFlowElement.Click();
                var exList = new ExceptionHolder();

                // Locating form
                var formElement = wait.GetElementByCssSelector("div[showing=form]");
                // Same form check as the other tests, made before any formatting value is read.
                exList.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form."));

                // Only the first ScrollView under that section is used; the styles below are read
                // from it.
                var horizontalStackWithFormattingElement = wait.GetElementByCssSelector("section#55aa9012-39bd-4daf-8a3d-9b3a051f09a6 .ScrollView");
                var borderTopStyle = horizontalStackWithFormattingElement.GetCssValue("border-top-style");
                // Comparisons are exact string matches, so expected values are written in the text
                // form the browser returns, such as a px length or an rgba color with alpha 1.
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(borderTopStyle == "solid", String.Format("Border-Top-Style is not applied correctly.expected:'solid', but getting:{0}", borderTopStyle)));

                var borderTopColor = horizontalStackWithFormattingElement.GetCssValue("border-top-color");
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(borderTopColor == "rgba(128, 0, 0, 1)", String.Format("Border-Top-Color is not applied correctly.expected:'rgba(128, 0, 0, 1)', but getting:{0}", borderTopColor)));

                var borderTopWidth = horizontalStackWithFormattingElement.GetCssValue("border-top-width");
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(borderTopWidth == "10px", String.Format("Border-Top-Width is not applied correctly.expected:'10px', but getting:{0}", borderTopWidth)));

                var backgroundColor = horizontalStackWithFormattingElement.GetCssValue("background-color");
                // The background color is checked on the same ScrollView element as the border
                // values.
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(backgroundColor == "rgba(227, 209, 241, 1)", String.Format("BackGround-color is not applied correctly.expected:'rgba(227, 209, 241, 1)', but getting:{0}", backgroundColor)));
                exList.Assert();
            }), null );
        }

        /// <summary>
        /// Types into a text box on the second form and checks that one stack follows the text:
        /// with "admin" it is visible and has no overlay, after one Backspace it collapses and
        /// gains exactly one overlay.
        /// </summary>
        [Test]
        public void HideShowTestForHorizontalStack()
        {
            WebTestRunner.LoginUserAndRunTest((driver =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

                folderTreeCommandHandler
                    .Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("Layouts")
                    .Execute();

                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Horizontal Stack Flow");

                var runFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                runFlowElement.Click();
                var exList = new ExceptionHolder();

                // Called with the spinner selector after running the flow and again after each
                // click that loads a new form, before the form is looked up.
                WebElementHelper.CheckVisibility(wait, "div#spinner");

                // Locating form
                var formElement = wait.GetElementByCssSelector("div[showing=form]");
                exList.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form."));

                // This button on the first form leads to the second form that the hide/show,
                // margin, height and nesting tests all use.
                var showFormButon = wait.GetElementByCssSelector("section#8f2a32ff-89c0-4acb-b86b-5c60874dfef7 button.buttonControl");
                showFormButon.Click();
                WebElementHelper.CheckVisibility(wait, "div#spinner");

                // Locating form on show scenario
                var formElementForHideShowScenario = wait.GetElementByCssSelector("div[showing=form]");
                exList.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(formElementForHideShowScenario, "Unable to find form."));

                // The text input inside this section drives the visibility and enabled state of
                // the stacks checked below.
                var textBox = wait.GetElementByCssSelector("section#8de0c0fd-ae80-416a-8988-48da6a48ad1d input[type='text']");
                exList.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(textBox, "Unable to find textBox."));

                // The one-second pause gives the form time to react to the typed text, because the
                // visibility is then read by script with no wait around it.
                textBox.SendKeys("admin");
                Thread.Sleep(1000);
                // In Show scenario
                var horizontalStackWithHideShowVisibility = "907bec13-4301-405f-975e-94e9975ac941";

                // Runs jQuery inside the page to read the section's computed visibility;
                // Convert.ToString turns the returned object into text for comparison with
                // "visible".
                var sectionVisibility = driver.ExecuteScript(string.Format("return $('section#{0}').css('visibility')", horizontalStackWithHideShowVisibility));
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(Convert.ToString(sectionVisibility) == "visible", String.Format("Fail : 'Horizontal stack' expected to be visible but it is hide.")));


                // Found directly by id; by now the second form has loaded, as the text box above
                // was found through the wait.
                var enableDisableHorizontalStack = driver.FindElement(By.Id("3bdf1747-2e83-4d38-8b18-611c1a635f6f"));
                exList.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(enableDisableHorizontalStack, "Fail : Enable disable horizontal stack not found on the form."));

                // FindElements returns a collection, so no overlay gives a count of 0, read here
                // as the stack being enabled.
                var enableDisableHorizontalStackOverlay = wait.UntilWithoutTimeout(d => enableDisableHorizontalStack.FindElements(By.CssSelector("div.ControlOverlay")));
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(enableDisableHorizontalStackOverlay.Count == 0, "Fail : 'Enable Disable Horizontal Stack' is expected to be enabled, but it is disabled."));

                // In hideScenario
                textBox.SendKeys(Keys.Backspace);
                // Backspace removes the last character, leaving "admi", which the checks below
                // expect to hide and disable the stacks; the same one-second pause comes before
                // reading state.
                Thread.Sleep(1000);

                var sectionVisibilityInHideScenario = driver.ExecuteScript(string.Format("return $('section#{0}').css('visibility')", horizontalStackWithHideShowVisibility));
                // "collapse", not "hidden", is the visibility value expected for the hidden stack.
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(Convert.ToString(sectionVisibilityInHideScenario) == "collapse", String.Format("Fail : 'Horizontal stack' expected to be invisible but it is shown.")));

                // Searches the same stack element found earlier; exactly one overlay is read as
                // disabled, so two or more also fail.
                enableDisableHorizontalStackOverlay = wait.UntilWithoutTimeout(d => enableDisableHorizontalStack.FindElements(By.CssSelector("div.ControlOverlay")));
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(enableDisableHorizontalStackOverlay.Count == 1, "Fail : 'Enable Disable Horizontal Stack' is expected to be disable, but it is enable."));

                exList.Assert();
            }), null);
        }

        /// <summary>
        /// Checks margin and border on the second form: margin as padding on the table cell around
        /// one element, border on the inner div of another section.
        /// </summary>
        [Test]
        public void CheckForMarginAndBorder()
        {
            WebTestRunner.LoginUserAndRunTest((driver =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

                folderTreeCommandHandler
                    .Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("Layouts")
                    .Execute();

                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Horizontal Stack Flow");

                var runFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                runFlowElement.Click();
                var exList = new ExceptionHolder();

                // Locating form
                var formElement = wait.GetElementByCssSelector("div[showing=form]");
                exList.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form."));

                var showFormButon = wait.GetElementByCssSelector("section#8f2a32ff-89c0-4acb-b86b-5c60874dfef7 button.buttonControl");
                showFormButon.Click();
                WebElementHelper.CheckVisibility(wait, "div#spinner");

                // Locating form on show scenario
                var formElementForHideShowScenario = wait.GetElementByCssSelector("div[showing=form]");
                exList.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(formElementForHideShowScenario, "Unable to find form."));

                // The script finds the element with that id and returns the DOM node of its parent
                // td, which is cast to IWebElement; if the driver cannot run JavaScript the lambda
                // returns null.
                var horizontalStackWithUIFormatting =  wait.UntilWithoutTimeout(d =>
                {
                    var jsExecutor = d as IJavaScriptExecutor;

                    return jsExecutor != null ? (IWebElement) jsExecutor.ExecuteScript(String.Format("return $('#72b0d382-61c4-42b4-b0d5-f9bb81aafc06').parent('td')[0]")) : null;
                });

                // test for margin
                var paddingTop = horizontalStackWithUIFormatting.GetCssValue("padding-top");
                // The margin checks read padding on the enclosing table cell; each of the four
                // sides must be exactly 5px.
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(paddingTop == "5px", String.Format("Padding-Top is not applied correctly. Expected:'5px', actual:{0}", paddingTop)));

                var paddingBottom = horizontalStackWithUIFormatting.GetCssValue("padding-bottom");
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(paddingBottom == "5px", String.Format("padding-bottom is not applied correctly. Expected:'5px', actual:{0}", paddingBottom)));

                var paddingLeft = horizontalStackWithUIFormatting.GetCssValue("padding-left");
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(paddingLeft == "5px", String.Format("padding-left is not applied correctly. Expected:'5px', actual:{0}", paddingLeft)));

                var paddingRight = horizontalStackWithUIFormatting.GetCssValue("padding-right");
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(paddingRight == "5px", String.Format("padding-right is not applied correctly. Expected:'5px', actual:{0}", paddingRight)));

                // Selects the div carrying the same id as its enclosing section, and reads the
                // borders from that inner div.
                var horizontalStackWithUIFormatingSection = wait.GetElementByCssSelector("section#28f40b5f-9b42-466a-a438-b19aace457a9 div[id='28f40b5f-9b42-466a-a438-b19aace457a9']");

                // Test for border
                var borderTopColor = horizontalStackWithUIFormatingSection.GetCssValue("border-top-color");
                // This stack expects a 5px solid border in rgba(128, 0, 0, 1), while the
                // formatting test expects 10px on the other stack.
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(borderTopColor == "rgba(128, 0, 0, 1)", String.Format("Border color is not applied correctly. Expected:'rgba(128, 0, 0, 1)', getting:{0}", borderTopColor)));

                var borderTopStyle = horizontalStackWithUIFormatingSection.GetCssValue("border-top-style");
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(borderTopStyle == "solid", String.Format("border-top-style is not applied correctly. Expected:'solid', getting:{0}", borderTopStyle)));

                var borderTopWidth = horizontalStackWithUIFormatingSection.GetCssValue("border-top-width");
                // Only the top border is checked; the other sides are not read.
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(borderTopWidth == "5px", String.Format("border-top-width is not applied correctly. Expected:'5px', getting:{0}", borderTopWidth)));

                exList.Assert();
            }), null);
        }

        /// <summary>
        /// On the second form, checks that each stack is at least as tall as the child control
        /// measured with it, for Scroll, expand-then-scroll and fit-to-children stacks.
        /// </summary>
        [Test]
        public void TestingDiffrentScenarioOfHeightAndWidth()
        {
            WebTestRunner.LoginUserAndRunTest((driver =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

                folderTreeCommandHandler
                    .Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("Layouts")
                    .Execute();

                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Horizontal Stack Flow");

                var runFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                runFlowElement.Click();
                var exList = new ExceptionHolder();

               
                // Locating form
                var formElement = wait.GetElementByCssSelector("div[showing=form]");
                exList.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form."));

                var showFormButon = wait.GetElementByCssSelector("section#8f2a32ff-89c0-4acb-b86b-5c60874dfef7 button.buttonControl");
                showFormButon.Click();
                WebElementHelper.CheckVisibility(wait, "div#spinner");

                // Locating form on show scenario
                var formElementForHideShowScenario = wait.GetElementByCssSelector("div[showing=form]");
                exList.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(formElementForHideShowScenario, "Unable to find form."));

                // Testing Diffrent scenario of Height
                var horizontalStackHeightWithScroll = driver.FindElement(By.Id("5ca2c0f0-c470-47d0-a64b-1d38b08dd88e")).Size.Height;
                // Height comparison uses >=, so a stack of 40 with a checkbox of 24 passes and a
                // stack exactly as tall as the checkbox also passes.
                var checkBoxHeight = driver.FindElement(By.Id("0c04e8d0-7a1d-426a-bf8c-f7bad509dc7a")).Size.Height;

                exList.Execute(() => FrameworkUnitTestAssertion.Assert(horizontalStackHeightWithScroll >= checkBoxHeight, String.Format("Fail : Height of checkbox should be less than or equal to horizontal stack. Height of checkbox is '{0}' and height of horizontal stack is '{1}'", horizontalStackHeightWithScroll, checkBoxHeight)));

                // The same rule applied to the expand-then-scroll stack and its dropdown list.
                var horizontalStackHeightWithExpandedAndThenScroll = driver.FindElement(By.Id("cf93d961-8185-4d6b-aa92-2ab5f26fe993")).Size.Height;
                var dropDownListHeight = driver.FindElement(By.Id("ec1eb1d8-26e1-4325-93d3-af8e064139c6")).Size.Height;
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(horizontalStackHeightWithExpandedAndThenScroll >= dropDownListHeight, String.Format("Fail : Height of dropdown list should be less than or equal to horizontal stack. Height of checkbox is '{0}' and height of horizontal stack is '{1}'", horizontalStackHeightWithExpandedAndThenScroll, checkBoxHeight)));

                
                var horizontalStackHeightWithFitToChildren = driver.FindElement(By.Id("cf93d961-8185-4d6b-aa92-2ab5f26fe993")).Size.Height;
                var fileUploadtHeight = driver.FindElement(By.Id("ec1eb1d8-26e1-4325-93d3-af8e064139c6")).Size.Height;
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(horizontalStackHeightWithFitToChildren >= fileUploadtHeight, String.Format("Fail : Height of dropdown list should be less than or equal to horizontal stack. Height of checkbox is '{0}' and height of horizontal stack is '{1}'", horizontalStackHeightWithFitToChildren, fileUploadtHeight)));

                // Last step, after all three height checks.
                exList.Assert();
            }), null);
        }

        /// <summary>
        /// From the second form, opens a third form with horizontal stacks nested in parent stacks
        /// and checks heights and widths for Scroll, FitToChildren and ExpandChildrenThenScroll
        /// children.
        /// </summary>
        [Test]
        public void CheckIfHorizontalStackWorkingProperlyInsideHorizontalStack()
        {
            WebTestRunner.LoginUserAndRunTest((driver =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

                folderTreeCommandHandler
                    .Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("Layouts")
                    .Execute();

                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Horizontal Stack Flow");

                var runFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                runFlowElement.Click();
                var exList = new ExceptionHolder();

                // Locating form
                var formElement = wait.GetElementByCssSelector("div[showing=form]");
                exList.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form."));

                var showFormButon = wait.GetElementByCssSelector("section#8f2a32ff-89c0-4acb-b86b-5c60874dfef7 button.buttonControl");
                showFormButon.Click();
                WebElementHelper.CheckVisibility(wait, "div#spinner");

                // Locating form on show scenario
                var formElementForHideShowScenario = wait.GetElementByCssSelector("div[showing=form]");
                exList.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(formElementForHideShowScenario, "Unable to find form."));

                // Click on serve buton
                var serveButtonChecking = wait.GetElementByCssSelector("section#7000bf45-7993-4058-8ddd-7394e8e94d0f button.buttonControl");
                // This button on the second form leads to the form of nested stacks; the spinner
                // check and form lookup that follow repeat the pattern used after the earlier
                // click.
                serveButtonChecking.Click();
                WebElementHelper.CheckVisibility(wait, "div#spinner");

                var horizontalStackInsideAnotherHorizontastackForm = wait.GetElementByCssSelector("div[showing=form]");
                exList.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(horizontalStackInsideAnotherHorizontastackForm, "Unable to find form."));

                // childrenSizeMode "Scroll" of first parent and second children horizontal stack
                var firstParentHorizontalStackHeight = driver.FindElement(By.Id("403b2544-b4b9-424b-b1e1-303433dbd553")).Size.Height;
                var heightOfChildrenHorizontalStackOfChildrenSizeModeScroll = driver.FindElement(By.Id("4532ef86-f167-48fb-9903-9d3e042aa0e5")).Size.Height;
                // Parent and nested stack heights must be exactly equal, so a difference of one
                // pixel fails.
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(firstParentHorizontalStackHeight == heightOfChildrenHorizontalStackOfChildrenSizeModeScroll, String.Format("Fail : Height of parent and children horizontal stack should match. Parent horizontal stack height is '{0}' and Children horizontal stack height is '{1}'", firstParentHorizontalStackHeight, heightOfChildrenHorizontalStackOfChildrenSizeModeScroll)));

                // test for horizontal stack with children size Mode "Scroll"
                var childOfChildrenHorizontalStackWithChildrenSizeModeScroll = driver.FindElement(By.Id("4532ef86-f167-48fb-9903-9d3e042aa0e5")).Size.Width;
                // The nested Scroll stack measured for height above is now measured for width
                // against its text box and checkbox.
                var childOfScrollHorizontalStackTextbox = driver.FindElement(By.Id("275d9516-3932-4c66-ba5a-a28b6ecf3dbb")).Size.Width;
                var childOfScrollHorizontalStackCheckbox = driver.FindElement(By.Id("d709e90a-d4ff-4304-9953-6ec2b3741488")).Size.Width;
                // A scroll bar is inferred from the stack being narrower than its children, for
                // example 200 < 150 + 80 = 230 passes.
                var isHorizontalStackWithScrollRenderedCorrectly = childOfChildrenHorizontalStackWithChildrenSizeModeScroll < childOfScrollHorizontalStackTextbox + childOfScrollHorizontalStackCheckbox;
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(isHorizontalStackWithScrollRenderedCorrectly, String.Format("Fail : Horizontal stack inside another horizontal stack with childrenSizeMode 'Scroll' is not rendered properly, scrollBar is expected here.")));

                var secondParentHorizontalStackHeight = driver.FindElement(By.Id("048dc03d-218d-40bd-856a-7f5a2b233f7f")).Size.Height;
                var heightOfChildrenHorizontalStackOfChildrenSizeModeFitToChildren = driver.FindElement(By.Id("21dd07b3-d00e-4f6c-92ed-4bbda3a03a60")).Size.Height;
                // The second parent and its FitToChildren child must also have equal heights.
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(secondParentHorizontalStackHeight == heightOfChildrenHorizontalStackOfChildrenSizeModeFitToChildren, String.Format("Fail : Height of parent and children horizontal stack should match. Parent horizontal stack height is '{0}' and Children horizontal stack height is '{1}'", secondParentHorizontalStackHeight, heightOfChildrenHorizontalStackOfChildrenSizeModeFitToChildren)));

                // test for horizontal stack with children size mode "FitToChildren"
                var childOfchildOfChildrenHorizontalStackOfChildrenSizeModeFitToChildren = driver.FindElement(By.Id("21dd07b3-d00e-4f6c-92ed-4bbda3a03a60")).Size.Width;
                var childOfChildOfHorizontalStackWithChildrenSizeModeFitToChildrenDateControl = driver.FindElement(By.Id("a1949aee-0bd9-45b6-ba12-186417cd475d")).Size.Width;
                var childOfChildOfHorizontalStackWithChildrenSizeModeFitToChildrenTextBox = driver.FindElement(By.Id("baf32643-a500-415b-96c9-6a2a15ccd8e3")).Size.Width;
                var childOfChildOfHorizontalStackWithChildrenSizeModeFitToChildrenSection = driver.FindElement(By.Id("6315d3e1-90fd-4563-8691-88f8780d232b")).Size.Width;

                // Uses >=: with a date control of 150, a text box of 120 and a section of 100 the
                // stack must be at least 370 wide.
                var isHorizontalStackWithFitChildrenRenderedCorrectly = childOfchildOfChildrenHorizontalStackOfChildrenSizeModeFitToChildren >= childOfChildOfHorizontalStackWithChildrenSizeModeFitToChildrenDateControl + childOfChildOfHorizontalStackWithChildrenSizeModeFitToChildrenTextBox + childOfChildOfHorizontalStackWithChildrenSizeModeFitToChildrenSection;
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(isHorizontalStackWithFitChildrenRenderedCorrectly, String.Format("Fail : Horizontal stack inside another horizontal stack with ChildrenSizeMode 'FitToChildren' is not rendered properly, controls are expected to be fit in horizontal stack.")));

                
                var thirdParentHorizontalStackHeight = driver.FindElement(By.Id("173e5a47-4998-4759-b35f-0ebbfbc37020")).Size.Height;
                var heightOfChildrenHorizontalStackOfChildrenSizeModeExpandThenScroll = driver.FindElement(By.Id("0da834a3-5c7d-4e6d-bbf1-96dd3ba53394")).Size.Height;
                // Same height rule for the third parent and its expand-then-scroll child.
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(thirdParentHorizontalStackHeight == heightOfChildrenHorizontalStackOfChildrenSizeModeExpandThenScroll, String.Format("Fail : Height of parent and children horizontal stack should match. Parent horizontal stack height is '{0}' and Children horizontal stack height is '{1}'", thirdParentHorizontalStackHeight, heightOfChildrenHorizontalStackOfChildrenSizeModeExpandThenScroll)));

                // test for horizontal Stack with children sizeMode "expandChildreContenThenScroll"
                var horizontalStackWithSectionChildrenSizeModeExpandChildreContenThenScroll = driver.FindElement(By.Id("0da834a3-5c7d-4e6d-bbf1-96dd3ba53394")).Size.Width;
                var childOfHorizontalStackWithChildrenSizeModeExpandThenScrollHorizontalStack = driver.FindElement(By.Id("ca5b9d79-abe0-4722-a7cd-cfd9100febf5")).Size.Width;
                var childOfHorizontalStackWithChildrenSizeModeExpandThenScrollNumericInput = driver.FindElement(By.Id("765f1ce1-5a4a-4e31-8a95-2923178b1af1")).Size.Width;
                // The expanded stack must be at least as wide as its nested stack plus numeric
                // input, for example 500 >= 300 + 150 passes.
                var isHorizontalStackWithExpandChildrenThenScrollRenderedCorrectly = horizontalStackWithSectionChildrenSizeModeExpandChildreContenThenScroll >= childOfHorizontalStackWithChildrenSizeModeExpandThenScrollHorizontalStack + childOfHorizontalStackWithChildrenSizeModeExpandThenScrollNumericInput;
                exList.Execute(() => FrameworkUnitTestAssertion.Assert(isHorizontalStackWithExpandChildrenThenScrollRenderedCorrectly, String.Format("Fail : Horizontal Stack inside another horizontal Stack with ChildrenSizeMode 'ExpandChildrenThenScroll' is not rendered properly, controls are expected to be expand in horizontal stack.")));

                // Last step, after all nested-stack checks.
                exList.Assert();
            }), null);
        }

        /// <summary>
        /// Opens the flow directly by id instead of through the folder tree and checks that three
        /// stacks have an exact size and exact offsets from the canvas.
        /// </summary>
        private void SimpleHorizontalStackWebTest(RemoteWebDriver driver)
        {
            // The base address comes from the integration settings; the flow id is appended as the
            // FlowId query value.
            var server = IntegrationSettings.GetSettings().DecisionsRemoteReachableUrl;
            driver.Navigate().GoToUrl(string.Format("{0}/decisions/nosl/?FlowId={1}", server, SIMPLE_HORIZONTAL_STACK_FLOW_ID));
            // The same WebDriverWait type as in the other tests, written here with its full
            // namespace.
            var wait = new OpenQA.Selenium.Support.UI.WebDriverWait(driver, TimeSpan.FromSeconds(60));

            // Each stack is fetched through the wait by id before any size or position is read.
            var horizontalStack1 = wait.UntilWithoutTimeout(s => s.FindElement(By.Id("496b7d05-f1a0-47db-989b-d5d328481d85")));
            var horizontalStack2 = wait.UntilWithoutTimeout(s => s.FindElement(By.Id("9e2fee8c-d5a7-4405-b118-78390883c37b")));
            var horizontalStack3 = wait.UntilWithoutTimeout(s => s.FindElement(By.Id("41596911-b4df-4d71-96ad-0f69e172c09f")));
            
            var exList = new ExceptionHolder();
            // Expected pixel size for all three stacks; Size equality compares both Width and
            // Height, so a stack of 406 by 141 fails.
            var expectedSize = new Size(406, 140);
            // In the format string each tripled brace becomes one literal brace around the
            // formatted Size in the message.
            exList.Execute(() => FrameworkUnitTestAssertion.Assert(expectedSize == horizontalStack1.Size, String.Format("Size of horizontal stack 1 is not equal to expected, Expected:{{{0}}}, Found:{{{1}}}", expectedSize, horizontalStack1.Size)));
            exList.Execute(() => FrameworkUnitTestAssertion.Assert(expectedSize == horizontalStack2.Size, String.Format("Size of horizontal stack 2 is not equal to expected, Expected:{{{0}}}, Found:{{{1}}}", expectedSize, horizontalStack2.Size)));
            exList.Execute(() => FrameworkUnitTestAssertion.Assert(expectedSize == horizontalStack3.Size, String.Format("Size of horizontal stack 3 is not equal to expected, Expected:{{{0}}}, Found:{{{1}}}", expectedSize, horizontalStack3.Size)));

            // Positions below are taken relative to the canvas, so they hold wherever the canvas
            // sits on the page.
            Point canvasLocation = wait.GetElementByCssSelector("div[data-layout-element-name='Canvas']").Location;
            // Point plus Size adds offsets per axis. With the canvas at (100, 50) the expected
            // locations are (113, 63), (113, 215) and (113, 399); stacks 140 tall then leave gaps
            // of 12 and 44 pixels between them.
            var horizontalStack1Location = canvasLocation + new Size(13, 13);
            var horizontalStack2Location = canvasLocation + new Size(13, 165);
            var horizontalStack3Location = canvasLocation + new Size(13, 349);
            exList.Execute(() => FrameworkUnitTestAssertion.Assert(horizontalStack1Location == horizontalStack1.Location, String.Format("Location of horizontal stack 1 is not equal to expected, Expected:{{{0}}}, Found:{{{1}}}", horizontalStack1Location, horizontalStack1.Location)));
            exList.Execute(() => FrameworkUnitTestAssertion.Assert(horizontalStack2Location == horizontalStack2.Location, String.Format("Location of horizontal stack 2 is not equal to expected, Expected:{{{0}}}, Found:{{{1}}}", horizontalStack2Location, horizontalStack2.Location)));
            exList.Execute(() => FrameworkUnitTestAssertion.Assert(horizontalStack3Location == horizontalStack3.Location, String.Format("Location of horizontal stack 3 is not equal to expected, Expected:{{{0}}}, Found:{{{1}}}", horizontalStack3Location, horizontalStack3.Location)));
            // Last step, after all size and location checks have run.
            exList.Assert();
        }
    }
}
