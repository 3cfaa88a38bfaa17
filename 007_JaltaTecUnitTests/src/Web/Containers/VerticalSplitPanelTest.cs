using System;
using System.Collections.Generic;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using System.Threading;
using OpenQA.Selenium.Interactions;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Containers
{
    /// <summary>
    /// Each test runs the "Vertical Split Panel Flow" from the designer tree, then looks up form
    /// parts by fixed section and element ids. Those ids must match the saved flow, or the lookups
    /// fail.
    /// </summary>
    [TestFixture]
    public class VerticalSplitPanelTest
    {
        /// <summary>
        /// Checks that Selenium is configured before the web tests run.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void VerticalSplitPanelWebTest()
        {

            /* This test covers following scenarios:
             * 
             * 1. Checks whether the vertical split panel is loaded or not by entering a value in a text box on the form. 
             *    For this to pass, forms transitions should be working fine. 
             * 
             * 2. Checks whether the panel can be hidden and disabled or not. 
             *   It is done by changing the value of the textbox and checking the visibility of the panel section and the overlay on the enable/disable panel.
             * 
             * 3. Test resizing of panels using drag and drop. 
             * 
             * 4. Checks the border color, border width and background color of the vertical split panel.
             */
        
            //Login and run the test scenario
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // A single 60-second wait is shared by every element lookup and visibility check
                // in this test.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                //instantiating a FolderTreeCommandHandler
                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

                //Going to the test module
                folderTreeCommandHandler.Expand("Unit Tests")
                            .Expand("UI Testing")
                            .Click("Layouts")
                            .Execute();

                // Opens the flow in the designer so the "Run Flow" action becomes available.
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "Vertical Split Panel Flow");

                //Search for Run Function
                IWebElement buildActionElement = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");

                //Running the test scenario.
                buildActionElement.Click();
                // Waits on the spinner so the first form has finished loading before any element
                // is looked up.
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                //Instantiating exceptional holder.
                ExceptionHolder exceptions = new ExceptionHolder();

                // The form container appears only after the flow reaches its form, so a missing
                // container means the flow failed to start.
                var verticalSplitPanelForm = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[showing=form]");
                exceptions.Execute(() =>
                {
                    FrameworkUnitTestAssertion.AssertNotNull(verticalSplitPanelForm, "Fail : 'Vertical Split Panel Form' is not loaded.");
                });



                //Getting ebedded left textbox.
                var textboxElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("section#{0} input[type='text']", "0c301ae5-b87c-4fd4-91e8-599faafb0336"));
                exceptions.Execute(() =>
                {
                    FrameworkUnitTestAssertion.AssertNotNull(textboxElement, "Fail : Textbox element not found on the form.");
                });

                //Entering text in textbox.
                textboxElement.SendKeys("admin");
                // Fixed pause so the form's rules can react to the text before visibility is read.
                // The script read at the next step does not wait, so a shorter pause can read a
                // stale value.
                Thread.Sleep(TimeSpan.FromSeconds(1));


                //Getting the visibility of the widget form which is to be hidden and displayed.
                string sectionId = "17b33a53-6e01-42b5-8d16-6bbd5d3f84bd";
                // Visibility is read through jQuery's computed css rather than Displayed, because
                // a hidden section here reports "collapse", which the later check compares as an
                // exact string.
                var sectionVisibility = driver.ExecuteScript(string.Format("return $('section#{0}').css('visibility')", sectionId));

                exceptions.Execute(() =>
                {
                    FrameworkUnitTestAssertion.Assert(Convert.ToString(sectionVisibility) == "visible"
                    , string.Format("Fail : 'Vertical Split Panel' expected to be visible but it is hide."));
                });



                var enableDisableVerticalSplitPanelId = "d01c0256-7494-4b3c-babf-51ad74941a35";
                var enableDisableVerticalSplitPanel = driver.FindElement(By.Id(enableDisableVerticalSplitPanelId));
                exceptions.Execute(() =>
                {
                    FrameworkUnitTestAssertion.AssertNotNull(enableDisableVerticalSplitPanel, "Fail : Enable disable vertical split panel not found on the form.");
                });

                // FindElements returns an empty list rather than throwing, so a count of zero
                // means enabled and one means disabled. The lambda ignores d and returns a list,
                // which is never null, so the wait ends on its first call.
                var enableDisableVerticalSplitOverlay = waitableDriver.UntilWithoutTimeout(d => enableDisableVerticalSplitPanel.FindElements(By.CssSelector("div.ControlOverlay")));
                exceptions.Execute(() =>
                {
                    FrameworkUnitTestAssertion.Assert(enableDisableVerticalSplitOverlay.Count == 0
                      , "Fail : 'Enable Disable vertical Stack' is expected to be enabled, but it is disabled.");
                });


                // Deleting one character from "admin" leaves text the form's rules react to: the
                // section goes to collapse and the enable/disable panel gets an overlay.
                textboxElement.SendKeys(OpenQA.Selenium.Keys.Backspace);
                Thread.Sleep(TimeSpan.FromSeconds(1));

                sectionVisibility = driver.ExecuteScript(string.Format("return $('section#{0}').css('visibility')", sectionId));
                exceptions.Execute(() =>
                {
                    FrameworkUnitTestAssertion.Assert(Convert.ToString(sectionVisibility) == "collapse",
                    string.Format("Fail : 'Vertical Split Panel' expected to be hide but it is visible."));
                });

                enableDisableVerticalSplitOverlay = waitableDriver.UntilWithoutTimeout(d => enableDisableVerticalSplitPanel.FindElements(By.CssSelector("div.ControlOverlay")));
                exceptions.Execute(() =>
                {
                    FrameworkUnitTestAssertion.Assert(enableDisableVerticalSplitOverlay.Count == 1,
                    "Fail : 'Enable Disable Vertical Stack' is expected to be disable, but it is enable.");
                });

                // Restores "admin" so the section is visible and enabled again, since the panel
                // heights cannot be measured or dragged while it is collapsed.
                textboxElement.Clear();
                textboxElement.SendKeys("admin");
                Thread.Sleep(TimeSpan.FromSeconds(1));


                //Testing of resizing panels will be done here
                Actions dragSplitter = new Actions(driver);

                //Getting the first panel
                var firstPanelId = "FirstPanel_17b33a536e0142b58d166bbd5d3f84bd";
                // The element ids carry the section id with its hyphens removed, prefixed by the
                // part name.
                var firstPanel = driver.FindElementById(firstPanelId);

                // Heights are captured before any drag. Both drag checks compare against these
                // originals, not against the height after the previous drag.
                int originalFirstPanelSizeHeight = firstPanel.Size.Height;

                //Getting second panel
                var secondPanelId = "SecondPanel_17b33a536e0142b58d166bbd5d3f84bd";
                var secondPanel = driver.FindElementById(secondPanelId);

                int originalSecondPanelSizeHeight = secondPanel.Size.Height;

                //Getting the stack splitter to drag and drop
                var splitterId = "splitter_17b33a536e0142b58d166bbd5d3f84bd";
                var splitter = driver.FindElementById(splitterId);


                //Drag downwards
                dragSplitter
                .Click(splitter)
                    .DragAndDropToOffset(splitter, 0, 100)
                .Perform();

                // Size is re-read from the live element after Perform, so it reflects the new
                // layout. The sizes are read at once, with no wait for the drag to settle.
                int currentSizeOfFirstPanelHeight = firstPanel.Size.Height;
                int currentSizeOfSecondPanelHeight = secondPanel.Size.Height;

                exceptions.Execute(() =>
                {
                    FrameworkUnitTestAssertion.Assert(currentSizeOfFirstPanelHeight > originalFirstPanelSizeHeight,
                    string.Format("Fail : Current height of first panel should be greater than original height of first panel. Original height is '{0}' and current height is '{1}'", originalFirstPanelSizeHeight, currentSizeOfFirstPanelHeight));
                });

                exceptions.Execute(() =>
                {
                    FrameworkUnitTestAssertion.Assert(currentSizeOfSecondPanelHeight < originalSecondPanelSizeHeight,
                    string.Format("Fail : Current height of second panel should be less than original height of second panel. Original height is '{0}' and current height is '{1}'", originalSecondPanelSizeHeight, currentSizeOfSecondPanelHeight));
                });


                //Drag upwards
                dragSplitter
                    .DragAndDropToOffset(splitter, 0, -150)
                    .Perform();

                currentSizeOfFirstPanelHeight = firstPanel.Size.Height;
                currentSizeOfSecondPanelHeight = secondPanel.Size.Height;

                exceptions.Execute(() =>
                {
                    FrameworkUnitTestAssertion.Assert(currentSizeOfFirstPanelHeight < originalFirstPanelSizeHeight,
                    string.Format("Fail : Current height of first panel should be less than original height of first panel. Original height is '{0}' and current height is '{1}'", originalFirstPanelSizeHeight, currentSizeOfFirstPanelHeight));
                });

                exceptions.Execute(() =>
                {
                    FrameworkUnitTestAssertion.Assert(currentSizeOfSecondPanelHeight > originalSecondPanelSizeHeight,
                    string.Format("Fail : Current height of second panel should be greater than original height of second panel. Original height is '{0}' and current height is '{1}'", originalSecondPanelSizeHeight, currentSizeOfSecondPanelHeight));
                });


                // This is the split panel inside the section that was shown and hidden above, so
                // that section must be visible again here for its styles to apply.
                var verticalSplitPanel1 = WebDriverExtender
                .GetElementByCssSelector(waitableDriver, string.Format("section#{0} div[data-component-name='SilverSplitPanelVertical']", sectionId));

                // Only the top border is read; it stands for all sides. Browsers return computed
                // colours in rgba form, so the expected strings must be written in that exact
                // format.
                string borderColor = verticalSplitPanel1.GetCssValue("border-top-color");
                exceptions.Execute(() =>
                {
                    FrameworkUnitTestAssertion.Assert(borderColor == "rgba(128, 0, 0, 1)",
                    string.Format("Border-Top-Color is not applied correctly.expected:'rgba(128, 0, 0, 1)', but getting:{0}", borderColor));
                });

                string borderWidth = verticalSplitPanel1.GetCssValue("border-top-width");
                exceptions.Execute(() =>
                {
                    FrameworkUnitTestAssertion.Assert(borderWidth == "5px",
                    string.Format("Border-Width is not applied correctly.expected:'5px', but getting:{0}", borderWidth));
                });

                string backgroundColor = verticalSplitPanel1.GetCssValue("background-color");
                exceptions.Execute(() =>
                {
                    FrameworkUnitTestAssertion.Assert(backgroundColor == "rgba(255, 255, 204, 1)",
                    string.Format("BackGround-color is not applied correctly.expected:'rgba(255, 255, 204, 1)', but getting:{0}", backgroundColor));
                });



                //Clicking on ok button fo reverting back the changes.
                var okButton = WebDriverExtender
                              .GetElementByCssSelector(waitableDriver, "section#a218f811-160b-4935-986c-6d137024cc7d button.buttonControl");

                // Pressing OK ends the form so the flow does not stay open with the edited values.
                okButton.Click();

                // Every check above runs inside Execute so that one failure does not skip the
                // rest. Assert throws here if any of them failed.
                exceptions.Assert();
            }, userName: "admin@testcompany.example", password: "admin");
        }

        [Test]

        public void TestImageBackgroundType()
        {
            /*This test case covers:
             * Checking the size and repeat of the background image
             * Checking the position and alignment of background image
            */

            // Login and run the test scenario
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // instantiating a FolderTreeCommandHandler
                var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);

                // Going to the test module
                folderTreeCommandHandler.Expand("Unit Tests")
                            .Expand("UI Testing")
                            .Click("Layouts")
                            .Execute();

                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "Vertical Split Panel Flow");

                // Search for Run Function
                IWebElement buildActionElement = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");

                // Running the test scenario.
                buildActionElement.Click();
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                // Instantiating exceptional holder.
                ExceptionHolder exceptions = new ExceptionHolder();

                // Same start as the resize test, but here the first form is only passed through.
                var horizontalSplitPanelForm = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[showing=form]");
                exceptions.Execute(() =>
                {
                    FrameworkUnitTestAssertion.AssertNotNull(horizontalSplitPanelForm, "Fail : 'Horizontal Split Panel Form' is not loaded.");
                });


                //Clicking on ok button to goto next screen
                var okButton = WebDriverExtender
                        .GetElementByCssSelector(waitableDriver, "section#a218f811-160b-4935-986c-6d137024cc7d button.buttonControl");

                // OK moves the flow from the first form to the second, which holds the
                // background-image sections. The spinner check and the second form lookup wait for
                // that step to finish.
                okButton.Click();
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                var horizontalSplitPanelForm2 = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[showing=form]");
                exceptions.Execute(() =>
                {
                    FrameworkUnitTestAssertion.AssertNotNull(horizontalSplitPanelForm2, "Fail : 'Horizontal Split Panel Form1' is not loaded.");
                });

                // Testing the background size of the image.
                var horizontalSplitPanelSectionId = "28985d8c-bde9-4fd3-9f77-8ea95162e8ec";
                // The component name is the same vertical split panel type that the first test
                // uses, now inside a different section.
                var splitPanel = WebDriverExtender
                    .GetElementByCssSelector(waitableDriver, string.Format("section#{0} div[data-component-name='SilverSplitPanelVertical']", horizontalSplitPanelSectionId));
                var backgroundSize = splitPanel
                    .GetCssValue("background-size");

                exceptions.Execute(() =>
                {
                    // This expects the exact computed value "cover", compared as a string.
                    FrameworkUnitTestAssertion.Assert(backgroundSize.Equals("cover"),
                        string.Format("Fail : Expected background-size is 'cover' and actual background-size is '{0}'", backgroundSize));
                });

                // Testing the background repeat of the image.
                var backgroundRepeat = splitPanel
                    .GetCssValue("background-repeat");

                exceptions.Execute(() =>
                {
                    FrameworkUnitTestAssertion.Assert(backgroundRepeat.Equals("no-repeat"),
                        string.Format("Fail : Image get repeated in background. Expected background-repeat value is 'no-repeat' and actual is '{0}'", backgroundRepeat));
                });

                // Image is aligned at the left top of vertical split panel
                var topAlignedSectionId = "3e16a516-0015-4f60-a5f9-71c033924280";
                // Image is aligned at the center of vertical split panel
                var centerAlginedSectionId = "90bb0cb7-9b50-46aa-8838-1ca3e760e719";
                // Image alignment is 'right bottom'
                var bottomAlignedSectionId = "9f70a0e3-f26b-4ad2-9f99-fbe21de55e4d";

                // Testing if the backgroundImage position is '0% 0%' or not. This is taken as left-top placement (or top-left of image is at left-top corner).
                TestHorizontalAndVerticalAlignedImage(waitableDriver, topAlignedSectionId, exceptions, "0% 0%");

                // This is centered.
                TestHorizontalAndVerticalAlignedImage(waitableDriver, centerAlginedSectionId, exceptions, "50% 50%");

                // This is bottom aligned.
                TestHorizontalAndVerticalAlignedImage(waitableDriver, bottomAlignedSectionId, exceptions, "100% 100%");

                exceptions.Assert();
            }, userName: "admin@testcompany.example", password: "admin");
        }

        
        /// <summary>
        /// Checks one aligned section: its background must not repeat, and its computed
        /// background-position must match the expected value. Failures are recorded into the shared
        /// holder, so the caller must still call Assert on it.
        /// </summary>
        private void TestHorizontalAndVerticalAlignedImage(WebDriverWait waitableDriver, string sectionIdOfHorizontalSplitPanel, ExceptionHolder exceptions, string expectedBackgroundPosition)
        {
            var verticalSplitPanel1 = WebDriverExtender
                .GetElementByCssSelector(waitableDriver, string.Format("section#{0} div[data-component-name='SilverSplitPanelVertical']", sectionIdOfHorizontalSplitPanel));

            // Testing the background repeat of the image.
            var backgroundRepeatValueOfVerticalSplitPanel = verticalSplitPanel1.GetCssValue("background-repeat");
            exceptions.Execute(() =>
            {
                FrameworkUnitTestAssertion.Assert(backgroundRepeatValueOfVerticalSplitPanel.Equals("no-repeat"),
                    string.Format("Fail : Image get repeated in background. Expected background-repeat value is 'no-repeat' and actual is '{0}'", backgroundRepeatValueOfVerticalSplitPanel));
            });

            // Testing the position of background of image. This is different for different alignment specified, so different passed values.
            var expectedBackgroundPositionOfVerticalSplitPanel = verticalSplitPanel1.GetCssValue("background-position");
            exceptions.Execute(() =>
            {
                // Exact string match, so the expected value must use the same spacing and units
                // the browser reports, for example "50% 50%".
                FrameworkUnitTestAssertion.Assert(expectedBackgroundPositionOfVerticalSplitPanel.Equals(expectedBackgroundPosition),
                    string.Format("Fail : Expected background-position is '{0}' and actual is '{1}'", expectedBackgroundPosition, expectedBackgroundPositionOfVerticalSplitPanel));
            });
        }
    
    }
}
