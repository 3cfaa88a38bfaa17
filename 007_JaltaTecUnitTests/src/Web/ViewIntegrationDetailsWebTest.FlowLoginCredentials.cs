/*
 * Six NUnit browser tests that sign an account in, open a flow's integration details page, pick
 * run options by clicking radio buttons, and then check the resulting UI/Form integration at
 * several display sizes. Each test runs inside the callback given to
 * WebTestRunner.LoginUserAndRunTest, which hands it the Selenium driver. The order inside every
 * callback is the same. OpenIntegrationForFlow returns a map of page elements, the
 * ViewIntegrationWrapper container is found, and each radio used is located inside it and asserted
 * present. An Actions chain then clicks the chosen options, and
 * AssertUiFormUrlWithDisplayCombinationsForFlow runs once per DisplaySize value checked. The tests
 * vary the Refer By option (Id, Path, Alias) and the Embed Type option (Sharepoint, Website,
 * Direct url).
 */
using System;
using System.Collections.Generic;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Tests.Utilities;


namespace JaltaTec.UnitTests.Web
{
    public partial class ViewIntegrationDetailsWebTest
    {

        /// <summary>
        /// Covers Refer By Id with two embed types. Sharepoint is checked only with
        /// DisplaySize.Auto and is followed by the instructions check. Website is then selected and
        /// checked with all four display sizes.
        /// </summary>
        [Test]
        public void TestLoginIdWebsiteOnIntegrationDetailsForFlow()
        {
            // The lambda receives the live driver after login. The last two trailing arguments are
            // the account name and TEST_PASSWORD that the session signs in with, and every test in
            // this file uses the same account.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // The 60-second timeout bounds every wait-based lookup below that goes through
                // this object, which gives the page time to update after each click.
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Base address of the site under test. It is passed to every assertion call along
                // with the query string for the flow reference being tested.
                string baseUrl = Helpers.GetBaseUrl();
                // A single builder serves both the click chains in this method and each assertion
                // call, which receives the same instance.
                Actions actionBuilder = new Actions(driver);
                // This empty dictionary is replaced right below by the map that
                // OpenIntegrationForFlow returns, and that returned map is what every assertion
                // call receives.
                Dictionary<string, IWebElement> idsMap = new Dictionary<string, IWebElement>();

                // Opens the integration details for the flow under test. It has to come before the
                // wrapper lookup, because the wrapper is looked for on the page this opens.
                idsMap = OpenIntegrationForFlow(wait, driver);
                // Get view integration div to do each action within
                IWebElement viewIntegrationDiv = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));

                // The radio lookups below are scoped to this container, so it has to be present
                // before any of them run.
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationDiv, "View Integration Page not found.");

                // Get radio buttons and click them to Run As Ui/Form, Url/Credentials Login, Refer By Id, and Embed Type Sharepoint
                IWebElement uiFormRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#RunAsDisplay input[type='radio'][value='UI/Form']", false);
                // Every lookup in this file matches an input by its group container id plus its
                // value attribute, so renaming either on the page breaks the selector. Each call
                // passes false as the last argument.
                FrameworkUnitTestAssertion.AssertNotNull(uiFormRadioBtn, "UI/Form radio button option not found.");
                // UI/Form is clicked on its own right after it is found, before the Login, Id,
                // Sharepoint and Website options are located. It is clicked again as the first
                // step of the Actions chain.
                uiFormRadioBtn.Click();
                // Login is chosen in the credential group for every test in this file.
                IWebElement loginRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#RunUrlCredential input[type='radio'][value='Login']", false);
                FrameworkUnitTestAssertion.AssertNotNull(loginRadioBtn, "Login radio button option not found.");
                IWebElement idRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#ReferBy input[type='radio'][value='Id']", false);
                FrameworkUnitTestAssertion.AssertNotNull(idRadioBtn, "Id radio button option not found.");
                IWebElement sharepointRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#EmbedType input[type='radio'][value='Sharepoint']", false);
                FrameworkUnitTestAssertion.AssertNotNull(sharepointRadioBtn, "Sharepoint radio button option not found.");
                // Website is located now, next to Sharepoint, because the test switches to it
                // later without looking it up again.
                IWebElement websiteRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#EmbedType input[type='radio'][value='Website']", false);
                FrameworkUnitTestAssertion.AssertNotNull(websiteRadioBtn, "Website radio button option not found.");

                // A single performed sequence sets all four groups in order: run-as, credential,
                // refer-by, then embed type.
                actionBuilder.Click(uiFormRadioBtn).Click(loginRadioBtn).Click(idRadioBtn).Click(sharepointRadioBtn).Build().Perform();
                // Label for this combination, handed to the assertion call that follows.
                string paramIdentifier = "On Flow Integration for combination:UI/Form-Login-Id-Sharepoint";
                // The FlowId query names the flow by its id, matching the Id option just clicked.
                // The three trailing flags follow one pattern across the file. The first is false
                // in every call, the second is true only in Website calls, and the third is true
                // only in the DisplaySize.None call.
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3", DisplaySize.Auto, false, false, false);
                // Runs the instructions check while Sharepoint is still the selected embed type,
                // before the next chain switches to Website.
                AssertUiFormIntructionsForFlow(wait);
                // The whole chain is performed again rather than Website alone, so all four groups
                // are set in one pass before the Website checks.
                actionBuilder.Click(uiFormRadioBtn).Click(loginRadioBtn).Click(idRadioBtn).Click(websiteRadioBtn).Build().Perform();

                // The same variable now labels the Website combination for the four calls below.
                paramIdentifier = "On Flow Integration for combination:UI/Form-Login-Id-WebSite";
                // Website is checked in the order Auto, Specify, Maximum, None. Nothing is clicked
                // between these calls inside this method.
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3", DisplaySize.Auto, false, true, false);
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3", DisplaySize.Specify, false, true, false);
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3", DisplaySize.Maximum, false, true, false);
                // Only this final None call sets the third flag.
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3", DisplaySize.None, false, true, true);
             }, null, true, null, "admin@company.example", TEST_PASSWORD);
        }

        /// <summary>
        /// Same steps as the Id test above, but with the Direct url embed type checked at all four
        /// display sizes. No Sharepoint or Website option is located here.
        /// </summary>
        [Test]
        public void TestLoginIdDirectUrlOnIntegrationDetailsForFlow()
        {
            // Same account and login arguments as the other tests in this file.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string baseUrl = Helpers.GetBaseUrl();
                Actions actionBuilder = new Actions(driver);
                Dictionary<string, IWebElement> idsMap = new Dictionary<string, IWebElement>();

                // The page must be opened before the wrapper lookup for the same reason as in the
                // first test.
                idsMap = OpenIntegrationForFlow(wait, driver);
                // Get view integration div to do each action within
                IWebElement viewIntegrationDiv = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));

                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationDiv, "View Integration Page not found.");

                // Get radio buttons and click them to Run As Ui/Form, Url/Credentials Login, Refer By Id, and Embed Type Direct Url
                IWebElement uiFormRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#RunAsDisplay input[type='radio'][value='UI/Form']", false);
                FrameworkUnitTestAssertion.AssertNotNull(uiFormRadioBtn, "UI/Form radio button option not found.");
                // UI/Form is again clicked alone before the remaining options are located.
                uiFormRadioBtn.Click();
                IWebElement loginRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#RunUrlCredential input[type='radio'][value='Login']", false);
                FrameworkUnitTestAssertion.AssertNotNull(loginRadioBtn, "Login radio button option not found.");
                IWebElement idRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#ReferBy input[type='radio'][value='Id']", false);
                FrameworkUnitTestAssertion.AssertNotNull(idRadioBtn, "Id radio button option not found.");
                // The selector matches the value 'Direct url' exactly as written here. The
                // assertion message uses its own spelling.
                IWebElement directUrlRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#EmbedType input[type='radio'][value='Direct url']", false);
                FrameworkUnitTestAssertion.AssertNotNull(directUrlRadioBtn, "Direct Url radio button option not found.");

                // The chain ends with Direct url, so the embed group holds that option for every
                // assertion call below.
                actionBuilder.Click(uiFormRadioBtn).Click(loginRadioBtn).Click(idRadioBtn).Click(directUrlRadioBtn).Build().Perform();
                string paramIdentifier = "On Flow Integration for combination:UI/Form-Login-Id-DirectUrl";
                // All four display sizes use the FlowId query. As in every Direct url call in this
                // file, the second flag is false here.
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3", DisplaySize.Auto, false, false, false);
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3", DisplaySize.Specify, false, false, false);
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3", DisplaySize.Maximum, false, false, false);
                // The None call is the only one here with the third flag set.
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3", DisplaySize.None, false, false, true);
             }, null, true, null, "admin@company.example", TEST_PASSWORD);
        }

        /// <summary>
        /// Refer By Path with the Website embed type. The flow is named by its folder path in a
        /// FlowPath query instead of by id.
        /// </summary>
        [Test]
        public void TestLoginPathWebsiteOnIntegrationDetailsForFlow()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string baseUrl = Helpers.GetBaseUrl();
                Actions actionBuilder = new Actions(driver);
                Dictionary<string, IWebElement> idsMap = new Dictionary<string, IWebElement>();

                idsMap = OpenIntegrationForFlow(wait, driver);
                // Get view integration div to do each action within
                IWebElement viewIntegrationDiv = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));

                // The scoped lookups below depend on this container being found.
                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationDiv, "View Integration Page not found.");

                // Get radio buttons and click them to Run As Ui/Form, Url/Credentials Login, Refer By Path, and Embed Type Website
                IWebElement uiFormRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#RunAsDisplay input[type='radio'][value='UI/Form']", false);
                FrameworkUnitTestAssertion.AssertNotNull(uiFormRadioBtn, "UI/Form radio button option not found.");
                // UI/Form is clicked alone first, as in the other tests.
                uiFormRadioBtn.Click();
                IWebElement loginRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#RunUrlCredential input[type='radio'][value='Login']", false);
                FrameworkUnitTestAssertion.AssertNotNull(loginRadioBtn, "Login radio button option not found.");
                IWebElement idRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#ReferBy input[type='radio'][value='Id']", false);
                FrameworkUnitTestAssertion.AssertNotNull(idRadioBtn, "Id radio button option not found.");
                // Path is the refer-by option clicked in the chain below.
                IWebElement pathRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#ReferBy input[type='radio'][value='Path']", false);
                FrameworkUnitTestAssertion.AssertNotNull(pathRadioBtn, "Path radio button option not found.");
                // This variable holds the Website option found by the selector, and that is the
                // option the chain below clicks.
                IWebElement sharepointRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#EmbedType input[type='radio'][value='Website']", false);
                FrameworkUnitTestAssertion.AssertNotNull(sharepointRadioBtn, "Website radio button option not found.");

                // The chain clicks Path in the Refer By group and Website in the embed group.
                actionBuilder.Click(uiFormRadioBtn).Click(loginRadioBtn).Click(pathRadioBtn).Click(sharepointRadioBtn).Build().Perform();
                // Label passed to each of the four assertion calls below.
                string paramIdentifier = "On Flow Integration for combination:UI/Form-Login-Path-Website";
                // The FlowPath value is form-encoded: each '+' stands for a space and each %2f for
                // a '/', so it reads as a slash-separated folder path ending in the flow's name.
                // The second flag is true, as in every Website call.
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow", DisplaySize.Auto, false, true, false);
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow", DisplaySize.Specify, false, true, false);
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow", DisplaySize.Maximum, false, true, false);
                // The third flag is set only in this None call.
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow", DisplaySize.None, false, true, true);
             }, null, true, null, "admin@company.example", TEST_PASSWORD);
        }

        /// <summary>
        /// Refer By Path with the Direct url embed type, checked at all four display sizes with the
        /// same FlowPath query as the Path and Website test.
        /// </summary>
        [Test]
        public void TestLoginPathDirectUrlOnIntegrationDetailsForFlow()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string baseUrl = Helpers.GetBaseUrl();
                Actions actionBuilder = new Actions(driver);
                Dictionary<string, IWebElement> idsMap = new Dictionary<string, IWebElement>();

                // Opens the flow's integration details before anything on that page is looked up.
                idsMap = OpenIntegrationForFlow(wait, driver);
                // Get view integration div to do each action within
                IWebElement viewIntegrationDiv = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));

                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationDiv, "View Integration Page not found.");

                // Get radio buttons and click them to Run As Ui/Form, Url/Credentials Login, Refer By Path, and Embed Type Direct Url
                IWebElement uiFormRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#RunAsDisplay input[type='radio'][value='UI/Form']", false);
                FrameworkUnitTestAssertion.AssertNotNull(uiFormRadioBtn, "UI/Form radio button option not found.");
                // UI/Form is clicked on its own before the Login, Path and Direct url options are
                // located.
                uiFormRadioBtn.Click();
                IWebElement loginRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#RunUrlCredential input[type='radio'][value='Login']", false);
                FrameworkUnitTestAssertion.AssertNotNull(loginRadioBtn, "Login radio button option not found.");
                IWebElement pathRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#ReferBy input[type='radio'][value='Path']", false);
                FrameworkUnitTestAssertion.AssertNotNull(pathRadioBtn, "Path radio button option not found.");
                IWebElement directUrlRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#EmbedType input[type='radio'][value='Direct url']", false);
                FrameworkUnitTestAssertion.AssertNotNull(directUrlRadioBtn, "Direct Url radio button option not found.");

                // One chain sets the run-as, credential, refer-by and embed groups in that order.
                actionBuilder.Click(uiFormRadioBtn).Click(loginRadioBtn).Click(pathRadioBtn).Click(directUrlRadioBtn).Build().Perform();
                string paramIdentifier = "On Flow Integration for combination:UI/Form-Login-Path-Direct Url";
                // Same FlowPath query as the Path and Website test. The second flag is false in
                // all four calls, as with every Direct url selection.
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow", DisplaySize.Auto, false, false, false);
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow", DisplaySize.Specify, false, false, false);
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow", DisplaySize.Maximum, false, false, false);
                // Only the None call sets the third flag.
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow", DisplaySize.None, false, false, true);
             }, null, true, null, "admin@company.example", TEST_PASSWORD);
        }

        /// <summary>
        /// Refer By Alias with the Website embed type. The flow is named by its alias in a
        /// FlowAlias query.
        /// </summary>
        [Test]
        public void TestLoginAliasWebsiteOnIntegrationDetailsForFlow()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string baseUrl = Helpers.GetBaseUrl();
                Actions actionBuilder = new Actions(driver);
                Dictionary<string, IWebElement> idsMap = new Dictionary<string, IWebElement>();

                // Opening the flow's integration comes first, because the element map and the
                // wrapper both come from that page.
                idsMap = OpenIntegrationForFlow(wait, driver);
                // Get view integration div to do each action within
                IWebElement viewIntegrationDiv = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));

                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationDiv, "View Integration Page not found.");

                // Get radio buttons and click them to Run As Ui/Form, Url/Credentials Login, Refer By Alias, and Embed Type Website
                IWebElement uiFormRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#RunAsDisplay input[type='radio'][value='UI/Form']", false);
                FrameworkUnitTestAssertion.AssertNotNull(uiFormRadioBtn, "UI/Form radio button option not found.");
                // UI/Form is clicked alone before the other options are located, matching the
                // other tests.
                uiFormRadioBtn.Click();
                IWebElement loginRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#RunUrlCredential input[type='radio'][value='Login']", false);
                FrameworkUnitTestAssertion.AssertNotNull(loginRadioBtn, "Login radio button option not found.");
                // Alias is the refer-by option here. Neither the Id nor the Path option is looked
                // up in this test.
                IWebElement aliasRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#ReferBy input[type='radio'][value='Alias']", false);
                FrameworkUnitTestAssertion.AssertNotNull(aliasRadioBtn, "Alias radio button option not found.");
                // This variable holds the Website option, which the chain below clicks as the
                // embed type.
                IWebElement sharepointRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#EmbedType input[type='radio'][value='Website']", false);
                FrameworkUnitTestAssertion.AssertNotNull(sharepointRadioBtn, "Website radio button option not found.");

                // One performed sequence selects UI/Form, Login, Alias and Website.
                actionBuilder.Click(uiFormRadioBtn).Click(loginRadioBtn).Click(aliasRadioBtn).Click(sharepointRadioBtn).Build().Perform();
                string paramIdentifier = "On Flow Integration for combination:UI/Form-Login-Alias-WebSite";
                // The FlowAlias value is form-encoded, with each '+' standing for a space. The
                // second flag is true, as in the other Website calls.
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias", DisplaySize.Auto, false, true, false);
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias", DisplaySize.Specify, false, true, false);
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias", DisplaySize.Maximum, false, true, false);
                // The third flag is set only in this None call.
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias", DisplaySize.None, false, true, true);
             }, null, true, null, "admin@company.example", TEST_PASSWORD);
        }

        /// <summary>
        /// Refer By Alias with the Direct url embed type, checked with all four display sizes.
        /// </summary>
        [Test]
        public void TestLoginAliasDirectUrlOnIntegrationDetailsForFlow()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string baseUrl = Helpers.GetBaseUrl();
                Actions actionBuilder = new Actions(driver);
                Dictionary<string, IWebElement> idsMap = new Dictionary<string, IWebElement>();

                // The page for the flow is opened before the wrapper is looked up.
                idsMap = OpenIntegrationForFlow(wait, driver);
                // Get view integration div to do each action within
                IWebElement viewIntegrationDiv = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));

                FrameworkUnitTestAssertion.AssertNotNull(viewIntegrationDiv, "View Integration Page not found.");

                // Get radio buttons and click them to Run As Ui/Form, Url/Credentials Login, Refer By Alias, and Embed Type Direct Url
                IWebElement uiFormRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#RunAsDisplay input[type='radio'][value='UI/Form']", false);
                FrameworkUnitTestAssertion.AssertNotNull(uiFormRadioBtn, "UI/Form radio button option not found.");
                // UI/Form is clicked alone first, as in every test in this file.
                uiFormRadioBtn.Click();
                IWebElement loginRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#RunUrlCredential input[type='radio'][value='Login']", false);
                FrameworkUnitTestAssertion.AssertNotNull(loginRadioBtn, "Login radio button option not found.");
                IWebElement aliasRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#ReferBy input[type='radio'][value='Alias']", false);
                FrameworkUnitTestAssertion.AssertNotNull(aliasRadioBtn, "Alias radio button option not found.");
                // The same exact 'Direct url' value is matched as in the other Direct url tests.
                IWebElement directUrlRadioBtn = wait.GetElementByCssSelector(viewIntegrationDiv, "#EmbedType input[type='radio'][value='Direct url']", false);
                FrameworkUnitTestAssertion.AssertNotNull(directUrlRadioBtn, "Direct Url radio button option not found.");

                // The chain follows the same group order as the other tests: run-as, credential,
                // refer-by, then embed type.
                actionBuilder.Click(uiFormRadioBtn).Click(loginRadioBtn).Click(aliasRadioBtn).Click(directUrlRadioBtn).Build().Perform();
                string paramIdentifier = "On Flow Integration for combination:UI/Form-Login-Alias-Direct Url";
                // Same FlowAlias query as the Alias and Website test, with the second flag false
                // as in every Direct url call.
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias", DisplaySize.Auto, false, false, false);
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias", DisplaySize.Specify, false, false, false);
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias", DisplaySize.Maximum, false, false, false);
                // This final None call is the only one in this test that sets the third flag.
                AssertUiFormUrlWithDisplayCombinationsForFlow(paramIdentifier, wait, actionBuilder, idsMap, baseUrl, "?FlowAlias=Advanced+Masked+Textbox+Alias", DisplaySize.None, false, false, true);
            }, null, true, null, "admin@company.example", TEST_PASSWORD);
        }
    }
}
