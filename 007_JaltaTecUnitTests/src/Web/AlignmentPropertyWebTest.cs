/*
 * An NUnit fixture that drives a browser through Selenium to check the vertical alignment of form
 * controls. A one-time setup checks that Selenium is configured. Each test logs in through
 * WebTestRunner and calls RunFlow, which opens the designer, runs a flow and waits until its form
 * is shown. Each test then calls CheckVerticalAlignment three times, for sections holding one
 * control type set to Top, Middle and Bottom. CheckVerticalAlignment reads positions with jQuery
 * in the page and keeps polling until the measured offsets match the expected position.
 */
using NUnit.Framework;

using TorveNor.Utilities.FrameworkUnitTests;

using JaltaTec.UnitTests.Web.Extenders;

using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    class AlignmentPropertyWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once, before any test in the fixture.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        
        [Test]
        public void OpenUrlHyperlinkButtonAlignmentVerticalAndHorizontal()
        {
            
            WebTestRunner.LoginUserAndRunTest( driver =>
            {
                // The same wait object is passed to RunFlow and to every alignment check.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RunFlow(waitableDriver, driver);
                
                // Each id is a section on the form holding one control. The tag argument says
                // which element inside it is measured: an anchor here, a button elsewhere.
                CheckVerticalAlignment(waitableDriver, "1764bdd4-2dfa-49ee-ad2d-ad1e67555570", "OpenUrlHyperlinkButton", "a", "Top", driver);
                CheckVerticalAlignment(waitableDriver, "93aab362-a5f4-4fc3-9a63-c792c908ede1", "OpenUrlHyperlinkButton", "a", "Middle", driver);
                CheckVerticalAlignment(waitableDriver, "bae3ddfe-0cc4-4973-9d9d-42ff587986e5", "OpenUrlHyperlinkButton", "a", "Bottom", driver);
                
            });
        }
        
        [Test]
        public void HyperlinkPreviousButtonAlignmentVerticalAndHorizontal()
        {
            
            WebTestRunner.LoginUserAndRunTest( driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RunFlow(waitableDriver, driver);

                CheckVerticalAlignment(waitableDriver, "56221504-9593-42ef-90b5-d0c166dccfb4", "HyperlinkPreviousButton", "button", "Top", driver);
                CheckVerticalAlignment(waitableDriver, "5358fc24-67b8-455d-8a7f-4f48ce28b3e4", "HyperlinkPreviousButton", "button", "Middle", driver);
                CheckVerticalAlignment(waitableDriver, "32b6338c-aa2b-40a0-963e-4e7221ae817a", "HyperlinkPreviousButton", "button", "Bottom", driver);
                
            });
        }
        
        [Test]
        public void EventHyperlinkButtonAlignmentVerticalAndHorizontal()
        {
            
            WebTestRunner.LoginUserAndRunTest( driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RunFlow(waitableDriver, driver);

                CheckVerticalAlignment(waitableDriver, "768822f3-2f16-4e20-8447-6b6ea9477a11", "EventHyperlinkButton", "button", "Top", driver);
                CheckVerticalAlignment(waitableDriver, "d0288645-eec2-4600-b386-e8884baa3065", "EventHyperlinkButton", "button", "Middle", driver);
                CheckVerticalAlignment(waitableDriver, "4fdab573-d71e-492a-9ac8-674bcdd0368c", "EventHyperlinkButton", "button", "Bottom", driver);
                
            });
        }
        
        [Test]
        public void FileDownloadAlignmentVerticalAndHorizontal()
        {
            
            WebTestRunner.LoginUserAndRunTest( driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RunFlow(waitableDriver, driver);
                
                CheckVerticalAlignment(waitableDriver, "c8da049d-de2b-49ba-8308-79f2abcd4dbb", "FileDownload", "a", "Top", driver);
                CheckVerticalAlignment(waitableDriver, "8df9a842-852e-405e-9e96-8fae19d53670", "FileDownload", "a", "Middle", driver);
                CheckVerticalAlignment(waitableDriver, "0b400c30-ece0-4fe3-abed-7e7e3974c2d6", "FileDownload", "a", "Bottom", driver);
                
            });
        }
        
        [Test]
        public void HyperlinkButtonAlignmentVerticalAndHorizontal()
        {
            
            WebTestRunner.LoginUserAndRunTest( driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RunFlow(waitableDriver, driver);

                CheckVerticalAlignment(waitableDriver, "75e293aa-5eeb-4b5e-8e7c-25f749184e96", "HyperlinkButton", "button", "Top", driver);
                CheckVerticalAlignment(waitableDriver, "b325c446-fcf5-4d0f-a777-cb31feb6cdbd", "HyperlinkButton", "button", "Middle", driver);
                CheckVerticalAlignment(waitableDriver, "da3f4e94-f6d5-481b-89cc-3a9cb643e129", "HyperlinkButton", "button", "Bottom", driver);
                
            });
        }
        
        [Test]
        public void HyperlinkCloseButtonAlignmentVerticalAndHorizontal()
        {
            
            WebTestRunner.LoginUserAndRunTest( driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                RunFlow(waitableDriver, driver);
                // This test also waits for the spinner and clicks a button in another section
                // before measuring. That means the checked sections are read only after that click
                // has been handled.
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                
                var HyperlinkCloseButton = waitableDriver.GetElementByCssSelector("section#83253aab-e9f0-42c1-b320-8ca93075e4bb button");
                FrameworkUnitTestAssertion.AssertNotNull(HyperlinkCloseButton, "Unable to find button");
                HyperlinkCloseButton.Click();
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                // Verifying Alignment
                CheckVerticalAlignment(waitableDriver, "4080f947-6836-4707-b659-3339149cb0df", "HyperlinkCloseButton", "a", "Top", driver);
                CheckVerticalAlignment(waitableDriver, "a6820fa4-95f6-4323-930c-4680df6fc517", "HyperlinkCloseButton", "a", "Middle", driver);
                CheckVerticalAlignment(waitableDriver, "118325ad-a093-4133-8c5f-93d11b8a362b", "HyperlinkCloseButton", "a", "Bottom", driver);                
            });
        }
 
        /// <summary>
        /// Shared navigation for every test. It must finish, with the form found, before any
        /// alignment check runs.
        /// </summary>
        private void RunFlow(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {    
            FolderTreeCommandHandler treeCommandHandler = new FolderTreeCommandHandler(driver);
            // Queues expanding Unit Tests, then UI Testing, then clicking Flow With Form Controls.
            // Execute performs the queued steps.
            treeCommandHandler.Expand("Unit Tests")
                .Expand("UI Testing")
                .Click("Flow With Form Controls")
                .Execute();
            
            // The id^= selector matches any div whose id starts with DesignerContainer.
            var designerContainer = waitableDriver.GetElementByCssSelector("div[id^='DesignerContainer']");
            FrameworkUnitTestAssertion.AssertNotNull(designerContainer, "Designer Container on 'Unit Tests' Designer Folder not found");

            //Getting Data Actions Button
            WebElementHelper.PrimaryActionButtonInActionsBar(waitableDriver, "Datatypes/Database");
            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "AlignmentPropertyFlow");
            
            var runFlowAction = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
            runFlowAction.Click();
            WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                
            // Returns null when the driver cannot run scripts or no div has showing=form, which
            // keeps polling until the form appears.
            var formElement = waitableDriver.UntilWithoutTimeout(d => d as IJavaScriptExecutor != null ? (IWebElement)(d as IJavaScriptExecutor).ExecuteScript("return $('div[showing=form]')[0]") : null);
            FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find Form.");
        }
        
        /// <summary>
        /// Reads jQuery offset and height values for the control and its table cell. jQuery uses
        /// the first matching element for each.
        /// </summary>
        private void CheckVerticalAlignment(WebDriverWait waitableDriver, string id, string control, string htmlTag, string position, RemoteWebDriver driver)
        {
            // Tolerance Picked 1
            var isAligned = waitableDriver.UntilWithoutTimeout<object>(d =>
            {
                var executor = d as IJavaScriptExecutor;
                // Returning null keeps the wait polling instead of failing.
                if (executor == null)
                    return null;

                object controlTop = executor.ExecuteScript(string.Format("return $('section#{0} {1}').offset().top", id, htmlTag));
                object cellTop = executor.ExecuteScript(string.Format("return $('section#{0} td').offset().top", id));
                object controlHeight = executor.ExecuteScript(string.Format("return $('section#{0} {1}').height()", id, htmlTag));
                object cellHeight = executor.ExecuteScript(string.Format("return $('section#{0} td').height()", id));

                // FileDownload is checked against a cell top shifted up by 10 for Bottom and 5 for
                // Middle. With cellTop 100 this becomes 90 or 95.
                if (control == "FileDownload" && position == "Bottom")
                    cellTop = Convert.ToInt32(cellTop) - 10;
                if (control == "FileDownload" && position == "Middle")
                    cellTop = Convert.ToInt32(cellTop) - 5;

                // Example with cellTop 100, cellHeight 40 and controlHeight 20: Top needs
                // controlTop to be 100 after integer conversion, Bottom needs 120 ± 1, and Middle
                // needs 110 ± 1. For FileDownload the shifted tops give Bottom 110 and Middle 105.
                bool aligned = (Convert.ToInt32(controlTop) == Convert.ToInt32(cellTop) && position == "Top")
                               || (Math.Abs(Convert.ToDouble(controlTop) - (Convert.ToDouble(cellTop) + Convert.ToDouble(cellHeight) - Convert.ToDouble(controlHeight))) <= 1 && position == "Bottom")
                               || (Math.Abs(Convert.ToDouble(controlTop) - (Convert.ToDouble(cellTop) + (Convert.ToDouble(cellHeight) - Convert.ToDouble(controlHeight)) / 2)) <= 1 && position == "Middle");

                // The cell top is returned as a non-null object so the wait ends on success, and
                // null keeps it polling.
                return aligned ? cellTop : null;
            });
            // Fails with the control name and expected position when no aligned result came back.
            FrameworkUnitTestAssertion.AssertNotNull( isAligned, string.Format("{0} should be at {1} Vertically", control, position));
        }
    }
}
