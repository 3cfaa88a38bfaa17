/*
 * Runs browser smoke tests against the integration help pages of a registered service, each inside
 * a logged-in session. Both tests open All Services through the folder tree.
 * GetViewIntegrationPageOfServiceAndClickOnServiceMethod then picks the AccountService row, opens
 * its View Integration Details page and clicks the AccountHasManager link. The first test checks
 * the resulting URL and API section. The second selects the Web Service option, generates the URL
 * and checks the WSDL address, so ClickOnSericeOptionAndAssertData has to run before AssertWsdlUrl
 * reads the links in #selectedService.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Text.RegularExpressions;

namespace JaltaTec.UnitTests.Web
{
    [FrameworkUnitTestCategory("Smoke Test", "Service Action")]
    [TestFixture]
    public class ServiceActionWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void ViewIntegrationDetailsPageForService()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var handler = new FolderTreeCommandHandler(driver);
                // The chained calls name the tree path System > Administration > Features > All
                // Services, and Execute is called last on the chain.
                handler.Expand("System").Expand("Administration").Expand("Features").Click("All Services").Execute();

                GetViewIntegrationPageOfServiceAndClickOnServiceMethod(waitableDriver, driver);

                // Both checks must pass, and the URL has to equal the base URL followed by
                // /Primary/Help/AccountService/AccountHasManager exactly.
                var apiMethodElementExists = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#ApiMain");
                string baseUrl = Helpers.GetBaseUrl();
                string serverURL = baseUrl + "/Primary/Help/AccountService/AccountHasManager";

                FrameworkUnitTestAssertion.Assert(driver.Url.Equals(serverURL), "Fail : Not navigated to 'AccountHasManager' page, Expected URL: {0} Actual Url: {1}", serverURL, driver.Url);
                FrameworkUnitTestAssertion.AssertNotNull(apiMethodElementExists, "Service operation integration page not found.");
            }, null, true, null, "admin@company.example", "<password>");
        }

        [Test]
        public void WcfAndWebServiceTestForWSDLURL()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var handler = new FolderTreeCommandHandler(driver);
                handler.Expand("System").Expand("Administration").Expand("Features").Click("All Services").Execute();

                GetViewIntegrationPageOfServiceAndClickOnServiceMethod(waitableDriver, driver);

                // The label 'Web Service' becomes the expected heading 'Using Web Service' inside
                // the helper.
                ClickOnSericeOptionAndAssertData(waitableDriver, driver, "input[name='WebserviceOption']", "Web Service");
                AssertWsdlUrl(waitableDriver);
            }, null, true, null, "admin@company.example", "<password>");
        }

        #region " Private Methods "

        /// <summary>
        /// Leaves the driver on the AccountHasManager method page: the details page opens from the
        /// row menu, and the URL check that follows expects the driver to be on the base URL plus
        /// /Primary/Help/AccountService.
        /// </summary>
        private void GetViewIntegrationPageOfServiceAndClickOnServiceMethod(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            string baseUrl = Helpers.GetBaseUrl();

            // The jQuery filter keeps the grid action whose trimmed HTML is exactly
            // 'AccountService', and [0] takes the first match; the doubled braces are
            // string.Format escapes for the JavaScript function body.
            IWebElement accoutServiceElement = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
                ((d as IJavaScriptExecutor) != null) ?
                (IWebElement)((IJavaScriptExecutor)d).ExecuteScript
                (string.Format("return $(\"table[id^='reportGrid'] tr .GridAction\").filter(function(){{return $.trim($(this).html())=='{0}'}})[0]", "AccountService")) : null);
            FrameworkUnitTestAssertion.AssertNotNull(accoutServiceElement, "Fail : AccountServiceElement not found");

            WebElementHelper.ExecuteClickEvent(accoutServiceElement, driver);

            var menuActions = new Actions((IWebDriver)driver);

            // The menu item is matched by trimmed text, inside a menu list whose id belongs to the
            // service row clicked above.
            IWebElement viewIntegrationDetailsElement = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
                ((d as IJavaScriptExecutor) != null) ?
                (IWebElement)((IJavaScriptExecutor)d).ExecuteScript
                (string.Format("return $('ul#menu-AccountService_TorveNorServiceLayerServicesServiceManagementServiceRegistration li a span').filter(function(){{return $.trim($(this).text())=='{0}'}})[0]", "View Integration Details")) : null);
            FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationDetailsElement, "Fail : View Integration Details element not found");
            // The pointer is moved onto the menu item before the helper clicks it.
            menuActions.MoveToElement(viewIntegrationDetailsElement).Perform();
            WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, viewIntegrationDetailsElement);
            string serverURL = baseUrl + "/Primary/Help/AccountService";
            FrameworkUnitTestAssertion.Assert(driver.Url.Equals(serverURL), "Fail :Expected URL: {0} Actual Url: {1}", serverURL, driver.Url);
            // FindElement throws when the link is absent, so each miss reaches the wait helper as
            // an exception rather than as null.
            var accountHasManagerElement = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => d.FindElement(By.LinkText("AccountHasManager")));
            FrameworkUnitTestAssertion.AssertNotNull(accountHasManagerElement, "Fail : 'AccountHasManager' method not found on account service page.");
            accountHasManagerElement.Click();
        }

        /// <summary>
        /// Reads the second link (index 1) in #selectedService and requires its text to contain
        /// /Primary/API/AccountService?wsdl. Groups[0] is the whole match and is empty when nothing
        /// matches. The pattern is case-sensitive, so text ending in '?WSDL' fails.
        /// </summary>
        private void AssertWsdlUrl(WebDriverWait waitableDriver)
        {
            IWebElement serviceUrl = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
                ((d as IJavaScriptExecutor) != null) ?
                (IWebElement)((IJavaScriptExecutor)d).ExecuteScript
                ("return $('#selectedService a')[1]") : null);
            string serviceUrlText = serviceUrl.Text;
            Regex reg = new Regex(@"\/Primary\/API\/AccountService\?wsdl");
            Match m = reg.Match(serviceUrlText);
            var matchedString = m.Groups[0].ToString();
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(matchedString), string.Format("Fail : Wsdl url not get matched.The wsdl url '{0}' should contains '/Primary/API/AccountService?wsdl'.", serviceUrlText));
        }

        /// <summary>
        /// Requires the driver to already be on the AccountHasManager page. It then clicks the
        /// option chosen by cssSelector and the #generateUrl button, and looks for an h2 in
        /// #selectedService containing 'Using ' plus expectedService.
        /// </summary>
        private void ClickOnSericeOptionAndAssertData(WebDriverWait waitableDriver, RemoteWebDriver driver, string cssSelector, string expectedService)
        {
            string baseUrl = Helpers.GetBaseUrl();
            IWebElement serviceRadioButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, cssSelector);

            string serverURL = baseUrl + "/Primary/Help/AccountService/AccountHasManager";
            FrameworkUnitTestAssertion.Assert(driver.Url.Equals(serverURL), "Fail : Not navigated to 'AccountHasManager' page, Expected URL: {0} Actual Url: {1}", serverURL, driver.Url);

            FrameworkUnitTestAssertion.AssertNotNull(serviceRadioButton, string.Format("Fail : Radio button for '{0}' option not found on view integration details page.", expectedService));
            WebElementHelper.ExecuteClickEvent(serviceRadioButton, driver);

            IWebElement generateURLButton = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d => d.FindElement(By.Id("generateUrl")));

            FrameworkUnitTestAssertion.AssertNotNull(generateURLButton, "Fail : Show Button not found.");
            WebElementHelper.ExecuteClickEvent(generateURLButton, driver);

            var serviceUrl = "Using " + expectedService;

            // :contains matches a substring, so a heading with more text around 'Using Web
            // Service' still passes.
            var serviceActionUrlElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format("div#selectedService h2:contains('{0}')", serviceUrl));

            FrameworkUnitTestAssertion.AssertNotNull(serviceActionUrlElement, string.Format("Fail : Api data section not updated for service '{0}'", expectedService));
        }

        #endregion
    }
}
