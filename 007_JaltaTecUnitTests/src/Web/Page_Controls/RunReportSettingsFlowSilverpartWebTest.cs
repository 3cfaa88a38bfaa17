using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.Utilities.Data;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    /// <summary>
    /// Fixture for the run-report-settings-flow control, listed under both "Page Controls" and
    /// "Page Reports".
    /// </summary>
    [FrameworkUnitTestCategoryAttribute("Page Controls", "Page Reports")]
    [TestFixture]
    public class RunReportSettingsFlowSilverpartWebTest
    {
        /// <summary>
        /// Runs once before the fixture's tests and checks the Selenium configuration.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Each button-type test clicks one control on RunReportSettingFlowView and expects the
        /// same form component to become visible. All five styles are set up to start the same
        /// flow.
        /// </summary>
        [Test]
        public void RunReportSettingsFlowAsButton()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Navigation also waits on div.loading, so the control lookup does not run against
                // a half-loaded page.
                NavigateToFolderAndClickOnThePage(waitableDriver, driver, "Page Controls", "RunReportSettingFlowView");

                // Find Run Report Settings Flow Button with button type as 'button' and text on control as 'Run Flow BUtton As Button'.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, @"#26797d9a-d0c1-4143-a950-65a309459907 .RunflowButton:visible", "Unable to find run report settings flow button of button type as 'Button'.");

                // Assert page after form is submitted.
                WebElementHelper.AssertIfElementIsPresent(driver, ".form-surface-view [data-component-id='e20d0e11-295a-46d9-a781-e6488ba43cb1']:visible", "Unable to find the correct flow after clicking on run report settings flow button", 60, true);
            });
        }

        /// <summary>
        /// Link variant. The clickable element carries the class .Runflow, not .RunflowButton.
        /// </summary>
        [Test]
        public void RunReportSettingsFlowAsLink()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                NavigateToFolderAndClickOnThePage(waitableDriver, driver, "Page Controls", "RunReportSettingFlowView");

                // Find Run Report Settings Flow Button with button type as 'button' and text on control as 'Run Flow BUtton As Link'.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, @"#bff7e2c1-2d4d-42db-b810-ea6a8a12ca79 .Runflow:visible", "Unable to find run report settings flow button of button type as 'Link'.");

                // Assert page after form is submitted.
                WebElementHelper.AssertIfElementIsPresent(driver, ".form-surface-view [data-component-id='e20d0e11-295a-46d9-a781-e6488ba43cb1']:visible", "Unable to find the correct flow after clicking on run report settings flow button", 60, true);
            });
        }

        /// <summary>
        /// Primary-button variant. It is selected by the .RunSetPrimaryButton class inside its
        /// control id.
        /// </summary>
        [Test]
        public void RunReportSettingsFlowAsPrimaryButton()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                NavigateToFolderAndClickOnThePage(waitableDriver, driver, "Page Controls", "RunReportSettingFlowView");

                // Find Run Report Settings Flow Button with button type as 'Primary Button' and text on control as 'Run Flow Button As Primary Button'.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, @"#8299cc9c-e284-4a6e-b546-19079d81ded7 .RunSetPrimaryButton:visible", "Unable to find run report settings flow button of button type as 'Primary Button'.");

                // Assert page after form is submitted.
                WebElementHelper.AssertIfElementIsPresent(driver, ".form-surface-view [data-component-id='e20d0e11-295a-46d9-a781-e6488ba43cb1']:visible", "Unable to find the correct flow after clicking on run report settings flow button", 60, true);
            });
        }

        /// <summary>
        /// Secondary-button variant. It is selected by the .RunSetSecondaryButton class inside its
        /// control id.
        /// </summary>
        [Test]
        public void RunReportSettingsFlowAsSecondaryButton()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                NavigateToFolderAndClickOnThePage(waitableDriver, driver, "Page Controls", "RunReportSettingFlowView");

                // Find Run Report Settings Flow Button with button type as 'secondary button' and text on control as 'Run Flow Button As Secondary Button'.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, @"#f1ab9682-d765-4fe4-8868-5403e0687416 .RunSetSecondaryButton:visible", "Unable to find run report settings flow button of button type as 'Secondary Button'.");

                // Assert page after form is submitted.
                WebElementHelper.AssertIfElementIsPresent(driver, ".form-surface-view [data-component-id='e20d0e11-295a-46d9-a781-e6488ba43cb1']:visible", "Unable to find the correct flow after clicking on run report settings flow button", 60, true);
            });
        }

        /// <summary>
        /// Image variant. The clickable target is the img inside the control, since it has no
        /// button class.
        /// </summary>
        [Test]
        public void RunReportSettingsFlowAsImageButton()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                NavigateToFolderAndClickOnThePage(waitableDriver, driver, "Page Controls", "RunReportSettingFlowView");

                // Find Run Report Settings Flow Button with button type as 'Image' and text on control as 'Run Flow Button As Image'.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, @"#3bdcba59-7fd1-429c-8ab2-b264c9a5b176 img:visible", "Unable to find run report settings flow button of button type as 'Image'.");

                // Assert page after form is submitted.
                WebElementHelper.AssertIfElementIsPresent(driver, ".form-surface-view [data-component-id='e20d0e11-295a-46d9-a781-e6488ba43cb1']:visible", "Unable to find the correct flow after clicking on run report settings flow button", 60, true);
            });
        }
        
        /// <summary>
        /// Checks the computed heights of each control section and button, the disabled overlay on
        /// one control, and the collapsed visibility of another. Expected values come from the form
        /// designer settings, so a layout change there must be mirrored here.
        /// </summary>
        [Test]
        public void RunReportSettingsFlowPropertriesTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                NavigateToFolderAndClickOnThePage(waitableDriver, driver, "Page Controls", "RunReportSettingFlowView");

                // Check the result to match the results with expected (defined on form controls)

               // Find Run Report Settings Flow Button with button type as 'button' and text on control as 'Run Flow BUtton As Button'.
                ExpectedHeightOfSection(waitableDriver, "#26797d9a-d0c1-4143-a950-65a309459907", "Unable to find run report settings flow button of button type as 'Button'.", "60px", "Run report setting flow as button type section height does not match. Expected : '60px'");

                // The button is expected 2px shorter under Internet Explorer: 58px instead of
                // 60px. Both expected values are passed in and ExpectedHeightOfButton picks one by
                // browser.
                ExpectedHeightOfButton(waitableDriver, driver, "#26797d9a-d0c1-4143-a950-65a309459907 .RunflowButton", "Unable to find run report settings flow button of button type as 'Button'.", "60px", "58px", "Run report setting flow button type as button height does not match. Expected : '60px'");

                // Find Run Report Settings Flow Button with button type as 'Link' and text on control as 'Run Flow Button As Link'.
                ExpectedHeightOfSection(waitableDriver, "#bff7e2c1-2d4d-42db-b810-ea6a8a12ca79", "Unable to find run report settings flow button of button type as 'Link'.", "60px", "Run report setting flow as link type section height does not match. Expected : '60px'");

                // Find Run Report Settings Flow Button with button type as 'Primary button' and text on control as 'Run Flow Button As Primary Button'.
                ExpectedHeightOfSection(waitableDriver, "#8299cc9c-e284-4a6e-b546-19079d81ded7", "Unable to find run report settings flow button of button type as 'Primary Button'.", "100px", "Run report setting flow as primary button type section height does not match. Expected : '100px'");

                // Primary button: 30px in other browsers, 28px under Internet Explorer, inside a
                // 100px section.
                ExpectedHeightOfButton(waitableDriver, driver, "#8299cc9c-e284-4a6e-b546-19079d81ded7 .RunSetPrimaryButton", "Unable to find run report settings flow button of button type as 'Primary Button'.", "30px", "28px", "Run report setting flow button type as Primary Button height does not match. Expected : '30px'");

                // Find Run Report Settings Flow Button with button type as 'secondary Button' and text on control as 'Run Flow Button As Secondary Button'.
                ExpectedHeightOfSection(waitableDriver, "#f1ab9682-d765-4fe4-8868-5403e0687416", "Unable to find run report settings flow button of button type as 'Secondary Button'.", "85px", "Run report setting flow as secondary button type section height does not match. Expected : '85px'");

                // Secondary button: 30px in other browsers, 28px under Internet Explorer, inside
                // an 85px section.
                ExpectedHeightOfButton(waitableDriver, driver, "#f1ab9682-d765-4fe4-8868-5403e0687416 .RunSetSecondaryButton", "Unable to find run report settings flow button of button type as 'Secondary Button'.", "30px", "28px", "Run report setting flow button type as Secondary Button height does not match. Expected : '30px'");

                // Find Run Report Settings Flow Button with button type as 'Image' and text on control as 'Run Flow Button As Image'.
                ExpectedHeightOfSection(waitableDriver, "#3bdcba59-7fd1-429c-8ab2-b264c9a5b176", "Unable to find run report settings flow button of button type as 'Image'.", "60px", "Run report setting flow as image type section height does not match. Expected : '60px'");

                // Find Run Report Settings Flow Button with button type as 'Button' and text on control as 'Run Flow Button As Button And Disable'.
                IWebElement runReportSettingFlowAsButtonDisable = waitableDriver.GetElementByCssSelector("#b0a59d4e-7616-448f-9502-d586f36e29b3 .ControlOverlay", false);
                // A disabled control is detected by the presence of a ControlOverlay child, the
                // same rule the resource viewer test uses.
                FrameworkUnitTestAssertion.AssertNotNull(runReportSettingFlowAsButtonDisable, "Fail : Run report settings flow button with button type as button and text on control as 'Run Flow Button As Button And Disable' is not disabled.");

                // Find Run Report Settings Flow Button with button type as 'Button' and text on control as 'Run Flow Button As Button And Invisible'.
                IWebElement runReportSettingFlowAsButtonInvsible = waitableDriver.GetElementByCssSelector("#94e9e04a-817a-4f71-86b5-aa343a9343a7", false);
                // The lookup result is used without a null check. If the control is missing, this
                // line throws instead of producing an assertion message.
                string visibilityOfRunReportSettingFlowAsButtonAndInvisibleEnvironment = runReportSettingFlowAsButtonInvsible.GetCssValue("visibility");
                // An invisible control stays in the DOM and reports computed visibility
                // "collapse".
                FrameworkUnitTestAssertion.Assert(visibilityOfRunReportSettingFlowAsButtonAndInvisibleEnvironment == "collapse", string.Format("Fail : Run report settings flow button with button type as button and text on control as 'Run Flow Button As Button And Invisible' is expected to be invisible, Expected visibiltiy : 'collapse' but getting :'{0}'", visibilityOfRunReportSettingFlowAsButtonAndInvisibleEnvironment));

            });
        }

        #region Helper Methods

        /// <summary>
        /// Opens Unit Tests &gt; UI Testing &gt; the given folder, then the given page, and waits
        /// on the div.loading indicator.
        /// </summary>
        private void NavigateToFolderAndClickOnThePage(WebDriverWait waitableDriver, RemoteWebDriver driver, string folderName, string pageName)
        {
            FolderTreeCommandHandler folderTree = new FolderTreeCommandHandler(driver);
            // Expand and Click only queue steps; Execute performs them in order.
            folderTree.Expand("Unit Tests").Expand("UI Testing").Click(folderName).Execute(); // Go to Page Controls.
            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, pageName); // Click on RunReportSettingFlowView.
            WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
        }

        /// <summary>
        /// Finds an element by selector and asserts that it exists, then returns it for the height
        /// checks. A null selector is replaced by an empty string before the lookup.
        /// </summary>
        private IWebElement CheckRunReportSettingsFlowButton(WebDriverWait waitableDriver, string buttonTypeSelector, string assertionMessage)
        {
            IWebElement runReportSettingsFlowButton = waitableDriver.GetElementByCssSelector(buttonTypeSelector ?? "", false);
            FrameworkUnitTestAssertion.AssertNotNull((object)runReportSettingsFlowButton, "Fail : '" + assertionMessage + "'");
            return runReportSettingsFlowButton;
        }

        /// <summary>
        /// Compares the computed CSS height string exactly, e.g. "60px". A fractional value such as
        /// "60.5px" would fail.
        /// </summary>
        private void ExpectedHeightOfSection(WebDriverWait waitableDriver, string buttonSectionSelector, string buttonAssertionMsg, string expectedSectionHeight, string heightAssertionMessageOfSection)
        {
            IWebElement runReportSettingFlowAsButtonTypeSection = CheckRunReportSettingsFlowButton(waitableDriver, buttonSectionSelector, buttonAssertionMsg);
            string heightOfRunReportSettingFlowAsButtonTypeSection = runReportSettingFlowAsButtonTypeSection.GetCssValue("height"); // Get the height of Run Report Settings Flow section defined as button type.

            // Check if flow section height matches.
            FrameworkUnitTestAssertion.Assert(heightOfRunReportSettingFlowAsButtonTypeSection == expectedSectionHeight, string.Format("Fail : " + heightAssertionMessageOfSection + " but getting : {0}", heightOfRunReportSettingFlowAsButtonTypeSection));
        }

        /// <summary>
        /// Internet Explorer reports a different computed height for these buttons, so the expected
        /// value is chosen by browser name. The name is compared case-insensitively against
        /// "internet explorer".
        /// </summary>
        private void ExpectedHeightOfButton(WebDriverWait waitableDriver, RemoteWebDriver driver, string buttonSector, string buttonAssertionMsg, string expectedButtonHeight, string IEButtonHeight, string heightAssertionMessageOfButton)
        {
            // Workaround to make the tests pass in IE.
            if (driver.Capabilities.GetBrowserName().Equals("internet explorer", StringComparison.OrdinalIgnoreCase))
            {
                IWebElement runReportSettingFlowAsButtonType = CheckRunReportSettingsFlowButton(waitableDriver, buttonSector, buttonAssertionMsg);
                string heightOfRunReportSettingFlowAsButton = runReportSettingFlowAsButtonType.GetCssValue("height"); // Get the height of Runflow button.
                FrameworkUnitTestAssertion.Assert(heightOfRunReportSettingFlowAsButton == IEButtonHeight, string.Format("Fail : " + heightAssertionMessageOfButton + " but getting : {0}", heightOfRunReportSettingFlowAsButton));
            }
            else
            {
                IWebElement runReportSettingFlowAsButtonType = CheckRunReportSettingsFlowButton(waitableDriver, buttonSector, buttonAssertionMsg);
                string heightOfRunReportSettingFlowAsButton = runReportSettingFlowAsButtonType.GetCssValue("height"); // Get the height of Runflow button.
                FrameworkUnitTestAssertion.Assert(heightOfRunReportSettingFlowAsButton == expectedButtonHeight, string.Format("Fail : " + heightAssertionMessageOfButton + " but getting : {0}", heightOfRunReportSettingFlowAsButton));
            }
        }

        #endregion Helper Methods
    }
}
