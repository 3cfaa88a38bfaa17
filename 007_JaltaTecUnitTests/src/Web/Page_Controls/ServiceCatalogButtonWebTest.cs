/*
 * Four NUnit tests check what the buttons on a single service-catalog button page do: open a form,
 * run a report, open a URL in a new window, or move to another page. Each test runs inside
 * WebTestRunner.LoginUserAndRunTest, which hands it a logged-in RemoteWebDriver, and each builds
 * its own 60-second WebDriverWait. Every test first calls GoToServiceCatalogButtonPage, which
 * builds the page model and waits for a visible catalog button. It then calls
 * AssertAndClickServiceCatalogButton to fetch the button in a given section. That helper only
 * finds and asserts the button, so each test does the click itself.
 */
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class ServiceCatalogButtonWebTest
    {
        /// <summary>
        /// Runs once before any test in the fixture, so the Selenium configuration check is done a
        /// single time rather than in each test.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        [Test]
        /// <summary>
        /// Purpose is to test functionality of the 'Service Catalog Run Flow button' control.
        /// </summary>
        public void ServiceCatalogRunFlowButton()
        {
            // The lambda is the test body and gets the driver after login as the given site admin;
            // the browser is run full screen, and browserDetail and flowUrl are left null.
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                // This 60-second limit applies to every lookup and poll below that is given
                // waitableDriver.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // The HomePage is kept because FormDialog is built from it to find the form that
                // the flow opens.
                HomePage page = this.GoToServiceCatalogButtonPage(waitableDriver, driver);
                // The id picks the section holding the button; 'Run Flow' is used only in the
                // failure message if the button is missing.
                IWebElement runRootFlowBtn = this.AssertAndClickServiceCatalogButton(waitableDriver, "9ca0445a-9754-4013-8ddb-7df6b2ac575f", "Run Flow");
                runRootFlowBtn.Click();
                var form = new FormDialog(page);
                // Both components are looked up by id inside the form dialog; the test passes only
                // if the label's text is exactly 'Selenium Label Test'.
                SilverLabel lbl = form.GetComponentByID<SilverLabel>("722a9e6b-d767-489c-aacc-9a66fef6204b");
                SilverButton btnControl = form.GetComponentByID<SilverButton>("cb7f3b2e-f3ef-4e36-bed6-597175b5edfa");
                FrameworkUnitTestAssertion.Assert(lbl.Text == "Selenium Label Test", "Fail : Label control does not loaded with expected 'Selenium Label Test' text.");
            }, browserDetail: null, runInFullScreen: true, flowUrl: null, defaultSiteAdmin: "admin@testsite.example", password: "admin");
        }
        [Test]
        /// <summary>
        /// Purpose is to test functionality of the 'Service Catalog Run Report button' control.
        /// </summary>
        public void ServiceCatalogRunReportButton()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.GoToServiceCatalogButtonPage(waitableDriver, driver);
                IWebElement runReportBtn = this.AssertAndClickServiceCatalogButton(waitableDriver, "a7531942-cb3f-431f-b726-b1125d32b258", "Run Report");
                runReportBtn.Click();
                // The header is matched by its visible title text with a :contains selector, which
                // shows the right report opened before its viewer is checked.
                IWebElement reportHeader = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div span:contains('Account Report For View Integration Web Test')", false);
                FrameworkUnitTestAssertion.AssertNotNull(reportHeader, "Fail : Unable to find report header title on report.");
                // The loading indicator inside the property window is checked before the viewer
                // and its jqGrid table are looked up, so the grid check comes after loading.
                WebElementHelper.CheckVisibility(waitableDriver, "div.propertyWindow div.loading");
                IWebElement reportViewer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.propertyWindow div.ReportViewerPart", false);
                FrameworkUnitTestAssertion.AssertNotNull(reportViewer, "Fail :  Report viewer not found on report.");
                IWebElement reportTable = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.propertyWindow div.ReportViewerPart table.ui-jqgrid-btable", false);
                FrameworkUnitTestAssertion.AssertNotNull(reportTable, "Fail : Report table not loaded on report viewer.");
            }, browserDetail: null, runInFullScreen: true, flowUrl: null, defaultSiteAdmin: "admin@testsite.example", password: "admin");
        }
        [Test]
        /// <summary>
        /// Purpose is to test functionality of the 'Service Catalog Open Url button' control.
        /// </summary>
        public void ServiceCatalogOpenUrlButton()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // The starting window handle is saved before anything opens, so the test can
                // switch back to it after it looks at the new window.
                string currentWindowName = driver.CurrentWindowHandle;
                this.GoToServiceCatalogButtonPage(waitableDriver, driver);
                IWebElement runPageBtn = this.AssertAndClickServiceCatalogButton(waitableDriver, "bb8349f8-c5f7-41eb-a4d9-8003bf5d790f", "Open Url");
                // After this call the driver points at the new window, so driver.Url below is the
                // new window's address, and the test passes if it contains the expected text.
                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, runPageBtn);
                FrameworkUnitTestAssertion.Assert(driver.Url.Contains("google"), string.Format("Expected URL doesn't match with the URL of the New Opened Window.Expected is that 'google' must present in '{0}'", driver.Url));
                // Closes the new window and switches back to the saved handle, leaving the session
                // on the window it started on.
                WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver, currentWindowName);
            }, browserDetail: null, runInFullScreen: true, flowUrl: null, defaultSiteAdmin: "admin@testsite.example", password: "admin");
        }
        [Test]
        /// <summary>
        /// Purpose is to test functionality of the 'Service Catalog Open Page button' control.
        /// </summary>
        public void ServiceCatalogOpenPageButton()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                this.GoToServiceCatalogButtonPage(waitableDriver, driver);
                IWebElement openPageBtn = this.AssertAndClickServiceCatalogButton(waitableDriver, "7ea131c2-9167-419a-85dd-e20a8eeac871", "Open Page");
                openPageBtn.Click();
                // A fixed one-second pause comes before polling starts.
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                // Polls until the client-side current page name equals 'Accounts'; the lambda
                // returns the marker 'closed' to end the wait and null to keep polling.
                object openWindowName = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
                {
                    IJavaScriptExecutor jse = d as IJavaScriptExecutor;
                    if (jse != null)
                    {
                        object windowName = driver.ExecuteScript("return Decisions.Navigation.currentPageName") as string;
                        if (windowName.Equals("Accounts")) return "closed";
                        return null;
                    }
                    return null;
                });
                // The page name is read again after the wait, so the assertion message shows the
                // actual value even when it is empty or not 'Accounts'.
                string openWindowNameActualValue = driver.ExecuteScript("return Decisions.Navigation.currentPageName") as string;
                FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(openWindowNameActualValue) && openWindowNameActualValue.Equals("Accounts"), string.Format("Fail : Page name does not matched. Expected page name is 'Accounts' and actual is '{0}'.", openWindowNameActualValue));
            }, browserDetail: null, runInFullScreen: true, flowUrl: null, defaultSiteAdmin: "admin@testsite.example", password: "admin");
        }
        /// <summary>
        /// Going to 'Service catalog' - 'Service catalog button run' page.
        /// </summary>
        /// <param name="waitableDriver">'WebDriverWait' instance.</param>
        /// <param name="driver">RemoteWebDriver that is used to drive the browser.</param>
        private HomePage GoToServiceCatalogButtonPage(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // The page model is built from the page id and page name; the lookup that follows
            // confirms that a visible element whose id contains 'catelogItemButton' (spelled as in
            // the page markup) has rendered.
            HomePage page = new HomePage(driver, "efed01ea-b460-11e5-892c-902b34cd2d01", "Service Catalog Button Page");
            IWebElement runAsRootUserBtn = WebDriverExtender.GetElementByCssSelector(waitableDriver, "[id*='catelogItemButton']:visible:eq(0)", false);
            FrameworkUnitTestAssertion.AssertNotNull(runAsRootUserBtn, "Unable to find service catalog button on the page");
            return page;
        }
        /// <summary>
        /// Assert the service catalog button if present.
        /// </summary>
        /// <param name="waitableDriver">'WebDriverWait' instance.</param>
        /// <param name="sectionId">Section id of the service catalog button.</param>
        /// <param name="catalogItem">Navigate To item from catalog property as per we get appropriate assertion message.</param>
        /// <returns>Service catalog button as web element object.</returns>
        private IWebElement AssertAndClickServiceCatalogButton(WebDriverWait waitableDriver, string sectionId, string catalogItem)
        {
            // Builds a selector for the primary action button in the section with the given id;
            // for example, the id 'abc' gives 'section#abc div.ActionsPrimary
            // .dp-primary-action-button'.
            IWebElement linkToClick = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("section#{0} div.ActionsPrimary .dp-primary-action-button", sectionId), false);
            FrameworkUnitTestAssertion.AssertNotNull(linkToClick, string.Format("Fail : Unable to find service catalog button for '{0}'.", catalogItem));
            return linkToClick;
        }
    }
}
