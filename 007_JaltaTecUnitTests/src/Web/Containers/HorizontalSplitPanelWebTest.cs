/*
 * Runs browser tests through Selenium against a designer flow that shows a horizontal split panel
 * form, after WebTestRunner logs a user in. Each test opens the same flow from the folder tree,
 * starts it, and then checks element presence, computed CSS values and panel widths. Each check is
 * handed to an ExceptionHolder made per test, and its Assert is called only after every check and
 * the tab close have run. The private helper takes the caller's wait and holder, so its checks
 * feed into the same final Assert.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.ObjectModel;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Containers
{
    [TestFixture]
    public class HorizontalSplitPanelWebTest
    {
        static Action<RemoteWebDriver> aop;


        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the configuration check comes
        /// ahead of every browser session.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void SimpleHorizontalSplitPanelTest()
        {
            // The lambda receives the driver for the logged-in session; the credentials are passed
            // as named arguments after the body.
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) => {
                // A 60-second wait is shared by every element lookup in this test, so a lookup can
                // block up to a minute before failing.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTree = new FolderTreeCommandHandler(driver);
                // Opens the Layouts folder under Unit Tests and UI Testing; the fluent chain is
                // finished by Execute.
                folderTree.Expand("Unit Tests").Expand("UI Testing").Click("Layouts").Execute();
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "Simple Horizontal Split Panel");
                var startButton = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                startButton.Click();
                // Called right after Run Flow and before the form lookup; the second test makes
                // the same call after closing the sub flow tab.
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                ExceptionHolder exceptions = new ExceptionHolder();

                // Verfiy horizontal split panel form is loaded
                IWebElement horizontalSplitPanelForm = waitableDriver.GetElementByCssSelector("div[showing=form]");
                // Checks go through the holder rather than straight to an assertion, and the
                // holder's Assert is called once at the end.
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(horizontalSplitPanelForm, "Fail : 'Horizontal Split Panel Form' is not loaded."));

                // Verify textbox element is found
                IWebElement textboxElement = waitableDriver.GetElementByCssSelector(string.Format("section#c8f09d24-04b8-42dc-bf2f-3b6519264566 input[type='text']"));
                // The textbox drives the form's expressions: the steps below type into it and then
                // read how the panel and the overlay react.
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(textboxElement, "Fail : Textbox element not found on the form."));

                // Verify 'Horizontal Split Panel' is visible before execution of expression
                textboxElement.SendKeys("admin");
                // The pause comes before the visibility is read, so that the form's reaction to
                // the typed text is observed.
                Thread.Sleep(TimeSpan.FromSeconds(1));

                var compositeSectionId = "117002d7-afd3-4861-971d-ff2141a81c92";
                // jQuery in the page reads the computed visibility of the split panel's section.
                // Convert.ToString turns a null script result into an empty string, so a missing
                // section fails the equality check instead of throwing.
                var sectionVisibility = driver.ExecuteScript(string.Format("return $('section#{0}').css('visibility')", compositeSectionId));
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(Convert.ToString(sectionVisibility) == "visible", string.Format("Fail : 'Horizontal Split Panel' expected to be visible but it is hide.")));

                // Verify enable disable horizontal split panel is found
                var enableDisableSectionId = "b217a46c-d70b-44bc-b7e0-c49144c03eca";
                IWebElement enableDisableHorizontalSplitPanel = driver.FindElement(By.Id(enableDisableSectionId));
                // This section's id is different from the split panel's section; its overlay count
                // is what shows enabled or disabled.
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(enableDisableHorizontalSplitPanel, "Fail : Enable disable horizontal split panel not found on the form."));

                // Verify 'Enable Disable Horizontal Split Panel' is enabled before execution of expression
                ReadOnlyCollection<IWebElement> enableDisableHorizontalSplitOverlay = waitableDriver.UntilWithoutTimeout(d => enableDisableHorizontalSplitPanel.FindElements(By.CssSelector("div.ControlOverlay")));
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(enableDisableHorizontalSplitOverlay.Count == 0, "Fail : 'Enable Disable Horizontal Stack' is expected to be enabled, but it is disabled."));

                // Verify 'Horizontal Split Panel' is hide after execution of expression
                textboxElement.SendKeys(Keys.Backspace);
                Thread.Sleep(TimeSpan.FromSeconds(1));
                // The same script is used as before, so only the expected value changes, from
                // "visible" to "collapse".
                sectionVisibility = driver.ExecuteScript(string.Format("return $('section#{0}').css('visibility')", compositeSectionId));
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(Convert.ToString(sectionVisibility) == "collapse", string.Format("Fail : 'Horizontal Split Panel' expected to be hide but it is visible.")));

                // Verify 'Enable Disable Horizontal Split Panel' is disabled after execution of expression
                enableDisableHorizontalSplitOverlay = waitableDriver.UntilWithoutTimeout(d => enableDisableHorizontalSplitPanel.FindElements(By.CssSelector("div.ControlOverlay")));
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(enableDisableHorizontalSplitOverlay.Count == 1, "Fail : 'Enable Disable Horizontal Stack' is expected to be disable, but it is enable."));

                // Verfiy panels sizes by dragging slider
                textboxElement.Clear();
                textboxElement.SendKeys("admin");
                Thread.Sleep(TimeSpan.FromSeconds(1));
                Actions actions = new Actions(driver);
                // The panel and splitter ids are the split panel's section id with its hyphens
                // removed, prefixed with FirstPanel_, SecondPanel_ or splitter_.
                var firstPanelId = "FirstPanel_117002d7afd34861971dff2141a81c92";
                IWebElement firstPanel = driver.FindElementById(firstPanelId);
                // Both original widths are taken before any drag, and all four width checks below
                // compare against these values, not against the widths between drags.
                var originalFirstPanelSizeWidth = firstPanel.Size.Width;
                var secondPanelId = "SecondPanel_117002d7afd34861971dff2141a81c92";
                IWebElement secondPanel = driver.FindElementById(secondPanelId);
                var originalSecondPanelSizeWidth = secondPanel.Size.Width;
                var horizontalSplitterId = "splitter_117002d7afd34861971dff2141a81c92";
                IWebElement horizontalSplitter = driver.FindElementById(horizontalSplitterId);

                // Dragging the splitter 100 pixels right should grow the first panel and shrink
                // the second.
                actions.Click(horizontalSplitter).DragAndDropToOffset(horizontalSplitter, 100, 0).Perform();
                int currentSizeOfFirstPanelWidth = firstPanel.Size.Width;
                int currentSizeOfSecondPanelWidth = secondPanel.Size.Width;
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(currentSizeOfFirstPanelWidth > originalFirstPanelSizeWidth, "Fail : Current width of first panel should be greater than " +
                 string.Format(@"original width of first panel. Original width is '{0}' and current width is '{1}'", originalFirstPanelSizeWidth, currentSizeOfFirstPanelWidth)));
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(currentSizeOfSecondPanelWidth < originalSecondPanelSizeWidth, "Fail : Current width of second panel should be less than " +
                                string.Format(@"original width of second panel. Original width is '{0}' and current width is '{1}'", originalSecondPanelSizeWidth, currentSizeOfSecondPanelWidth)));

                // The offset is measured from the splitter's new place, so -150 after +100 leaves
                // it 50 pixels left of where it began. That is why the first panel is now expected
                // to be narrower than its original width and the second wider.
                actions.DragAndDropToOffset(horizontalSplitter, -150, 0).Perform();
                currentSizeOfFirstPanelWidth = firstPanel.Size.Width;
                currentSizeOfSecondPanelWidth = secondPanel.Size.Width;
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(currentSizeOfFirstPanelWidth < originalFirstPanelSizeWidth, "Fail : Current width of first panel should be less than " +
                  string.Format(@"original width of first panel. Original width is '{0}' and current width is '{1}'", originalFirstPanelSizeWidth, currentSizeOfFirstPanelWidth)));
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(currentSizeOfSecondPanelWidth > originalSecondPanelSizeWidth, "Fail : Current width of second panel should be greater than " +
                                    string.Format(@"original width of second panel. Original width is '{0}' and current width is '{1}'", originalSecondPanelSizeWidth, currentSizeOfSecondPanelWidth)));

                // Verify checkbox element is found
                IWebElement checkBoxElement = waitableDriver.GetElementByCssSelector("section#28be9514-38a1-4f4f-bdd5-7fa89b76e09e input[type='checkbox']");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(checkBoxElement, "Fail : Checkbox element not found on the horizontal split panel."));

                // Verify label element is found
                IWebElement labelElement = waitableDriver.GetElementByCssSelector("section#42f8c588-8d03-48d7-95e9-08b19d160e5f div.silverLabel");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(labelElement, "Fail : Label element not found on the horizontal split panel."));

                // Verify border
                IWebElement horizontaSplitPanel = waitableDriver.GetElementByCssSelector(string.Format(@"section#{0} div[data-component-name='SilverSplitPanelHorizontal']", compositeSectionId));
                // Selenium reports computed colours as rgba strings, so the expected values are
                // written as rgba(128, 0, 0, 1) and rgba(255, 255, 204, 1), not in the form the
                // style was set with.
                string borderColor = horizontaSplitPanel.GetCssValue("border-top-color");
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(borderColor == "rgba(128, 0, 0, 1)", string.Format("Border-Top-Color is not applied correctly." +
                    @"expected:'rgba(128, 0, 0, 1)', but getting:{0}", borderColor)));
                string borderWidth = horizontaSplitPanel.GetCssValue("border-top-width");
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(borderWidth == "5px", string.Format("Border-Width is not applied correctly." +
                    @"expected:'5px', but getting:{0}", borderWidth)));

                // Verify background-color
                string backgroundColor = horizontaSplitPanel.GetCssValue("background-color");
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(backgroundColor == "rgba(255, 255, 204, 1)", string.Format("BackGround-color is not applied correctly." +
                     @"expected:'rgba(255, 255, 204, 1)', but getting:{0}", backgroundColor)));

                //close sub flow tab
                IWebElement tabCloseButton = waitableDriver.GetElementByCssSelector("section#dcba5724-6e79-4665-9159-9a9858e42fb1 button.buttonControl");
                tabCloseButton.Click();

                // Checks passed to the holder are resolved here, after the tab close, so the tab
                // is closed before this final Assert runs.
                exceptions.Assert();

            }, userName: "admin@vendor.example", password: "<PASSWORD>");

        }

        [Test]
        public void TestImageBackgroundType()
        {
            // Opens the same flow as the test above but only checks the form, closes the sub flow
            // tab, and then checks background images on four separate split panel sections.
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTree = new FolderTreeCommandHandler(driver);
                folderTree.Expand("Unit Tests").Expand("UI Testing").Click("Layouts").Execute();
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "Simple Horizontal Split Panel");
                var startButton = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                startButton.Click();
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                ExceptionHolder exceptions = new ExceptionHolder();

                // Verfiy horizontal split panel form is loaded
                IWebElement horizontalSplitPanelForm = waitableDriver.GetElementByCssSelector("div[showing=form]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(horizontalSplitPanelForm, "Fail : 'Horizontal Split Panel Form' is not loaded."));

                //close sub flow tab
                IWebElement tabCloseButton = waitableDriver.GetElementByCssSelector("section#dcba5724-6e79-4665-9159-9a9858e42fb1 button.buttonControl");
                // After this click the test waits on the spinner again and looks for the form a
                // second time before reading any background styles.
                tabCloseButton.Click();

                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                // Verfiy horizontal split panel form is loaded after closing sub flow tab
                IWebElement horizontalSplitPanelForm2 = waitableDriver.GetElementByCssSelector("div[showing=form]");
                exceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(horizontalSplitPanelForm2, "Fail : 'Horizontal Split Panel Form1' is not loaded."));

                // Verify image configured as 'Cover'
                var horizontaSplitSectionIdOfBackgroundCoverImage = "429cb509-28de-4dec-872b-46b2c5dafc45";
                var horizontaSplitSectionIdOfCenterAlignedImage = "0d028bec-7e65-4575-92ea-ecb99c8eb1f9";
                var horizontaSplitSectionIdOfTopLeftImage = "f4c02a40-09f8-4901-8903-bf38e87e89c5";
                var horizontaSplitSectionIdOfBottomRightImage = "f42be0dc-f3b3-4d9c-a1b9-8ce5f8e42032";
                // The selector is scoped to the section id, so only the split panel inside that
                // section is read, as in the border checks above.
                IWebElement horizontaSplitPanel = waitableDriver.GetElementByCssSelector(string.Format(@"section#{0} div[data-component-name='SilverSplitPanelHorizontal']", horizontaSplitSectionIdOfBackgroundCoverImage));
                string backgroundSize = horizontaSplitPanel.GetCssValue("background-size");
                // The cover case checks background-size and background-repeat but not
                // background-position.
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(backgroundSize.Equals("cover"), string.Format(@"Fail : Expected background-size is 'cover' and actual background-size is '{0}'", backgroundSize)));
                string backgroundRepeat = horizontaSplitPanel.GetCssValue("background-repeat");
                exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(backgroundRepeat.Equals("no-repeat"), string.Format(@"Fail : Image get repeated in background. Expected background-repeat value is 'no-repeat' and actual is '{0}'", backgroundRepeat)));

                // Alignment maps to the computed background-position: centre gives "50% 50%",
                // top-left "0% 0%" and bottom-right "100% 100%".
                TestHorizontalAndVerticalAlignedImage(waitableDriver, horizontaSplitSectionIdOfCenterAlignedImage, exceptions, "50% 50%");
                TestHorizontalAndVerticalAlignedImage(waitableDriver, horizontaSplitSectionIdOfTopLeftImage, exceptions, "0% 0%");
                TestHorizontalAndVerticalAlignedImage(waitableDriver, horizontaSplitSectionIdOfBottomRightImage, exceptions, "100% 100%");
                // One Assert covers the form checks, the cover checks and all six checks made by
                // the three helper calls.
                exceptions.Assert();
            }, userName: "admin@vendor.example", password: "<PASSWORD>");
        }

        //Desc: Verify background repeat and background position values by applying the panel's horizontal and vertical alignment configurations
        void TestHorizontalAndVerticalAlignedImage(WebDriverWait waitableDriver, string sectionIdOfHorizontalSplitPanel, ExceptionHolder exceptions, string expectedBackgroundPosition)
        {
            // The lookup waits through the caller's WebDriverWait. Both checks go into the
            // caller's holder, so they only surface when the caller calls Assert.
            IWebElement horizontaSplitPanel = waitableDriver.GetElementByCssSelector(string.Format(@"section#{0} div[data-component-name='SilverSplitPanelHorizontal']", sectionIdOfHorizontalSplitPanel));
            string backgroundRepeatValueOfHorizontalSplitPanel = horizontaSplitPanel.GetCssValue("background-repeat");
            exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(backgroundRepeatValueOfHorizontalSplitPanel.Equals("no-repeat"), string.Format(@"Fail : Image get repeated in background. Expected background-repeat value is 'no-repeat' and actual is '{0}'", backgroundRepeatValueOfHorizontalSplitPanel)));
            string expectedBackgroundPositionOfHorizontalSplitPanel = horizontaSplitPanel.GetCssValue("background-position");
            // The position is compared as the exact string Selenium returns, so "50% 50%" must
            // match character for character.
            exceptions.Execute(() => FrameworkUnitTestAssertion.Assert(expectedBackgroundPositionOfHorizontalSplitPanel.Equals(expectedBackgroundPosition), string.Format(@"Fail : Expected background-position is '{0}' and actual is '{1}'", expectedBackgroundPosition, expectedBackgroundPositionOfHorizontalSplitPanel)));
        }
    }
}
