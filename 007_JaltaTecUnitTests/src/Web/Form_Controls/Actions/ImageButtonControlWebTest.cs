using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Support.Extensions;

namespace JaltaTec.UnitTests.Web.Form_Controls.Actions
{
    /// <summary>
    /// represents unit test for image button control
    /// </summary>
    [TestFixture]
    public class ImageButtonControlWebTest
    {
        /// <summary>
        /// test fixture setup for image button control
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Fails the fixture before any test starts if the Selenium driver is not configured,
            // so a missing setup shows up as a setup error and not as element lookups failing
            // later.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// checks test for image button control
        /// </summary>
        [Test]
        public void ImageButtonControlTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // Every wait in this test shares this 60-second limit, including the waits inside
                // the helpers that take waitableDriver.
                var endTime = TimeSpan.FromSeconds(60);
                var waitableDriver = new WebDriverWait(driver, endTime);
                
                // section 1 : navigate to form having Image button controls, run the flow
                //             and assert the visibility of the contorls and the size of image placed on the control
                //             test normal tab ordering, image button without loosing focus of current control when
                //             tab forward pressed
                // section 2 : test the visibility and enabled state of Image button controls using visibility expressions
                // section 3 : check the applied image to the image button when image not found or broken

                string sectionIdOfImageButton;
                // Keeps the 'Image Button Image From File' element from section 1 so the tab-order
                // checks can compare it with the active element later.
                IWebElement imageButtonElement;
                FormControlCommandHandler formControlHandler;

                // section 1 : navigate to form having Image button controls, run the flow
                //             and assert the visibility of the contorls and the size of image placed on the control
                //             test normal tab ordering, image button without loosing focus of current control when
                //             tab forward pressed

                var folderTreeHandler = new FolderTreeCommandHandler(driver);
                folderTreeHandler
                    .Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("Flow With Form Controls")
                    .Execute();
                // The designer container only appears after the folder opens, so a null here means
                // the folder tree navigation did not finish.
                var flowFolder = waitableDriver.GetElementByCssSelector("div[id^='DesignerContainer']");
                FrameworkUnitTestAssertion.AssertNotNull(flowFolder, "Designer Container on 'Flow With Form Controls' Designer Folder not found");

                // search and run the Image Button Flow
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "Image Button Flow");

                // Running the flow opens the form at runtime; the checks below depend on that
                // rendered form and not on the designer.
                var runFlow = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                runFlow.Click();

                //wait for sometime while page is loading
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                // wait for form to be loaded dynamically
                var form = WebElementHelper.CheckFormLoadOrNot(waitableDriver, "div[showing=form]");
                // Every later lookup is scoped to this form, so it must exist before the command
                // handler is built around it.
                FrameworkUnitTestAssertion.AssertNotNull(form, "Fail : Form not found.");

                formControlHandler = new FormControlCommandHandler(waitableDriver, form);

                // get the 'Image Button Image From File' control
                imageButtonElement = AssertImageButtonAndImageSize(formControlHandler, "d585c48b-33de-4a5a-8eb8-49a37e9cf4ba", 120, 179);
                // assert image source of the above 'Image Button Image From File' control
                AssertImageSourceOfImageButton(imageButtonElement, "Could not load 'Image Button Image From File' control image source.");

                // get the 'Image Button From URL' control
                var imageButtonFromURLElement = AssertImageButtonAndImageSize(formControlHandler, "56da9b2a-3c9c-441e-9b60-9bb2c4681258", 109, 149);
                // Only checks that a src attribute exists, not that the image decoded; the size
                // check above shows whether it actually rendered.
                AssertImageSourceOfImageButton(imageButtonFromURLElement, "Could not load 'Image Button Image From URL' control image source.");

                // get the 'Image Button From Library' control
                var imageButtonFromLibraryElement = AssertImageButtonAndImageSize(formControlHandler, "ec23c70e-8851-4225-adb0-0756826853a0", 97, 158);
                AssertImageSourceOfImageButton(imageButtonFromLibraryElement, "Could not load 'Image Button Image From Library' control image source.");

                // get the 'Image Button From Document' control
                var imageButtonFromDocumentElement = AssertImageButtonAndImageSize(formControlHandler, "dcdc60c2-d06e-43e8-92e6-b2b1b11403e4", 84, 161);
                AssertImageSourceOfImageButton(imageButtonFromDocumentElement, "Could not load 'Image Button Image From Document' control image source.");

                // focus on to 2nd image button
                driver.ExecuteScript("$('section#56da9b2a-3c9c-441e-9b60-9bb2c4681258 img').focus()");

                // assert that current element is 'Image Button From URL' control image
                var isFocusOnImageButtonElement = ( driver.SwitchTo().ActiveElement().Equals(imageButtonFromURLElement) );
                // The jQuery focus call must land on the URL button's img, or the Tab steps below
                // start from the wrong place.
                FrameworkUnitTestAssertion.Assert(isFocusOnImageButtonElement, "'Image Button From URL' control does not lose focus on tabbing out.");

                // tab to the 1st image button control
                driver.Keyboard.PressKey(OpenQA.Selenium.Keys.Tab);

               // assert that current focus is on first image button and is not lost
                isFocusOnImageButtonElement = (driver.SwitchTo().ActiveElement().Equals(imageButtonElement));
                // After focusing the URL button, one Tab is expected to move focus to the File
                // button, so the form's tab order differs from the order in which the tests look
                // up the controls.
                FrameworkUnitTestAssertion.Assert(isFocusOnImageButtonElement, "'Image Button From File' control does not have focus on tabbing in.");

                // assert that current 2nd image button has lost focus on tabbing out
                isFocusOnImageButtonElement = (driver.SwitchTo().ActiveElement().Equals(imageButtonFromURLElement));
                // The active element was read again after the Tab; an exact match with the URL
                // element would mean the Tab did not move focus.
                FrameworkUnitTestAssertion.Assert(!isFocusOnImageButtonElement, "'Image Button From URL' control does not lose focus on tabbing out.");

                // tab to the next control
                driver.Keyboard.PressKey(OpenQA.Selenium.Keys.Tab);

                // assert that current 1st image button loosed focus
                isFocusOnImageButtonElement = (driver.SwitchTo().ActiveElement().Equals(imageButtonElement));
                // A second Tab has to move focus away from the File button, which shows that the
                // image button does not hold focus.
                FrameworkUnitTestAssertion.Assert(!isFocusOnImageButtonElement, "'Image Button From File' control does not lose focus on tabbing out.");


               // mouse click on 'Image Button Image From Library' image button to navigate to another form
                imageButtonFromLibraryElement.Click();

                // Gives the click time to start navigating so the spinner check below sees the new
                // load and not the old page's idle state.
                Thread.Sleep(TimeSpan.FromSeconds(1));
                //wait for sometime while page is loading
                WebElementHelper.CheckVisibility(waitableDriver, "#spinner");

                // wait for form to be loaded dynamically
                form = WebElementHelper.CheckFormLoadOrNot(waitableDriver, "div[showing=form]");
                FrameworkUnitTestAssertion.AssertNotNull(form, "Fail : New form not found.");

                // The previous handler is bound to the old form element, so a new one is needed
                // after navigation or lookups would point at stale elements.
                formControlHandler = new FormControlCommandHandler(waitableDriver, form);


                // section 2 : test the visibility and enabled state of Image button controls using visibility expressions

                // get 'Hide Show Image Button' control on the form
                var hideShowImageButtonElement = formControlHandler.GetSectionElementOfFormControlById(
                    "7f7b3360-47e3-4ba4-b4cc-39f45f89f32b", "Fail : 'Hide Show Image Button' control not found on form.");

                // get 'Enable Disable Image Button' control
                var enableDisableImageButtonElement = formControlHandler.GetSectionElementOfFormControlById(
                    "014e3c50-5b2e-4cdb-a90c-15387d9b6f82", "Fail : 'Enable Disable Image Button' control not found on form.");

                // find textbox on the form
                var textBoxEle = formControlHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']",
                    "Visibility Textbox input not found.", "662ae2c5-d90f-4f4a-876c-ff4821c8c1ea", "VisibilityTextbox control not found.");

                // send sendkeys on textbox to make visible hide/show image button
                textBoxEle.SendKeys("admin");
                // The visibility and enable rules run asynchronously after a keystroke, so this
                // pause lets the DOM update before Displayed is read.
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // assert that elements are visible now
                FrameworkUnitTestAssertion.Assert(hideShowImageButtonElement.Displayed,
                    "Fail : 'Hide Show Image Button' element is expected to be visible, but is not visible.");

                // assert that 'Enable Disable Image Button' is not disabled
                var overlayElements = waitableDriver.UntilWithoutTimeout(d =>
                    enableDisableImageButtonElement.FindElements(By.CssSelector("div.ControlOverlay")));
                // A disabled control is drawn with a div.ControlOverlay on top of it; zero
                // overlays means the rule enabled the button.
                FrameworkUnitTestAssertion.Assert(overlayElements.Count == 0,
                    "Fail : 'Enable Disable Image Button' element is expected to be enabled, but it is disabled.");

                // send backspace key to make hidden them
                textBoxEle.SendKeys(OpenQA.Selenium.Keys.Backspace);
                // Deleting one character makes the text differ from "admin", which is expected to
                // hide and disable the controls again.
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // assert that elements are invisible now
                FrameworkUnitTestAssertion.Assert(!hideShowImageButtonElement.Displayed,
                    "Fail : 'Hide Show Image Button' control is expected to be invisible, but it is visible.");

                // assert that 'Enable Disable Image Button' is  disabled
                overlayElements = waitableDriver.UntilWithoutTimeout(d =>
                    enableDisableImageButtonElement.FindElements(By.CssSelector("div.ControlOverlay")));
                // Exactly one overlay is expected; more than one would mean overlays are being
                // stacked and also fails.
                FrameworkUnitTestAssertion.Assert(overlayElements.Count == 1,
                    "Fail : 'Enable Disable Image Button' control is expected to be disabled, but it is enabled.");


                // section 3 : check the applied image to the image button when image not found or broken

                // checks 'No Image Input Button' and 'Bad Input Image Button' image buttons
                sectionIdOfImageButton = "6c0bfb7d-1668-49af-b37f-54c40b08835b";
                // With no image input, the button is expected to fall back to the default
                // image-no-image.png at 30 by 120.
                var imageButtonFormImageInput = AssertImageButtonAndImageSize(formControlHandler, sectionIdOfImageButton, 30, 120);
                var imageSrcOfImageButton = AssertImageSourceOfImageButton(imageButtonFormImageInput, "Fail : Image source of 'No Image Input Button' not loaded.");
                FrameworkUnitTestAssertion.Assert(
                    ( imageSrcOfImageButton.IndexOf("image-no-image.png", StringComparison.OrdinalIgnoreCase) > -1 ),
                    "Fail : 'image-no-image.png' not loaded on 'No Input Image Button' control.");

                // This section id is the 'Bad Input Image Button', whose source is broken and
                // should fall back to image-error.png.
                sectionIdOfImageButton = "a341d020-7d8e-41dd-83e0-63a6744eb3f4";
                // 45 by 46 are the same values the image-control test expects for image-error.png,
                // so both controls render the error image at one size.
                var imageButtonFormImageBadInput = AssertImageButtonAndImageSize(formControlHandler, sectionIdOfImageButton, 45, 46);
                imageSrcOfImageButton = AssertImageSourceOfImageButton(imageButtonFormImageBadInput,
                    "Fail : Image source of 'No Image Input Button' not loaded.");
                // The match ignores case and looks anywhere in the src, so any URL path that
                // contains the file name passes.
                FrameworkUnitTestAssertion.Assert(
                    (imageSrcOfImageButton.IndexOf("image-error.png", StringComparison.OrdinalIgnoreCase) > -1),
                    "Fail : 'image-error.png' not loaded on 'Bad Input Image Button' control.");

                // click the 'No Image Input Button' image button
                imageButtonFormImageInput.Click();
            }, null, true, null, "admin@company.example", "ADMIN_PASSWORD_PLACEHOLDER");
        }

        /// <summary>
        /// Finds the img in the given section and requires an exact pixel match on both height and
        /// width; the values are rendered CSS sizes, not the file's own size.
        /// </summary>
        private IWebElement AssertImageButtonAndImageSize(FormControlCommandHandler formControlCommandHandler,
            string sectionIdOfImageButton, int expectedHeight, int expectedWidth)
        {
            var imageButtonElement = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("img",
                "Image within 'Image Button' control not found.", sectionIdOfImageButton, "'Image Button' control not found.");

            // assert image height and width
            var imageHeight = imageButtonElement.Size.Height;
            FrameworkUnitTestAssertion.Assert(imageHeight.Equals(expectedHeight),
                $"Fail : Expected image height of 'Image Button Control' is {expectedHeight} but getting {imageHeight}");

            var imageWidth = imageButtonElement.Size.Width;
            FrameworkUnitTestAssertion.Assert(imageWidth.Equals(expectedWidth),
                $"Fail : Expected image width of 'Image Button Control' is {expectedWidth} but getting {imageWidth}");

            // Returns the img element, not the section, so callers can click it, focus it and read
            // its src.
            return imageButtonElement;
        }

        /// <summary>
        /// asserts the defalut source of image to the image button, when image is not found or broken
        /// </summary>
        /// <param name="imageButtonElement">the image button to assert</param>
        /// <param name="assertMessage">message while the assert fails</param>
        /// <returns>image source of image button</returns>
        public static string AssertImageSourceOfImageButton(IWebElement imageButtonElement, string assertMessage)
        {
            var imageSrcOfImageButton = imageButtonElement.GetAttribute("src");
            // GetAttribute returns null when there is no src attribute; an empty src still passes
            // this check.
            FrameworkUnitTestAssertion.AssertNotNull(imageSrcOfImageButton, assertMessage);
            return imageSrcOfImageButton;
        }
    }
}
