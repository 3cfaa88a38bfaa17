/*
 * Smoke tests that drive a browser through Selenium to check how a flow opens from the view
 * integration page and from a report's action panel. Each test runs inside
 * WebTestRunner.LoginUserAndRunTest and builds its own 60-second WebDriverWait. The integration
 * tests first call LoadIntegrationPage to navigate and set the shared options (UI/Form, HTML,
 * Center location, Border) before each picks a size or reference mode. ClickOnGeneratedUrl then
 * generates the URL and opens it in a new window, so later lookups, including those in
 * AssertHeightWidthOfFlowElement, search the opened form rather than the settings page. The
 * dialog-overflow test instead compares the Run Flow dialog's size with the document size from
 * GetDocumentSize.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Drawing;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Report;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web
{
    [FrameworkUnitTestCategory(WebTestConstants.SMOKE_TEST)]
    [TestFixture]
    public class RunFlowWebTest
    {
        /// <summary>
        /// Default flow id for LoadIntegrationPage; each test here that loads the integration page
        /// calls it without an id, so all of them use this flow.
        /// </summary>
        private const string SIMPLE_FLOW_ID = "7acfb954-a861-11e4-9f9e-005056c00008";

        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before any test in the fixture, so the Selenium configuration check is not
            // repeated for each test.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void DoesFlowRespectsHeightAndWidthInAutoSizeMode()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var integrationPage = LoadIntegrationPage(driver, wait);

                // The wrapper is already loaded by LoadIntegrationPage, so the radio is searched
                // inside it directly rather than through the wait.
                var sizeAutoElement = integrationPage.FindElement(By.CssSelector("#Size input[type='radio'][value='Auto']"));
                FrameworkUnitTestAssertion.AssertNotNull(sizeAutoElement, "sizeAutoElement not found.");
                sizeAutoElement.Click();

                // In Auto mode the opened flow dialog is expected to come out 600 tall by 800
                // wide, within the 2-pixel tolerance applied by AssertHeightWidthOfFlowElement.
                AssertHeightWidthOfFlowElement(integrationPage, driver, wait, 600, 800);
            });
        }

        [Test]
        public void DoesFlowRespectsHeightAndWidthInSpecifiedSizeMode()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var integrationPage = LoadIntegrationPage(driver, wait);

                var specifySizeElement = integrationPage.FindElement(By.CssSelector("#Size input[type='radio'][value='Specify']"));
                FrameworkUnitTestAssertion.AssertNotNull(specifySizeElement, "specifySizeRadio not found.");
                specifySizeElement.Click();

                // The same values are typed into the page and passed as the expected size, so the
                // dialog must match what was entered, e.g. 500 tall and 700 wide, give or take 2
                // pixels.
                var height = 500;
                var width = 700;

                // The size boxes are looked up through the wait, scoped to the wrapper, after
                // Specify has been selected.
                var heightTextBox = wait.GetElementByCssSelector(integrationPage, "#Specified_Height");
                FrameworkUnitTestAssertion.AssertNotNull(heightTextBox, "heightTextBox not found.");
                heightTextBox.SendKeys(height.ToString());

                var widthTextBox = wait.GetElementByCssSelector(integrationPage, "#Specified_Width");
                FrameworkUnitTestAssertion.AssertNotNull(widthTextBox, "widthTextBox not found.");
                widthTextBox.SendKeys(width.ToString());

                AssertHeightWidthOfFlowElement(integrationPage, driver, wait, height, width);
            });
        }

        /// <summary>
        /// Verify that the "Run Flow" dialog does not go beyond the size of the web page. 
        /// </summary>
        [Test]
        public void RunFlowDialogShouldNotOverflowDocument()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // The document is measured before the dialog is opened, so the size reflects the
                // page alone.
                var docSize = GetDocumentSize(driver);

                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var homePage = new HomePage(driver, "4ab83a8f-a861-11e4-9f9e-005056c00008", "List");

                var reportComponent = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                // Grid mode is set before GridView is used to select the entity.
                reportComponent.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                string flowId = "LongLongFormFlow";
                reportComponent.ReportViewer.GridView.SelectEntity(flowId);
                reportComponent.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");
                
                // The script climbs from the form surface to its enclosing ui-dialog element, so
                // the size measured is the whole dialog frame, not only the form content.
                IWebElement formElement = wait.GetElementByJavaScript("return $('.form-surface-view').closest('.ui-dialog')[0]", null, true, "Form not found");
                Size formSurfaceSize = formElement.Size;

                // Each dimension is checked separately; a dialog exactly as large as the document
                // still passes because the comparison is >=.
                FrameworkUnitTestAssertion.Assert(docSize.Height >= formSurfaceSize.Height,
                    "Height of Run Flow dialog is greater then viewport, expected:{0} and found:{1}",
                    docSize.Height, formSurfaceSize.Height);

                FrameworkUnitTestAssertion.Assert(docSize.Width >= formSurfaceSize.Width,
                    "Width of Run Flow dialog is greater then viewport, expected:{0} and found:{1}",
                    docSize.Width, formSurfaceSize.Width);

                //Should not appear vertical scroll-bar in Run Flow dialog
                formElement = formElement.FindElementSafe(By.ClassName("ui-dialog-content"));
                FrameworkUnitTestAssertion.AssertNotNull(formElement, "Fail: Form dialog is not visible.");

                // scrollTop is read through script on the dialog content; any nonzero value means
                // the content is scrolled and fails the check.
                var currentVerticalScrollBarPosition = Convert.ToInt32(driver.ExecuteScript("return arguments[0].scrollTop", formElement));
                FrameworkUnitTestAssertion.Assert(currentVerticalScrollBarPosition == 0, $"Fail: Form dialog scroll bar top position does not matched. Expected is '0' and actual is '{currentVerticalScrollBarPosition}'");
            });
        }

        [Test]
        public void RunFlowByAlias()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var integrationPage = LoadIntegrationPage(driver, wait);

                // Alias is selected before the URL is generated, so the form opened below is
                // reached through that reference option.
                var referByAliasRadioElement = integrationPage.FindElement(By.CssSelector("#ReferBy input[type='radio'][value='Alias']"));
                FrameworkUnitTestAssertion.AssertNotNull(referByAliasRadioElement, "Alias option not found on view integration page.");
                referByAliasRadioElement.Click();

                ClickOnGeneratedUrl(driver, wait);

                // After ClickOnGeneratedUrl the driver is on the new window, so these lookups
                // search the opened form.
                var formSectionElement = wait.GetElementByCssSelector(".form-surface-view:visible");
                FrameworkUnitTestAssertion.AssertNotNull(formSectionElement, "Unable to load form.");

                // The label is located by an element id plus the silverLabel class; Contains lets
                // extra text around the expected phrase still pass.
                var labelElement = wait.GetElementByCssSelector("#722a9e6b-d767-489c-aacc-9a66fef6204b .silverLabel:visible");
                FrameworkUnitTestAssertion.AssertNotNull(labelElement, "Unable to find label on form.");

                FrameworkUnitTestAssertion.Assert(labelElement.Text.Contains("Selenium Label Test"), "Label missing Selenium Label Test text.", labelElement.Text);
                
            });
        }

        #region Helper Functions

        /// <summary>
        /// Returns document height and width without vertical and horizontal scroll bar's width
        /// </summary>
        /// <param name="driver">Driver</param>
        private Size GetDocumentSize(RemoteWebDriver driver)
        {
            // Both sizes come from jQuery on the document, and the scroll bar width is added to
            // them below.
            var documentHeight = Convert.ToInt32(driver.ExecuteScript("return $(document).height()"));
            var documentWidth = Convert.ToInt32(driver.ExecuteScript("return $(document).width()"));

            // A single page-side bar width is used for both directions.
            var scrollBarWidth = Convert.ToInt32(driver.ExecuteScript("return $DP.UI.Constants.ScrollbarWidth"));
            var browserHasVerticalScrollbar = Convert.ToBoolean(driver.ExecuteScript("return $DP.UI.Helper.BrowserHasVerticalScrollBar()"));
            var browserHasHorizontalScrollBar = Convert.ToBoolean(driver.ExecuteScript("return $DP.UI.Helper.BrowserHasVerticalScrollBar()"));

            // E.g. a 1200-wide document with a 17-pixel bar reported gives a width of 1217.
            if (browserHasVerticalScrollbar)
                documentWidth += scrollBarWidth;

            // The same bar width is added to the height when the horizontal flag is set.
            if (browserHasHorizontalScrollBar)
                documentHeight += scrollBarWidth;

            return new Size(documentWidth, documentHeight);
        }

        /// <summary>
        /// Open the generated url and check the height and width of the flow dialog
        /// </summary>
        private static void AssertHeightWidthOfFlowElement(IWebElement integrationPage, RemoteWebDriver driver, WebDriverWait waitableDriver, double heightToAssert, double widthToAssert)
        {
            // Opening the generated URL moves the driver to the new window, so runflow_dialog is
            // searched there.
            ClickOnGeneratedUrl(driver, waitableDriver);

            var flowSurfaceElement = waitableDriver.GetElementById("runflow_dialog");

            FrameworkUnitTestAssertion.AssertNotNull(flowSurfaceElement, "Flow not open in new window.");


            var height = flowSurfaceElement.Size.Height;
            // A 2-pixel difference either way is allowed; e.g. expected 600 passes for 598 to 602
            // and fails at 603.
            FrameworkUnitTestAssertion.Assert(Math.Abs(height - heightToAssert) <= 2, $"Height is not valid.Expected height is '{heightToAssert}' but getting '{height}'");

            var width = flowSurfaceElement.Size.Width;
            FrameworkUnitTestAssertion.Assert(Math.Abs(width - widthToAssert) <= 2, $"Width is not valid.Expected width is '{widthToAssert}' but getting '{width}'");
        }

        /// <summary>
        /// Load View Integration Page and configure settings according to test-case
        /// </summary>
        private static IWebElement LoadIntegrationPage(RemoteWebDriver driver, WebDriverWait waitableDriver, string flowId = SIMPLE_FLOW_ID)
        {
            var baseUrl = Helpers.GetBaseUrl();

            // The URL is built from the base URL, the fixed path, the flow id as a query value,
            // and the action and format flags the page is loaded with.
            driver.Navigate().GoToUrl(baseUrl + "/Primary/nosl/?FlowId=" + flowId + "&action=viewapi&fouceFormat=true");

            //possible we take sometime to navigate to page, so tried to wait for the same.
            var viewIntegrationWrapper = waitableDriver.GetElementById("ViewIntegrationWrapper");

            FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationWrapper, "View Integration Page not found.");

            // The options are searched inside the wrapper and set in turn; the tests then change
            // only the size or reference options, so these settings are common to all integration
            // tests.
            var uiFormRadioOption = waitableDriver.GetElementByCssSelector(viewIntegrationWrapper, "#RunAsDisplay input[type='radio'][value='UI/Form']");
            FrameworkUnitTestAssertion.AssertNotNull(uiFormRadioOption, "UI/Form radio button option not found.");
            uiFormRadioOption.Click();

            var htmlRadioOption = waitableDriver.GetElementByCssSelector(viewIntegrationWrapper, ".radio input[type='radio'][value='HTML']");
            FrameworkUnitTestAssertion.AssertNotNull(htmlRadioOption, "Unable to find Html option.");
            htmlRadioOption.Click();

            // The location cell is only asserted present here; the click on the Center radio goes
            // through WebElementHelper with a full selector starting from the wrapper.
            var locationRadioOption = waitableDriver.GetElementByCssSelector(viewIntegrationWrapper, ".location-radio-td");
            FrameworkUnitTestAssertion.AssertNotNull(locationRadioOption, "Location radio option not found.");

            WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#ViewIntegrationWrapper .location-radio-td .Center_radio", "Unable to find center radio button");

            var border = waitableDriver.GetElementById("Border");
            FrameworkUnitTestAssertion.AssertNotNull(border, "Border check box not found.");
            // Clicking toggles the Border checkbox from whatever state it had on load.
            border.Click();

            // The wrapper is returned so callers can search further options within it.
            return viewIntegrationWrapper;
        }

        /// <summary>
        /// Click on 'Generate Button' and click on generated url , form will open
        /// Driver will be focused on new window
        /// </summary>
        private static void ClickOnGeneratedUrl(RemoteWebDriver driver, WebDriverWait waitableDriver)
        {
            //possible we take sometime to render generated url
            var generatedUrlBtn = waitableDriver.UntilWithoutTimeout(d =>
            {
                // Indexing the jQuery result with [0] yields the button or null when nothing
                // matches; the ?. also gives null when the driver cannot run scripts.
                var jsDriver = d as IJavaScriptExecutor;

                return (IWebElement)jsDriver?.ExecuteScript("return $('section#UrlButton input#generateUrl')[0]");
            });

            FrameworkUnitTestAssertion.AssertNotNull(generatedUrlBtn, "Generate UI Code button not found.");
            generatedUrlBtn.Click();

            //possibly url does not display on the ui, we take sometime to generate the url
            var url = waitableDriver.UntilWithoutTimeout(d =>
            {
                var jsDriver = d as IJavaScriptExecutor;

                // jQuery's text() gives an empty string rather than null when no element matches.
                return (string)jsDriver?.ExecuteScript("return $('#generated_Url').text()");
            });

            FrameworkUnitTestAssertion.AssertNotNull(url, "Generated url  not found.");

            var generatedUrlFormOpenBtn = waitableDriver.GetElementById("open_Url");
            FrameworkUnitTestAssertion.AssertNotNull(generatedUrlFormOpenBtn, "'Open Url' button not found.");

            // The Open Url button is scrolled into view before it is clicked, so the click lands
            // on a visible element.
            driver.ExecuteScript("$('#open_Url').get(0).scrollIntoView();");

            // From here on the driver is on the new window, and every caller's later lookups
            // depend on that.
            WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, generatedUrlFormOpenBtn);

            //wait until form page is rendered
            var formElement = waitableDriver.GetElementByCssSelector(".form-surface-view:visible");
            // Callers continue only after the form surface has been found visible in the new
            // window, so they can query or measure it straight away.
            FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form.");


        }

        #endregion
    }
}
