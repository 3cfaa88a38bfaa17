/*
 * Drives a browser through a designer flow and checks the image previous button controls on the
 * runtime form. The single test logs in through WebTestRunner, opens the flow folder, runs the
 * flow, and then looks up controls by section id through a FormControlCommandHandler built around
 * the loaded form. The private helper finds the img inside a section, asserts its rendered height
 * and width, and returns it. The test then checks that image's source, compares it with the
 * focused element, or clicks it. A new handler is constructed after each navigation because each
 * one is created from a single form element.
 */
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using System.Collections.ObjectModel;
using TorveNor.Utilities;

namespace JaltaTec.UnitTests.Web.Form_Controls.Actions
{
    /// <summary>
    /// Class to test Image Previous Button functionality on Runtime View
    /// </summary>
    [TestFixture]
    public class ImagePreviousButtonControlWebTest
    {
        /// <summary>
        /// Runs once before any test in the fixture, so the Selenium configuration check is not
        /// repeated for each test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        /// <summary>
        /// Opens Designer Folder which holds Image Previous Button flow,Gets image size from flow and asserts.
        /// </summary>
        [Test]
        public void ImagePreviousButtonControlTest()
        {
            // The whole scenario runs inside this callback, which receives the logged-in driver.
            // Every lookup below shares the one 60-second wait.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                //Opens Designer Folder which holds Image Previous Button flow
                var treeOpener = new FolderTreeCommandHandler(driver);
                // The chained calls name the tree path Unit Tests, UI Testing, Flow With Form
                // Controls, and Execute comes last in the chain.
                treeOpener.Expand("Unit Tests")
                          .Expand("UI Testing")
                          .Click("Flow With Form Controls")
                          .Execute();
                // The ^= selector matches any div whose id begins with DesignerContainer, so a
                // suffix on the id does not stop the match.
                IWebElement designerContainer = wait.GetElementByCssSelector("div[id^='DesignerContainer']");
                FrameworkUnitTestAssertion.AssertNotNull(designerContainer, "Designer Container on 'Flow With Form Controls' Designer Folder not found");
                //Click Image Previous Button Designer Flow
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Image Previous Button Flow");

                // The Run Flow action must be clicked only after the flow is selected, so that it
                // runs that flow.
                IWebElement runFlowAction = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                runFlowAction.Click();

                //checks loading in runtime view
                WebElementHelper.CheckVisibility(wait, "div#spinner");
                //check if form is loaded or not
                IWebElement formHolder = WebElementHelper.CheckFormLoadOrNot(wait, "div[showing=form]");
                FrameworkUnitTestAssertion.AssertNotNull(formHolder, "Form is not loaded.");
                // Section lookups made through this handler are tied to formHolder, the first form
                // of the run.
                FormControlCommandHandler formControlCommandHandler = new FormControlCommandHandler(wait, formHolder);
                //1.Check Image From current app file drive or Data Store
                IWebElement imagePreviousButton = this.AssertImagePreviousButtonAndImageSize(formControlCommandHandler, "3c2564f9-217b-44c1-928d-ab4b5fdc2956", 86, 156);
                // The source check is shared with ImageButtonControlWebTest. Each call passes a
                // message that names the control being checked.
                ImageButtonControlWebTest.AssertImageSourceOfImageButton(imagePreviousButton, "Could not load 'ImagePreviousButtonControlsImageFromFile' control image source.");
                //2.Check Image From URL
                IWebElement imagePreviousButtonFromBytes = this.AssertImagePreviousButtonAndImageSize(formControlCommandHandler, "274a7896-f6e6-42bb-b8e0-6ee5091063b7", 88, 213);
                ImageButtonControlWebTest.AssertImageSourceOfImageButton(imagePreviousButtonFromBytes, "Could not load 'ImagePreviousButtonControlsImageFromURL' control image source.");
                //3.Check Image From Library File
                IWebElement imagePreviousButtonFromLib = this.AssertImagePreviousButtonAndImageSize(formControlCommandHandler, "5f9a0c1c-3a8f-4c4d-aa59-d14994fc83e9", 78, 165);
                ImageButtonControlWebTest.AssertImageSourceOfImageButton(imagePreviousButtonFromLib, "Could not load 'ImagePreviousButtonControlsImageFromLibrary' control image source.");
                //4.Check Image From Document
                IWebElement imagePreviousButtonFromDoc = this.AssertImagePreviousButtonAndImageSize(formControlCommandHandler, "0aa9eba2-f50f-416d-b63f-63d78bda3d91", 71, 178);
                ImageButtonControlWebTest.AssertImageSourceOfImageButton(imagePreviousButtonFromDoc, "Could not load 'ImagePreviousButtonControlsImageFromDocument' control image source.");

                //Go to next form by clicking Next Button.
                IWebElement imageNextButton = wait.GetElementByCssSelector(".buttonControl");
                FrameworkUnitTestAssertion.AssertNotNull(imageNextButton, "Fail : 'Next Button' control not found.");

                // check keyboard accesibility
                driver.ExecuteScript("$('section#3c2564f9-217b-44c1-928d-ab4b5fdc2956 img').focus()");
                // Focus was first placed on the file-image control by the script above, so one Tab
                // should land on the second control checked earlier.
                driver.Keyboard.PressKey(Keys.Tab);
                // Compares the active element with the element returned by the helper for the
                // second section, so the result is true only when focus moved there.
                bool pButtonIsNotActive = driver.SwitchTo().ActiveElement().Equals(imagePreviousButtonFromBytes);
                FrameworkUnitTestAssertion.Assert(pButtonIsNotActive , "previous button from url control still have focus on it.");

                // A second Tab should continue the same order and reach the library-image control.
                driver.Keyboard.PressKey(Keys.Tab);
                bool nButtonIsNotActive = driver.SwitchTo().ActiveElement().Equals(imagePreviousButtonFromLib);
                FrameworkUnitTestAssertion.Assert(nButtonIsNotActive , "previous button from Library control still have focus on it.");

                // The keyboard checks come before this click because moving to the next form
                // replaces the elements they compare against.
                imageNextButton.Click();
                //checks loading in runtime view
                WebElementHelper.CheckVisibility(wait, "div#spinner");
                IWebElement formHolder1 = WebElementHelper.CheckFormLoadOrNot(wait, "div[showing=form]");
                FrameworkUnitTestAssertion.AssertNotNull(formHolder1, "New form is not loaded.");
                // The handler is rebuilt from formHolder1 because the old one was created from the
                // first form.
                formControlCommandHandler = new FormControlCommandHandler(wait, formHolder1);

                //check image preview button visible/invisible/enable/disable property
                IWebElement imagePreviousButton1 = formControlCommandHandler.GetSectionElementOfFormControlById("2657061b-7975-4710-bcd9-e83f502c6397", "Fail : 'Hide Show Image Previous Button' control not found on form.");
                IWebElement enableDisableImagePreviousButtonSection = formControlCommandHandler.GetSectionElementOfFormControlById("4b27596f-6aaa-4b1a-bef1-297c8a388c00", "Fail : 'Enable Disable Image Previous Button' control not found on the form.");
                // The arguments are an inner selector, the message if the input is missing, the
                // section id, and the message if the section is missing.
                IWebElement visibilityTextbox = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "Visibility Textbox input not found.", "5b6f422d-1a70-4bfb-94f2-a33ccbf124a5", "VisibilityTextbox control not found.");
                // With the text "admin", the assertions below expect the hide/show button to be
                // visible and the enable/disable button to have no overlay.
                visibilityTextbox.SendKeys("admin");
                // A fixed one-second pause lets the form react to the typing, because Displayed is
                // read only once and not polled.
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                FrameworkUnitTestAssertion.Assert(imagePreviousButton1.Displayed, "Fail : 'Hide Show Image Previous Button' control should be visible,but is invisible.");
                // An empty collection means the section holds no div.ControlOverlay, which the
                // test treats as the button being enabled.
                ReadOnlyCollection<IWebElement> overlay = wait.UntilWithoutTimeout(d=> enableDisableImagePreviousButtonSection.FindElements(By.CssSelector("div.ControlOverlay")));
                FrameworkUnitTestAssertion.Assert(overlay.Count == 0, "Fail : 'Enable Disable Image Previous Button' control expected to be enable , but is disable.");

                // One Backspace turns "admin" into "admi". The test then expects the button to be
                // hidden and exactly one overlay to appear.
                visibilityTextbox.SendKeys(Keys.Backspace);
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                FrameworkUnitTestAssertion.Assert(!imagePreviousButton1.Displayed, "Fail : 'Hide Show Image Previous Button' control should be invisible ,but is visible.");
                overlay = wait.UntilWithoutTimeout(d => enableDisableImagePreviousButtonSection.FindElements(By.CssSelector("div.ControlOverlay")));
                FrameworkUnitTestAssertion.Assert(overlay.Count == 1, "Fail : 'Enable Disable Image Previous Button' control expected to be disable , but is enable.");
                // Clear followed by retyping restores "admin", so the button is visible again
                // before its size is measured and it is clicked.
                visibilityTextbox.Clear();
                visibilityTextbox.SendKeys("admin");
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                // Reuses the size helper on the hide/show section and expects an image 30 high by
                // 120 wide.
                IWebElement imagePreviousButton11 = AssertImagePreviousButtonAndImageSize(formControlCommandHandler, "2657061b-7975-4710-bcd9-e83f502c6397", 30, 120);
                // Clicking the previous-button image navigates away, so the spinner and form
                // checks below must wait for the new form.
                imagePreviousButton11.Click();

                //checks loading in runtime view
                WebElementHelper.CheckVisibility(wait, "div#spinner");
                IWebElement formHolder2 = WebElementHelper.CheckFormLoadOrNot(wait, "div[showing=form]");
                // The test ends once a form is found after the previous-button click.
                FrameworkUnitTestAssertion.AssertNotNull(formHolder2, "Form is not loaded.");
            }); 
        }
        /// <summary>
        /// This method checks whether image of Image Previous Button is properly coming from given types or not by checking if it has expected values or not.
        /// </summary>
        /// <param name="sectionIdOfImageButton">Id of section holding Image Previous Button Control</param>
        /// <param name="expectedHeight">Expected Height of Image</param>
        /// <param name="expectedWidth">Expected Width of Image</param>
        private IWebElement AssertImagePreviousButtonAndImageSize(FormControlCommandHandler formControlCommandHandler, string sectionIdOfImageButton, int expectedHeight, int expectedWidth)
        {
            // A missing section or a missing img fails with its own message, so the failure shows
            // which of the two lookups broke.
            IWebElement imagePreviousButton = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("img", "Image within 'Image Previous Button' control not found.", sectionIdOfImageButton, "'Image Previous Button' control not found.");

            // Size is the element's rendered pixel size, so the expected values depend on how the
            // form lays out the image.
            int currentheight = imagePreviousButton.Size.Height;
            int currentWidth = imagePreviousButton.Size.Width;
            // Height is checked before width. For example, if expected is 86 and rendered is 90,
            // the message reads "Expected ... is 86 but getting 90".
            FrameworkUnitTestAssertion.Assert(currentheight.Equals(expectedHeight), string.Format("Fail : Expected image height of 'Image Previous Button Control' is {0} but getting {1}", expectedHeight, currentheight));
            FrameworkUnitTestAssertion.Assert(currentWidth.Equals(expectedWidth), string.Format("Fail : Expected image width of 'Image Previous Button Control' is {0} but getting {1}", expectedWidth, currentWidth));
            // The returned img is used by the caller for source checks, for focus comparison, or
            // for clicking.
            return imagePreviousButton;
        }
    }
}
