/*
 * These NUnit tests drive a browser through Selenium to check the query string that the
 * integration details page builds for a flow when the UserId/password credential option is chosen.
 * Each test logs in through WebTestRunner, opens the flow's integration view with
 * OpenIntegrationForFlow, and picks the UI/Form, UserId, reference (Id, Path or Alias) and embed
 * (Website or Direct url) radio options. It then types fixed credentials and calls
 * AssertUiFormUrlWithDisplayCombinationsForFlow once for each of four DisplaySize values. The two
 * constants are shared by every test: they are both the typed credentials and, for the password,
 * the login password, and they also appear URL-encoded in every expected query string.
 */
using System;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using System.Collections.Generic;
using JaltaTec.UnitTests.Tests.Utilities;

namespace JaltaTec.UnitTests.Web
{
    public partial class ViewIntegrationDetailsWebTest
    {
        /// <summary>
        /// Typed into the user id field by every test; every expected query string carries it
        /// form-encoded as userid=test%40company.example, because '@' is encoded as %40, so
        /// changing this value means changing those strings too.
        /// </summary>
        const string TEST_USER_ID = "test@company.example";
        /// <summary>
        /// Used twice per test: as the password of the account passed to LoginUserAndRunTest and as
        /// the password typed into the credential fields. The expected query strings hold the same
        /// value, so they must be changed with it.
        /// </summary>
        const string TEST_PASSWORD = "admin";

        #region // UserId/passwod UI/Form radio buttons test -  for all options and outputs Flows

        /// <summary>
        /// Covers the UI/Form, UserId, Id, Website combination; the expected query names the flow
        /// by FlowId.
        /// </summary>
        [Test]
        public void TestIdPwIdWebsiteOnIntegrationDetailsForFlow()
        {
            // The lambda runs with the logged-in driver; the trailing arguments after the named
            // ones are positional, giving the account name and TEST_PASSWORD to log in with.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // A single 60-second wait is shared by every element lookup and by every assertion
                // call in this test.
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // The base URL is handed to each assertion together with the expected query
                // string.
                string baseUrl = Tests.Utilities.Helpers.GetBaseUrl();
                Actions actions = new Actions(driver);
                Dictionary<string, IWebElement> btns = new Dictionary<string, IWebElement>();
                // The elements returned here are passed unchanged to each of the four assertion
                // calls below.
                btns = OpenIntegrationForFlow(wait, driver);

                // Every radio button lookup below searches inside this wrapper element, so
                // controls with matching selectors outside it are not picked up.
                var viewIntegrationPage = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationPage, "View Integration Page not found.");

                // Each selector combines the option group id, a radio input and an exact value
                // attribute, so the value text must match the page exactly, for example 'UI/Form'.
                var UiFormRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#RunAsDisplay input[type='radio'][value='UI/Form']");
                FrameworkUnitTestAssertion.AssertNotNull(UiFormRadioBtnInput, "UI/Form radio button option not found.");
                // UI/Form is clicked here and again first in the action chain below; clicking a
                // radio button that is already checked leaves it checked, so it stays selected
                // either way.
                UiFormRadioBtnInput.Click();

                var IdRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#ReferBy input[type='radio'][value='Id']");
                FrameworkUnitTestAssertion.AssertNotNull(IdRadioBtnInput, "Id radio button option not found.");

                var websiteRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#EmbedType input[type='radio'][value='Website']");
                FrameworkUnitTestAssertion.AssertNotNull(websiteRadioBtnInput, "Website radio button option not found.");

                // The UserId option of the RunUrlCredential group is the credential choice that
                // makes userid and password appear in the expected query.
                var UserIdRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#RunUrlCredential input[type='radio'][value='UserId']");
                FrameworkUnitTestAssertion.AssertNotNull(UserIdRadioBtnInput, "UserId/PW radio button option not found.");

                // The chain performs four clicks in order (display mode, credential, reference,
                // embed type) as one action, and it is finished before the credentials are typed
                // below.
                actions
                    .Click(UiFormRadioBtnInput)
                    .Click(UserIdRadioBtnInput)
                    .Click(IdRadioBtnInput)
                    .Click(websiteRadioBtnInput)
                    .Build().Perform();

                // The credentials must match the userid and password in the expected query strings
                // that follow.
                EnterUserIdPasswordCredentials(wait, viewIntegrationPage, TEST_USER_ID, TEST_PASSWORD);
                // Passed unchanged to each of the four assertions for this combination.
                string description = "On Flow Integration for combination:UI/Form-UserId-Id-Website";

                // The four calls share the same expected query and step through DisplaySize Auto,
                // Specify, Maximum and None. The second boolean is true in the Website tests and
                // false in the Direct url tests.
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3&userid=test%40company.example&password=admin", DisplaySize.Auto, false, true);
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3&userid=test%40company.example&password=admin", DisplaySize.Specify, false, true);
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3&userid=test%40company.example&password=admin", DisplaySize.Maximum, false, true);
                // Only the None case passes isExpectedToBeSuccessful: true; the three calls above
                // leave that parameter at its default.
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3&userid=test%40company.example&password=admin", DisplaySize.None, false, true, isExpectedToBeSuccessful: true);
            },
            initialUrlPath: null,
            loginAdminUserOrInitialUrl: true,
            url: null,
            "admin@company.example",
            TEST_PASSWORD
            );
        }

        /// <summary>
        /// Covers the UI/Form, UserId, Id, Direct url combination; the expected query matches the
        /// Website variant, and only the embed option and the last boolean change.
        /// </summary>
        [Test]
        public void TestIdPwIdDIrectUrlOnIntegrationDetailsForFlow()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string baseUrl = Tests.Utilities.Helpers.GetBaseUrl();
                Actions actions = new Actions(driver);
                Dictionary<string, IWebElement> btns = new Dictionary<string, IWebElement>();
                btns = OpenIntegrationForFlow(wait, driver);

                var viewIntegrationPage = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationPage, "View Integration Page not found.");

                var UiFormRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#RunAsDisplay input[type='radio'][value='UI/Form']");
                FrameworkUnitTestAssertion.AssertNotNull(UiFormRadioBtnInput, "UI/Form radio button option not found.");
                UiFormRadioBtnInput.Click();

                var IdRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#ReferBy input[type='radio'][value='Id']");
                FrameworkUnitTestAssertion.AssertNotNull(IdRadioBtnInput, "Id radio button option not found.");

                // The value is 'Direct url' with a lower-case u, and the selector must keep that
                // exact text.
                var directUrlRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#EmbedType input[type='radio'][value='Direct url']");
                FrameworkUnitTestAssertion.AssertNotNull(directUrlRadioBtnInput, "Direct Url radio button option not found.");

                var UserIdRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#RunUrlCredential input[type='radio'][value='UserId']");
                FrameworkUnitTestAssertion.AssertNotNull(UserIdRadioBtnInput, "UserId/PW radio button option not found.");

                // Same click order as the Website variant, with Direct url as the last click.
                actions
                    .Click(UiFormRadioBtnInput)
                    .Click(UserIdRadioBtnInput)
                    .Click(IdRadioBtnInput)
                    .Click(directUrlRadioBtnInput)
                    .Build().Perform();

                EnterUserIdPasswordCredentials(wait, viewIntegrationPage, TEST_USER_ID, TEST_PASSWORD);
                string description = "On Flow Integration for combination:UI/Form-UserId-Id-Direct Url";

                // The second boolean is false here, where the Website tests pass true, which is
                // the only argument change from the Id/Website test.
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3&userid=test%40company.example&password=admin", DisplaySize.Auto, false, false);
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3&userid=test%40company.example&password=admin", DisplaySize.Specify, false, false);
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3&userid=test%40company.example&password=admin", DisplaySize.Maximum, false, false);
                // As in every test, only the None display size is passed isExpectedToBeSuccessful:
                // true.
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3&userid=test%40company.example&password=admin", DisplaySize.None, false, false, isExpectedToBeSuccessful: true);
            },
            initialUrlPath: null,
            loginAdminUserOrInitialUrl: true,
            url: null,
            "admin@company.example",
            TEST_PASSWORD
            );
        }

        /// <summary>
        /// Covers UI/Form, UserId, Path, Website; the flow is named by its folder path instead of
        /// its id.
        /// </summary>
        [Test]
        public void TestIdPwPathWebsiteOnIntegrationDetailsForFlow()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string baseUrl = Tests.Utilities.Helpers.GetBaseUrl();
                Actions actions = new Actions(driver);
                Dictionary<string, IWebElement> btns = new Dictionary<string, IWebElement>();
                btns = OpenIntegrationForFlow(wait, driver);

                var viewIntegrationPage = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationPage, "View Integration Page not found.");

                var UiFormRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#RunAsDisplay input[type='radio'][value='UI/Form']");
                FrameworkUnitTestAssertion.AssertNotNull(UiFormRadioBtnInput, "UI/Form radio button option not found.");
                UiFormRadioBtnInput.Click();

                // The Path option of the ReferBy group makes the expected query use FlowPath
                // instead of FlowId.
                var PathRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#ReferBy input[type='radio'][value='Path']");
                FrameworkUnitTestAssertion.AssertNotNull(PathRadioBtnInput, "Path radio button option not found.");

                var websiteRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#EmbedType input[type='radio'][value='Website']");
                FrameworkUnitTestAssertion.AssertNotNull(websiteRadioBtnInput, "Website radio button option not found.");

                var UserIdRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#RunUrlCredential input[type='radio'][value='UserId']");
                FrameworkUnitTestAssertion.AssertNotNull(UserIdRadioBtnInput, "UserId/PW radio button option not found.");

                // Path takes the place of Id in the third click; the chain order is otherwise
                // unchanged.
                actions
                    .Click(UiFormRadioBtnInput)
                    .Click(UserIdRadioBtnInput)
                    .Click(PathRadioBtnInput)
                    .Click(websiteRadioBtnInput)
                    .Build().Perform();

                EnterUserIdPasswordCredentials(wait, viewIntegrationPage, TEST_USER_ID, TEST_PASSWORD);
                string description = "On Flow Integration for combination:UI/Form-UserId-Path-Website";

                // FlowPath is form-encoded: spaces become '+' and '/' becomes %2f, so "Unit
                // Tests/UI Testing" appears as "Unit+Tests%2fUI+Testing". The credentials follow
                // as userid and password.
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow&userid=test%40company.example&password=admin", DisplaySize.Auto, false, true);
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow&userid=test%40company.example&password=admin", DisplaySize.Specify, false, true);
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow&userid=test%40company.example&password=admin", DisplaySize.Maximum, false, true);
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow&userid=test%40company.example&password=admin", DisplaySize.None, false, true, isExpectedToBeSuccessful: true);
            },
            initialUrlPath: null,
            loginAdminUserOrInitialUrl: true,
            url: null,
            "admin@company.example",
            TEST_PASSWORD
            );
        }

        /// <summary>
        /// Covers UI/Form, UserId, Path, Direct url, with the same FlowPath query as the
        /// Path/Website test and false as the second boolean.
        /// </summary>
        [Test]
        public void TestIdPwPathDirectUrlOnIntegrationDetailsForFlow()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string baseUrl = Tests.Utilities.Helpers.GetBaseUrl();
                Actions actions = new Actions(driver);
                Dictionary<string, IWebElement> btns = new Dictionary<string, IWebElement>();
                btns = OpenIntegrationForFlow(wait, driver);

                var viewIntegrationPage = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationPage, "View Integration Page not found.");

                var UiFormRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#RunAsDisplay input[type='radio'][value='UI/Form']");
                FrameworkUnitTestAssertion.AssertNotNull(UiFormRadioBtnInput, "UI/Form radio button option not found.");
                UiFormRadioBtnInput.Click();

                var PathRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#ReferBy input[type='radio'][value='Path']");
                FrameworkUnitTestAssertion.AssertNotNull(PathRadioBtnInput, "Path radio button option not found.");

                var directUrlRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#EmbedType input[type='radio'][value='Direct url']");
                FrameworkUnitTestAssertion.AssertNotNull(directUrlRadioBtnInput, "Direct Url radio button option not found.");

                var UserIdRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#RunUrlCredential input[type='radio'][value='UserId']");
                FrameworkUnitTestAssertion.AssertNotNull(UserIdRadioBtnInput, "UserId/PW radio button option not found.");

                // Clicks Path and then Direct url after the display mode and credential options.
                actions
                    .Click(UiFormRadioBtnInput)
                    .Click(UserIdRadioBtnInput)
                    .Click(PathRadioBtnInput)
                    .Click(directUrlRadioBtnInput)
                    .Build().Perform();

                EnterUserIdPasswordCredentials(wait, viewIntegrationPage, TEST_USER_ID, TEST_PASSWORD);
                string description = "On Flow Integration for combination:UI/Form-UserId-Path-Direct Url";

                // Same expected FlowPath query as the Website variant, with false as the second
                // boolean because the embed type is Direct url.
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow&userid=test%40company.example&password=admin", DisplaySize.Auto, false, false);
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow&userid=test%40company.example&password=admin", DisplaySize.Specify, false, false);
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow&userid=test%40company.example&password=admin", DisplaySize.Maximum, false, false);
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow&userid=test%40company.example&password=admin", DisplaySize.None, false, false, isExpectedToBeSuccessful: true);
            },
            initialUrlPath: null,
            loginAdminUserOrInitialUrl: true,
            url: null,
            "admin@company.example",
            TEST_PASSWORD
            );
        }

        /// <summary>
        /// Covers UI/Form, UserId, Alias, Website; the flow is named by its alias.
        /// </summary>
        [Test]
        public void TestIdPwAliasWebsiteOnIntegrationDetailsForFlow()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string baseUrl = Tests.Utilities.Helpers.GetBaseUrl();
                Actions actions = new Actions(driver);
                Dictionary<string, IWebElement> btns = new Dictionary<string, IWebElement>();
                btns = OpenIntegrationForFlow(wait, driver);

                var viewIntegrationPage = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationPage, "View Integration Page not found.");

                // Alias and Website are found before UI/Form is clicked, unlike the Id and Path
                // tests. The click chain below still selects options in the usual order.
                var AliasRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#ReferBy input[type='radio'][value='Alias']");
                FrameworkUnitTestAssertion.AssertNotNull(AliasRadioBtnInput, "Alias radio button option not found.");

                var websiteRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#EmbedType input[type='radio'][value='Website']");
                FrameworkUnitTestAssertion.AssertNotNull(websiteRadioBtnInput, "Website radio button option not found.");

                var UiFormRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#RunAsDisplay input[type='radio'][value='UI/Form']");
                FrameworkUnitTestAssertion.AssertNotNull(UiFormRadioBtnInput, "UI/Form radio button option not found.");
                // The direct click happens after the Alias and Website lookups; the chain below
                // clicks UI/Form again first.
                UiFormRadioBtnInput.Click();

                var UserIdRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#RunUrlCredential input[type='radio'][value='UserId']");
                FrameworkUnitTestAssertion.AssertNotNull(UserIdRadioBtnInput, "UserId/PW radio button option not found.");

                // The click order is the same as in the other tests even though the lookups above
                // run in a different order.
                actions
                    .Click(UiFormRadioBtnInput)
                    .Click(UserIdRadioBtnInput)
                    .Click(AliasRadioBtnInput)
                    .Click(websiteRadioBtnInput)
                    .Build().Perform();

                EnterUserIdPasswordCredentials(wait, viewIntegrationPage, TEST_USER_ID, TEST_PASSWORD);
                // "WebSite" with a capital S appears only in this description text.
                string description = "On Flow Integration for combination:UI/Form-UserId-Alias-WebSite";

                // FlowAlias replaces FlowId or FlowPath; spaces in the alias are encoded as '+',
                // as in "Advanced+Masked+Textbox+Alias".
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias&userid=test%40company.example&password=admin", DisplaySize.Auto, false, true);
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias&userid=test%40company.example&password=admin", DisplaySize.Specify, false, true);
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias&userid=test%40company.example&password=admin", DisplaySize.Maximum, false, true);
                // The None case is again the only one passed isExpectedToBeSuccessful: true.
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias&userid=test%40company.example&password=admin", DisplaySize.None, false, true, isExpectedToBeSuccessful: true);
            },
            initialUrlPath: null,
            loginAdminUserOrInitialUrl: true,
            url: null,
            "admin@company.example",
            TEST_PASSWORD
            );
        }

        /// <summary>
        /// Covers UI/Form, UserId, Alias, Direct url, the last of the six reference and embed
        /// combinations in this group.
        /// </summary>
        [Test]
        public void TestIdPwAliasDirectUrlOnIntegrationDetailsForFlow()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string baseUrl = Tests.Utilities.Helpers.GetBaseUrl();
                Actions actions = new Actions(driver);
                Dictionary<string, IWebElement> btns = new Dictionary<string, IWebElement>();
                btns = OpenIntegrationForFlow(wait, driver);

                var viewIntegrationPage = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationPage, "View Integration Page not found.");

                var UiFormRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#RunAsDisplay input[type='radio'][value='UI/Form']");
                FrameworkUnitTestAssertion.AssertNotNull(UiFormRadioBtnInput, "UI/Form radio button option not found.");
                UiFormRadioBtnInput.Click();

                // Here the lookups run in the order credential, embed type, reference. Only the
                // click chain below decides the order in which options are selected.
                var UserIdRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#RunUrlCredential input[type='radio'][value='UserId']");
                FrameworkUnitTestAssertion.AssertNotNull(UserIdRadioBtnInput, "UserId/PW radio button option not found.");

                var directUrlRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#EmbedType input[type='radio'][value='Direct url']");
                FrameworkUnitTestAssertion.AssertNotNull(directUrlRadioBtnInput, "Direct Url radio button option not found.");

                var AliasRadioBtnInput = wait.GetElementByCssSelector(viewIntegrationPage, "#ReferBy input[type='radio'][value='Alias']");
                FrameworkUnitTestAssertion.AssertNotNull(AliasRadioBtnInput, "Alias radio button option not found.");

                // The chain clicks the options in the same order as every other test in this
                // group.
                actions
                    .Click(UiFormRadioBtnInput)
                    .Click(UserIdRadioBtnInput)
                    .Click(AliasRadioBtnInput)
                    .Click(directUrlRadioBtnInput)
                    .Build().Perform();

                EnterUserIdPasswordCredentials(wait, viewIntegrationPage, TEST_USER_ID, TEST_PASSWORD);
                string description = "On Flow Integration for combination:UI/Form-UserId-Alias-Direct Url";

                // Same FlowAlias query as the Alias/Website test, with false as the second boolean
                // because Direct url is the embed type.
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias&userid=test%40company.example&password=admin", DisplaySize.Auto, false, false);
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias&userid=test%40company.example&password=admin", DisplaySize.Specify, false, false);
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias&userid=test%40company.example&password=admin", DisplaySize.Maximum, false, false);
                // The final None display size call is passed isExpectedToBeSuccessful: true, as in
                // the other five tests.
                AssertUiFormUrlWithDisplayCombinationsForFlow(description, wait, actions, btns, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias&userid=test%40company.example&password=admin", DisplaySize.None, false, false, isExpectedToBeSuccessful: true);
            },
            initialUrlPath: null,
            loginAdminUserOrInitialUrl: true,
            url: null,
            "admin@company.example",
            TEST_PASSWORD
            );
        }

        #endregion

    }
}
