using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Form_Controls.Actions
{
    /// <summary>
    /// Class for Test ImageButton "No Image Selected" Control
    /// </summary>
    [TestFixture]
    public class NoImageOnButtonWebTest
    {
        private static Action<OpenQA.Selenium.Remote.RemoteWebDriver> dummy;

        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        /// <summary>
        /// Test ImageButton "No Image Selected" Control
        /// </summary>
        [Test]
        public void NoImageOnButtonTest()
        {
            // Every step below runs in the logged-in browser session supplied by this callback.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // The current window handle is kept so the test can come back to the form window
                // after the image next button opens a new one.
                string currentWindowHandle = driver.CurrentWindowHandle;
                //Open Unit Test Designer Folder
                var treeOpener = new FolderTreeCommandHandler(driver);
                treeOpener.Expand("Unit Tests")
                          .Expand("UI Testing")
                          .Click("Flow With Form Controls")
                          .Execute();
                IWebElement designerContainer = wait.GetElementByCssSelector("div[id^='DesignerContainer']");
                FrameworkUnitTestAssertion.AssertNotNull(designerContainer, "Designer Container on 'Unit Tests' Designer Folder not found");

                // The test flow is found under this actions bar category, so it has to be chosen
                // before the designer element is searched for.
                WebElementHelper.PrimaryActionButtonInActionsBar(wait, "Datatypes/Database");
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "ImageButton[No Image]Test");

                IWebElement runFlowAction = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                runFlowAction.Click();

                //checks loading in runtime view
                WebElementHelper.CheckVisibility(wait, "div#spinner");

                //checks if runtime window is open for the form created by clicking Run Flow
                IWebElement Form1 = wait.GetElementByCssSelector("div[showing=form]");
                FrameworkUnitTestAssertion.AssertNotNull(Form1, "Unable to find Form 1.");
                //fetching Image Button - Image Not Selected its value and comparing with expected
                IWebElement ImageRuntime1 = wait.GetElementByCssSelector("section#be7088fb-c116-4ade-b7ae-7be2fab4b2ea img");
                string ImageSrcRuntime1 = ImageRuntime1.GetAttribute("src");
                // With no image chosen, the image button falls back to a default placeholder, and
                // this check matches only the end of its path.
                FrameworkUnitTestAssertion.Assert(ImageSrcRuntime1.Contains("Content/Images/image-no-image.png"), "Image on Image Button control not found on Form 1");
                //fetching Image Next Button - Image Not Selected its value and comparing with expected
                IWebElement ImageRuntime2 = wait.GetElementByCssSelector("section#6644aa1d-2ef1-40af-9cae-abf480faa00e input[type='image']");
                string ImageSrcRuntime2 = ImageRuntime2.GetAttribute("src");
                // The image next button draws its placeholder from the theme folder, not the
                // Content folder, so the expected paths differ between control types.
                FrameworkUnitTestAssertion.Assert(ImageSrcRuntime2.Contains("styles/themes/common/image-no-image.png"), "Image on Image Button control not found on Form 1");
                // Clicking this button opens a new window, which has to be closed and the focus
                // given back to the parent before any more lookups on the form.
                JaltaTec.UnitTests.Web.WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, ImageRuntime2);
                JaltaTec.UnitTests.Web.WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver, currentWindowHandle);
                //Go to next form by clicking Image Button
                ImageRuntime1.Click();

                //checks loading in runtime view
                WebElementHelper.CheckVisibility(wait, "div#spinner");

                // Reaching this section on the second form is itself the proof that clicking the
                // image button moved to the next form.
                IWebElement Form2 = wait.GetElementByCssSelector("section#fd8ee0bc-459b-4c5b-855b-328ec6c05b79 img");
                string ImageSrcRuntime3 = Form2.GetAttribute("src");
                FrameworkUnitTestAssertion.Assert(ImageSrcRuntime3.Contains("styles/themes/common/image-no-image.png"), "Image on Image Previous Button control not found on Form 2");
                //Go to previous form by clicking Image Previous Button
                Form2.Click();

                //checks loading in runtime view
                WebElementHelper.CheckVisibility(wait, "div#spinner");
                // The form was rendered again after going back, so the element is looked up afresh
                // instead of reusing the old reference.
                ImageRuntime1 = wait.GetElementByCssSelector("section#be7088fb-c116-4ade-b7ae-7be2fab4b2ea img");
                ImageSrcRuntime1 = ImageRuntime1.GetAttribute("src");
                FrameworkUnitTestAssertion.Assert(ImageSrcRuntime1.Contains("Content/Images/image-no-image.png"), "Image on Image Button control not found on Form 1");
                //clicking image button
                ImageRuntime1.Click();

                //checks loading in runtime view
                WebElementHelper.CheckVisibility(wait, "div#spinner");

                //Clicking Exit button.
                IWebElement ExitButton = wait.GetElementById("0db2961b-e78b-4b41-9385-78967fbcfaf1");
                FrameworkUnitTestAssertion.AssertNotNull(ExitButton, "Id of Exit Button control not found on Form 2");
                // The click goes to the inner div of the Exit control, which is where its click is
                // handled.
                IWebElement exitDiv = wait.GetElementByCssSelector(ExitButton, "div");
                exitDiv.Click();
            });
        }
    }
}
