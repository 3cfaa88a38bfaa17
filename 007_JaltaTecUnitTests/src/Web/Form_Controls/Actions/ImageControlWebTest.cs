using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Form_Controls.Actions
{
    /// <summary>
    /// represents Unit test for Image control
    /// </summary>
    [TestFixture]
    public class ImageControlWebTest
    {
        /// <summary>
        /// Test fixture setup for ImageControl
        /// </summary>
        [OneTimeSetUp]
        public void Initialization()
        {
            // Fails the fixture at setup when Selenium is not configured, before any browser work
            // starts.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Checks Image Control
        /// </summary>
        [Test]
        public void ImageControlTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // One shared 60-second limit used by every wait in this test and in the helpers.
                var endTime = TimeSpan.FromSeconds(60);
                var waitableDriver = new WebDriverWait(driver, endTime);

                // section 1 : navigate to form having Image controls, run the flow
                //             and assert the source of image used and the size of image placed on the control,
                //             including the default image when no image is set or the image is not found
                // section 2 : test the visibility of Image control using custom expression as well as visibility expression
                // section 3 : assert the size of image control on another form

                string sectionIdOfImageControl;
                // Assigned only after navigating to the second form; the first-form checks query
                // through waitableDriver directly.
                FormControlCommandHandler formControlHandler;

                // section 1 : navigate to form having Image controls, run the flow
                //             and assert the source of image used and the size of image placed on the control


                var folderTreeHandler = new FolderTreeCommandHandler(driver);
                folderTreeHandler
                    .Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("Flow With Form Controls")
                    .Execute();
                // Confirms the folder's designer opened before the flow is searched for.
                var flowFolder = waitableDriver.GetElementByCssSelector("div[id^='DesignerContainer']");
                FrameworkUnitTestAssertion.AssertNotNull(flowFolder, "Designer Container on 'Flow With Form Controls' Designer Folder not found");

                // search and run the Image Control Flow
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "Image Control Flow");

                // Running the flow renders the runtime form that all later section ids belong to.
                var runFlow = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                runFlow.Click();

                //wait for sometime while page is loading
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                // wait for form to be loaded dynamically
                var form = WebElementHelper.CheckFormLoadOrNot(waitableDriver, "div[showing=form]");
                // A null here means the spinner wait finished but no form was shown.
                FrameworkUnitTestAssertion.AssertNotNull(form, "Image form is not found.");

                // asser the controls settings such as height, width, image 
                // by the default source of the image when set it is no set , when the image is not found,
                // asserts the size and position of the image in image control
                
                // get the 'Image Control' control
                sectionIdOfImageControl = "2dc036bd-3764-4823-adcb-3af20e4d968f";
                // Waits for the img to exist and, when it has a src, to be shown before its size
                // is measured.
                AssertImageOfImageControl(waitableDriver, sectionIdOfImageControl);
                // Only the width is given; the height stays 0, and since AssertImageSize passes
                // when either side matches, only the width really matters here.
                AssertImageSize(waitableDriver, sectionIdOfImageControl, expectedWidth: 114);
                
                // get the 'Image Control From LIbrary' control
                sectionIdOfImageControl = "0b3675c5-3231-4bec-88d3-9dc880ad4aa0";
                AssertImageOfImageControl(waitableDriver, sectionIdOfImageControl);
                AssertImageSize(waitableDriver, sectionIdOfImageControl, expectedWidth: 114);
                
                // get the 'Image Control From Document' control
                sectionIdOfImageControl = "6cc863ab-8a4f-49b4-a036-531d1b25c176";
                AssertImageOfImageControl(waitableDriver, sectionIdOfImageControl);
                // A width of 32 is expected for the document-sourced image.
                AssertImageSize(waitableDriver, sectionIdOfImageControl, expectedWidth: 32);
                
                // get the 'Image Control Size Image' control
                sectionIdOfImageControl = "841e1d1e-186e-45cd-b9c9-f7f8b34a9845";
                AssertImageOfImageControl(waitableDriver, sectionIdOfImageControl);
                // Only the height is checked for the sized image; its width stays 0.
                AssertImageSize(waitableDriver, sectionIdOfImageControl, expectedHeight: 82);
                
                // get the 'Image Control With No Image' control
                sectionIdOfImageControl = "42d6bd3f-b61d-4db8-83e6-f66b59d52b62";
                // The returned src is checked for the fallback file name because this control has
                // no image set.
                var imageSrc = AssertImageOfImageControl(waitableDriver, sectionIdOfImageControl);
                FrameworkUnitTestAssertion.Assert(
                    (imageSrc.IndexOf("image-no-image.png", StringComparison.OrdinalIgnoreCase) > -1),
                    "Fail : 'No Image' not loaded on 'Image Control'.");
                // Both sides are given here, but the check still passes when only one of them
                // matches.
                AssertImageSize(waitableDriver, sectionIdOfImageControl, 42, 47);

                // get the 'Image Control 1' control
                sectionIdOfImageControl = "c97c8e36-1da6-492f-b395-c73e8cf067e7";
                // A second control with no image set, expected to show the same fallback as the
                // one above.
                imageSrc = AssertImageOfImageControl(waitableDriver, sectionIdOfImageControl);
                FrameworkUnitTestAssertion.Assert(
                    ( imageSrc.IndexOf("image-no-image.png", StringComparison.OrdinalIgnoreCase) > -1 ),
                    "Fail : 'No Image' not loaded on 'Image Control'.");
                AssertImageSize(waitableDriver, sectionIdOfImageControl, 42, 47);

                // get the 'Image Control 4' control
                sectionIdOfImageControl = "ee19a842-5525-4de3-aabf-d799c5f04f28";
                // A source that cannot be loaded is expected to show image-error.png and not the
                // no-image fallback.
                imageSrc = AssertImageOfImageControl(waitableDriver, sectionIdOfImageControl);
                FrameworkUnitTestAssertion.Assert(
                    (imageSrc.IndexOf("image-error.png", StringComparison.OrdinalIgnoreCase) > -1),
                    "Fail : 'Error Image' not loaded on 'Image Control'.");
                AssertImageSize(waitableDriver, sectionIdOfImageControl, 45, 46);

                // get the 'Image Control With No Image 2' control
                sectionIdOfImageControl = "42d6bd3f-b61d-4db8-83e6-f66b59d52b62";
                // Reuses the same section id as 'Image Control With No Image' above, so it checks
                // that element again.
                imageSrc = AssertImageOfImageControl(waitableDriver, sectionIdOfImageControl);
                FrameworkUnitTestAssertion.Assert(
                    (imageSrc.IndexOf("image-no-image.png", StringComparison.OrdinalIgnoreCase) > -1),
                    "Fail : 'No Image' not loaded on 'Image Control'");

                // find the 'Go To Form' link on the form to navigate to another form
                var imageControlLinkButton = waitableDriver.GetElementByCssSelector(".buttonControl");
                // .buttonControl takes the first match in the document, so this depends on the
                // link being the first button on the form.
                imageControlLinkButton.Click();

                // wait in case the Spinner takes time to pop up
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                // wait for form to be loaded dynamically
                var form2 = WebElementHelper.CheckFormLoadOrNot(waitableDriver, "div[showing=form]");
                FrameworkUnitTestAssertion.AssertNotNull(form2, "Image form is not found.");

                // The new handler is scoped to the second form so section lookups do not hit stale
                // elements from the first form.
                formControlHandler = new FormControlCommandHandler(waitableDriver, form2);

                // section 2 : test the visibility of Image control using custom expression as well as visibility expression

                sectionIdOfImageControl = "96f6db79-008a-426b-a42e-c4ce11e23fc3";

                // get 'Hide Show Image Control' form element and assert that it is initially hidden
                var hideShowImageControl = formControlHandler.GetSectionElementOfFormControlById(sectionIdOfImageControl,
                    "Fail : 'Hide Show Image Control' not present on form.");
                // These rule-driven controls start hidden until the textbox holds the matching
                // text.
                FrameworkUnitTestAssertion.AssertNotNull(hideShowImageControl, "Fail : 'Hide Show Image Control' not present on new form.");
                FrameworkUnitTestAssertion.Assert(!hideShowImageControl.Displayed, "Fail : 'Hide Show Image Control' is expected to be invisible , but is visible.");

                // Starts out disabled, which is shown by one ControlOverlay div inside the
                // section.
                sectionIdOfImageControl = "8bf5e06b-4053-4f9d-a3a4-68f19d917280";
                // get 'Enable Disable Image Control' form element and assert it is disabled
                var enableDisableImageControl = formControlHandler.GetSectionElementOfFormControlById(sectionIdOfImageControl,
                    "Fail : 'Enable Disable Image Control' not present on form.");
                FrameworkUnitTestAssertion.AssertNotNull(enableDisableImageControl, "Fail : 'Enable Disable Image Control' not present on new form.");
                
                // Searching inside the section confines the overlay count to this one control.
                var overlayElements = waitableDriver.UntilWithoutTimeout(d =>
                    enableDisableImageControl.FindElements(By.CssSelector("div.ControlOverlay")));
                FrameworkUnitTestAssertion.Assert(overlayElements.Count == 1, "Fail : 'Enable Disable Image Control' is expected to be disabled, but is enabled.");

                // find textbox on the form
                var textBoxEle = formControlHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", 
                    "Visibility Image Textbox input not found.", "73407187-0fc1-4610-bba0-9c578006bd8f", "Visibility Image Textbox control not found.");

                // send sendkeys on textbox to make visible to hide/show image control
                textBoxEle.SendKeys("admin");
                // Lets the rule that runs on the keystroke update visibility and overlays before
                // they are read.
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // assert that elements are visible now
                FrameworkUnitTestAssertion.Assert(hideShowImageControl.Displayed, 
                    "Fail : 'Hide Show Image Control' is expected to be visible,but is invisible.");
                // Entering the text should remove the overlay, so zero overlays means enabled.
                overlayElements = waitableDriver.UntilWithoutTimeout(d =>
                    enableDisableImageControl.FindElements(By.CssSelector("div.ControlOverlay")));
                FrameworkUnitTestAssertion.Assert(overlayElements.Count == 0, "Fail : 'Enable Disable Image Control' is expected to be enabled, but is disabled.");
                
                // send backspace on textbox to hide 'Hide Show Image Control'
                textBoxEle.SendKeys(Keys.Backspace);
                // One backspace breaks the match and should bring back the hidden and disabled
                // state.
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // assert that element is invisible now
                FrameworkUnitTestAssertion.Assert(!hideShowImageControl.Displayed, 
                    "Fail : 'Hide Show Image Control' is expected to be invisible,but is visible.");
                overlayElements = waitableDriver.UntilWithoutTimeout(d =>
                    enableDisableImageControl.FindElements(By.CssSelector("div.ControlOverlay")));
                FrameworkUnitTestAssertion.Assert(overlayElements.Count == 1, "Fail : 'Enable Disable Image Control' is expected to be disabled, but is enabled.");
                
                // find the 'Go To Form' link on the form to navigate to another form
                var imageControlLinkButton1 = waitableDriver.GetElementByCssSelector(".buttonControl");
                // Again relies on the first .buttonControl being the navigation link.
                imageControlLinkButton1.Click();

                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                var form1 = WebElementHelper.CheckFormLoadOrNot(waitableDriver, "div[showing=form]");
                FrameworkUnitTestAssertion.AssertNotNull(form1, "New form is not found.");

                // section 3 : asert size of image control on second form
                sectionIdOfImageControl = "53798d54-c71a-4df3-a97f-c2c0ab42462a";
                // Either 768 high or 1024 wide is enough for this check to pass.
                AssertImageSize(waitableDriver, sectionIdOfImageControl, 768, 1024);

                // get 'GO BACK' button and click it to navigate back to 1st form
                IWebElement returnFromImageControl = waitableDriver.GetElementByCssSelector(".buttonControl");
                returnFromImageControl.Click();
            }, null, true, null, "admin@company.example", "ADMIN_PASSWORD_PLACEHOLDER");
        }

        /// <summary>
        /// asserts height and width of image on image control
        /// </summary>
        /// <param name="waitableDriver">window driver specific to that test</param>
        /// <param name="sectionIdOfImageControl">section id of image control on form</param>
        /// <param name="expectedHeight">expected height of image</param>
        /// <param name="expectedWidth">expected width of image to image control</param>
        private void AssertImageSize(WebDriverWait waitableDriver, string sectionIdOfImageControl,
            int expectedHeight = 0, int expectedWidth = 0)
        {
            // The section id is used as an element id, so the first img under that section is
            // measured.
            var imageControlHandler = waitableDriver.GetElementByCssSelector($"#{sectionIdOfImageControl} img");
            FrameworkUnitTestAssertion.AssertNotNull(imageControlHandler, "Fail : 'Image Control' not found on the form.");

            // Size is the rendered box in CSS pixels, so page zoom or style changes also affect
            // these values.
            var imageControlHeight = imageControlHandler.Size.Height;
            var imageControlWidth = imageControlHandler.Size.Width;

            // assert image height or width
            FrameworkUnitTestAssertion.Assert(imageControlHeight.Equals(expectedHeight) ||
                                              imageControlWidth.Equals(expectedWidth),
                $"Fail : Neither of the height or width of image matched." +
                $"Expected height and width are '{expectedHeight}' and '{expectedWidth}' but getting '{imageControlHeight}' and '{imageControlWidth}'");
        }

        /// <summary>
        /// Assert the source of the image such as another form, library, document when the image is found in the
        /// settings of the image control
        /// </summary>
        /// <param name="waitableDriver">window driver specific to that test</param>
        /// <param name="sectionIdOfImageControl">section id of image control on form</param>
        /// <returns>source of the image used in the control</returns>
        private string AssertImageOfImageControl(WebDriverWait waitableDriver, string sectionIdOfImageControl)
        {
            // Can be null when the img has no src attribute; callers call IndexOf on it without a
            // null check.
            string src;
            var imageControlsImage = waitableDriver.UntilWithoutTimeout(d =>
            {
                // The driver must support script execution; otherwise the lambda returns null and
                // the wait keeps going.
                var imgEle = d as IJavaScriptExecutor;
                // Uses jQuery on the page, so this needs jQuery loaded; an empty match yields
                // undefined, which becomes null and keeps the wait going.
                return imgEle != null
                    ? (IWebElement) imgEle.ExecuteScript($"return $('#{sectionIdOfImageControl} img')[0]")
                    : null;
            });

            FrameworkUnitTestAssertion.AssertNotNull(imageControlsImage, "Fail : Image on 'Image Control' not loaded.");
            src = imageControlsImage.GetAttribute("src");

            // assert image source of 'Image Control' and image
            if (!string.IsNullOrEmpty(src))
            {
                // The visibility wait only runs when src is non-empty, so a control without a src
                // is returned without waiting for it to show.
                waitableDriver.UntilWithoutTimeout(d =>
                {
                    return imageControlsImage.Displayed && imageControlsImage.Enabled ? imageControlsImage : null;
                });
            }
            return src;
        }
    }
}
