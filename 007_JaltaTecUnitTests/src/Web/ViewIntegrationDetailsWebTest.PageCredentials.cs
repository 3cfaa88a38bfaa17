/*
 * Four NUnit browser tests check the run URL that the integration details view builds for a page
 * under each run-URL credential option: Login, UserId, Guest and AuthId. Each test signs in
 * through WebTestRunner.LoginUserAndRunTest and, inside the callback, opens the page's integration
 * with OpenIntegrationForPage. It then finds the ViewIntegrationWrapper and the radio buttons in
 * the #RunUrlCredential and #ApiReferBy groups. Each test selects one credential with the Id
 * reference and asserts four display sizes, then selects the same credential with the Path
 * reference and asserts the same four sizes. Within a test, every
 * AssertPageUrlWithDisplayCombinations call shares one WebDriverWait, one Actions builder, the
 * base URL and the dictionary returned by OpenIntegrationForPage.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.Extenders;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.Generic;

namespace JaltaTec.UnitTests.Web
{
    public partial class ViewIntegrationDetailsWebTest
    {

        /// <summary>
        /// Login credential: the expected query string holds only the page reference, with no
        /// credential parameters added to it.
        /// </summary>
        [Test]
        public void TestLoginCredentialForPageIntegrationDetails()
        {
            // The lambda receives the driver of the signed-in session, and all four tests pass the
            // same trailing arguments to the runner, so each one starts from the same account.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                // The same wait object, with its 60-second timeout, goes to every element lookup
                // and assertion helper in this callback.
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string baseUrl = Helpers.GetBaseUrl();
                Actions action = new Actions(driver);
                Dictionary<string, IWebElement> newestRunUrlObjectDetails = new Dictionary<string, IWebElement>();

                // Opens the integration view for the test page, and the same returned map is
                // passed to every URL assertion in this test.
                newestRunUrlObjectDetails = OpenIntegrationForPage(wait, driver);

                // The wrapper is the search root for the radio lookups below, so they only
                // consider elements inside the view.
                IWebElement viewIntegrationWrapper = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationWrapper, "View Integration Page not found.");

                // Each selector finds a radio by its group container and its value attribute, for
                // example value='Login' inside #RunUrlCredential; if a lookup returns null, the
                // check after it reports which option was missing.
                IWebElement loginCredential = wait.GetElementByCssSelector(viewIntegrationWrapper, "#RunUrlCredential input[type='radio'][value='Login']");
                FrameworkUnitTestAssertion.AssertNotNull(loginCredential, "Login radio button option not found.");
                IWebElement idReferBy = wait.GetElementByCssSelector(viewIntegrationWrapper, "#ApiReferBy input[type='radio'][value='Id']");
                FrameworkUnitTestAssertion.AssertNotNull(idReferBy, "Id radio button option not found.");
                IWebElement pathReferBy = wait.GetElementByCssSelector(viewIntegrationWrapper, "#ApiReferBy input[type='radio'][value='Path']");
                FrameworkUnitTestAssertion.AssertNotNull(pathReferBy, "Path radio button option not found.");

                // The clicks run in order, credential first and then the Id reference, so both
                // groups are set before the first URL is checked.
                action.Click(loginCredential).Click(idReferBy).Build().Perform();
                string currentAssert = "On Page for combination: Login-Id";
                // Each call checks one display size against the same expected query, here in page
                // ID form; every group repeats the order Auto, Specify, Maximum, None.
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, "?PageId=7917e362-3f08-4186-8772-9d2113ed5cca", DisplaySize.Auto, false, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, "?PageId=7917e362-3f08-4186-8772-9d2113ed5cca", DisplaySize.Specify, false, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, "?PageId=7917e362-3f08-4186-8772-9d2113ed5cca", DisplaySize.Maximum, false, false);
                // Only the None call in each group passes true as the last argument, and the
                // argument before it stays false in every test except the authentication one.
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, "?PageId=7917e362-3f08-4186-8772-9d2113ed5cca", DisplaySize.None, false, true);

                // The credential radio is clicked again before Path, so the second group starts
                // with both choices set explicitly instead of relying on the state left by the
                // assertions above.
                action.Click(loginCredential).Click(pathReferBy).Build().Perform();
                currentAssert = "On Page for combination: Login-Path";
                // Path form of the reference: the page path is form-encoded, with + for each space
                // and %2f for each slash, so it decodes to Unit Tests/Dashboards/Page for View
                // Integration Details Web Test.
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, "?PagePath=Unit+Tests%2fDashboards%2fPage+for+View+Integration+Details+Web+Test", DisplaySize.Auto, false, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, "?PagePath=Unit+Tests%2fDashboards%2fPage+for+View+Integration+Details+Web+Test", DisplaySize.Specify, false, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, "?PagePath=Unit+Tests%2fDashboards%2fPage+for+View+Integration+Details+Web+Test", DisplaySize.Maximum, false, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, "?PagePath=Unit+Tests%2fDashboards%2fPage+for+View+Integration+Details+Web+Test", DisplaySize.None, false, true);
            }, null, true, null, "admin@testco.example", TEST_PASSWORD);
        }

        /// <summary>
        /// UserId credential: the expected query adds userid and password parameters after the page
        /// reference, so the credentials are typed into the view before any assertion.
        /// </summary>
        [Test]
        public void TestUserIdCredentialForPageIntegrationDetails()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string baseUrl = Helpers.GetBaseUrl();
                Actions action = new Actions(driver);
                Dictionary<string, IWebElement> newestRunUrlObjectDetails = new Dictionary<string, IWebElement>();

                newestRunUrlObjectDetails = OpenIntegrationForPage(wait, driver);

                IWebElement viewIntegrationWrapper = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationWrapper, "View Integration Page not found.");

                IWebElement userIdCredential = wait.GetElementByCssSelector(viewIntegrationWrapper, "#RunUrlCredential input[type='radio'][value='UserId']");
                FrameworkUnitTestAssertion.AssertNotNull(userIdCredential, "UserId/PW radio button option not found.");
                IWebElement idReferBy = wait.GetElementByCssSelector(viewIntegrationWrapper, "#ApiReferBy input[type='radio'][value='Id']");
                FrameworkUnitTestAssertion.AssertNotNull(idReferBy, "Id radio button option not found.");
                IWebElement pathReferBy = wait.GetElementByCssSelector(viewIntegrationWrapper, "#ApiReferBy input[type='radio'][value='Path']");
                FrameworkUnitTestAssertion.AssertNotNull(pathReferBy, "Path radio button option not found.");

                action.Click(userIdCredential).Click(idReferBy).Build().Perform();
                // Fills the user ID and password fields inside the wrapper; in the expected URLs
                // below, the @ of the user ID appears as %40.
                EnterUserIdPasswordCredentials(wait, viewIntegrationWrapper, TEST_USER_ID, TEST_PASSWORD);
                string currentAssert = "On Page for combination: UserId-Id";
                // string.Format puts the page reference at {0}, which gives ?PageId= followed by
                // the ID and then &userid=...&password=..., so the reference comes first and the
                // credential pair is appended after it.
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, string.Format("{0}&userid=test%40testco.example&password=admin", "?PageId=7917e362-3f08-4186-8772-9d2113ed5cca"), DisplaySize.Auto, false, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, string.Format("{0}&userid=test%40testco.example&password=admin", "?PageId=7917e362-3f08-4186-8772-9d2113ed5cca"), DisplaySize.Specify, false, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, string.Format("{0}&userid=test%40testco.example&password=admin", "?PageId=7917e362-3f08-4186-8772-9d2113ed5cca"), DisplaySize.Maximum, false, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, string.Format("{0}&userid=test%40testco.example&password=admin", "?PageId=7917e362-3f08-4186-8772-9d2113ed5cca"), DisplaySize.None, false, true);

                // Switching the reference to Path keeps UserId selected, because both radios are
                // clicked together here.
                action.Click(userIdCredential).Click(pathReferBy).Build().Perform();
                // The fields are filled again before the Path group, so those assertions expect
                // the same userid and password parameters as the Id group.
                EnterUserIdPasswordCredentials(wait, viewIntegrationWrapper, TEST_USER_ID, TEST_PASSWORD);
                currentAssert = "On Page for combination: UserId-Path";
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, string.Format("{0}&userid=test%40testco.example&password=admin", "?PagePath=Unit+Tests%2fDashboards%2fPage+for+View+Integration+Details+Web+Test"), DisplaySize.Auto, false, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, string.Format("{0}&userid=test%40testco.example&password=admin", "?PagePath=Unit+Tests%2fDashboards%2fPage+for+View+Integration+Details+Web+Test"), DisplaySize.Specify, false, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, string.Format("{0}&userid=test%40testco.example&password=admin", "?PagePath=Unit+Tests%2fDashboards%2fPage+for+View+Integration+Details+Web+Test"), DisplaySize.Maximum, false, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, string.Format("{0}&userid=test%40testco.example&password=admin", "?PagePath=Unit+Tests%2fDashboards%2fPage+for+View+Integration+Details+Web+Test"), DisplaySize.None, false, true);
            }, null, true, null, "admin@testco.example", TEST_PASSWORD);
        }

        /// <summary>
        /// Guest credential: the expected query appends Guest=true to the page reference, and no
        /// typed credentials are needed.
        /// </summary>
        [Test]
        public void TestGuestCredentialForPageIntegrationDetails()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string baseUrl = Helpers.GetBaseUrl();
                Actions action = new Actions(driver);
                Dictionary<string, IWebElement> newestRunUrlObjectDetails = new Dictionary<string, IWebElement>();

                newestRunUrlObjectDetails = OpenIntegrationForPage(wait, driver);

                IWebElement viewIntegrationWrapper = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationWrapper, "View Integration Page not found.");

                IWebElement guestCredential = wait.GetElementByCssSelector(viewIntegrationWrapper, "#RunUrlCredential input[type='radio'][value='Guest']");
                FrameworkUnitTestAssertion.AssertNotNull(guestCredential, "Guest radio button option not found.");
                IWebElement idReferBy = wait.GetElementByCssSelector(viewIntegrationWrapper, "#ApiReferBy input[type='radio'][value='Id']");
                FrameworkUnitTestAssertion.AssertNotNull(idReferBy, "Id radio button option not found.");
                IWebElement pathReferBy = wait.GetElementByCssSelector(viewIntegrationWrapper, "#ApiReferBy input[type='radio'][value='Path']");
                FrameworkUnitTestAssertion.AssertNotNull(pathReferBy, "Path radio button option not found.");

                action.Click(guestCredential).Click(idReferBy).Build().Perform();
                string currentAssert = "On Page for combination: Guest-Id";
                // For example, string.Format with the pattern {0}&Guest=true and the argument
                // ?PageId=... yields ?PageId=...&Guest=true; the Path group below builds its query
                // the same way from the PagePath form.
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, string.Format("{0}&Guest=true", "?PageId=7917e362-3f08-4186-8772-9d2113ed5cca"), DisplaySize.Auto, false, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, string.Format("{0}&Guest=true", "?PageId=7917e362-3f08-4186-8772-9d2113ed5cca"), DisplaySize.Specify, false, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, string.Format("{0}&Guest=true", "?PageId=7917e362-3f08-4186-8772-9d2113ed5cca"), DisplaySize.Maximum, false, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, string.Format("{0}&Guest=true", "?PageId=7917e362-3f08-4186-8772-9d2113ed5cca"), DisplaySize.None, false, true);

                // Guest is clicked again along with Path, so the second group starts from an
                // explicit selection in both radio groups.
                action.Click(guestCredential).Click(pathReferBy).Build().Perform();
                currentAssert = "On Page for combination: Guest-Path";
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, string.Format("{0}&Guest=true", "?PagePath=Unit+Tests%2fDashboards%2fPage+for+View+Integration+Details+Web+Test"), DisplaySize.Auto, false, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, string.Format("{0}&Guest=true", "?PagePath=Unit+Tests%2fDashboards%2fPage+for+View+Integration+Details+Web+Test"), DisplaySize.Specify, false, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, string.Format("{0}&Guest=true", "?PagePath=Unit+Tests%2fDashboards%2fPage+for+View+Integration+Details+Web+Test"), DisplaySize.Maximum, false, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, string.Format("{0}&Guest=true", "?PagePath=Unit+Tests%2fDashboards%2fPage+for+View+Integration+Details+Web+Test"), DisplaySize.None, false, true);
            }, null, true, null, "admin@testco.example", TEST_PASSWORD);
        }

        /// <summary>
        /// Current user authentication (AuthId): the expected query is the bare page reference, as
        /// in the Login test, but every assertion passes true as the ninth argument.
        /// </summary>
        [Test]
        public void TestAuthenticationCredentialForPageIntegrationDetails()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string baseUrl = Helpers.GetBaseUrl();
                Actions action = new Actions(driver);
                Dictionary<string, IWebElement> newestRunUrlObjectDetails = new Dictionary<string, IWebElement>();

                newestRunUrlObjectDetails = OpenIntegrationForPage(wait, driver);

                IWebElement viewIntegrationWrapper = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationWrapper, "View Integration Page not found.");

                // The radio is located by its value, AuthId, while the failure message and the
                // currentAssert labels use the wording Current User Authentication.
                IWebElement authIdCredential = wait.GetElementByCssSelector(viewIntegrationWrapper, "#RunUrlCredential input[type='radio'][value='AuthId']");
                FrameworkUnitTestAssertion.AssertNotNull(authIdCredential, "Current User Authentication radio button option not found.");
                IWebElement idReferBy = wait.GetElementByCssSelector(viewIntegrationWrapper, "#ApiReferBy input[type='radio'][value='Id']");
                FrameworkUnitTestAssertion.AssertNotNull(idReferBy, "Id radio button option not found.");
                IWebElement pathReferBy = wait.GetElementByCssSelector(viewIntegrationWrapper, "#ApiReferBy input[type='radio'][value='Path']");
                FrameworkUnitTestAssertion.AssertNotNull(pathReferBy, "Path radio button option not found.");

                action.Click(authIdCredential).Click(idReferBy).Build().Perform();
                string currentAssert = "On Page for combination: Current User Authentication-Id";
                // This is the only test that passes true for the ninth argument, so it alone
                // covers that setting of the helper for all four display sizes.
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, "?PageId=7917e362-3f08-4186-8772-9d2113ed5cca", DisplaySize.Auto, true, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, "?PageId=7917e362-3f08-4186-8772-9d2113ed5cca", DisplaySize.Specify, true, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, "?PageId=7917e362-3f08-4186-8772-9d2113ed5cca", DisplaySize.Maximum, true, false);
                // None closes the group again, with the last argument true as in every other test.
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, "?PageId=7917e362-3f08-4186-8772-9d2113ed5cca", DisplaySize.None, true, true);

                // The Path group for AuthId uses the same four sizes and the same boolean
                // arguments as the Id group above; only the reference form of the expected query
                // changes.
                action.Click(authIdCredential).Click(pathReferBy).Build().Perform();
                currentAssert = "On Page for combination: Current User Authentication-Path";
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, "?PagePath=Unit+Tests%2fDashboards%2fPage+for+View+Integration+Details+Web+Test", DisplaySize.Auto, true, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, "?PagePath=Unit+Tests%2fDashboards%2fPage+for+View+Integration+Details+Web+Test", DisplaySize.Specify, true, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, "?PagePath=Unit+Tests%2fDashboards%2fPage+for+View+Integration+Details+Web+Test", DisplaySize.Maximum, true, false);
                AssertPageUrlWithDisplayCombinations(currentAssert, wait, action, newestRunUrlObjectDetails, baseUrl, "?PagePath=Unit+Tests%2fDashboards%2fPage+for+View+Integration+Details+Web+Test", DisplaySize.None, true, true);
            }, null, true, null, "admin@testco.example", TEST_PASSWORD);
        }
    }
}
