/*
 * Drives a logged-in browser through the integration help page of two account-service operations
 * and checks the request examples the page generates for each mix of service type, REST verb,
 * output format and credential mode. Each test first finds the option controls and the Show button
 * inside the #ApiMain panel, then repeatedly clicks a set of options and Show through one shared
 * Actions builder and compares the generated URL or body with hard-coded text. Order matters: the
 * output format and credential mode chosen earlier stay selected for later steps, and the
 * credentials-in-URL checkbox is clicked in pairs so each credential mode ends with it back where
 * it started. Both tests finish by switching to Web Service, WCF and Javascript and checking the
 * generated client names and script.
 */
using System;
using System.Linq;
using System.Threading;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Tests.Utilities;

namespace JaltaTec.UnitTests.Web
{
    public partial class ViewIntegrationDetailsWebTest
    {

        /// <summary>
        /// Covers ActivateAccount, an operation with a single emailAddress input, first as REST GET
        /// in JSON then XML, then as REST POST in JSON then XML, and for each format cycles through
        /// the UserId/password, Guest and current-user credential modes.
        /// </summary>
        [Test]
        public void IntegrationDetailsForServiceGetPostMethod()
        {
            // The lambda runs only after logging in with the named userName and password arguments
            // given at the end of this call, so every step below acts as that account.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // Opens the help page of the ActivateAccount operation; every URL expectation
                // below is built from the same base URL so the test follows whatever host the
                // helper returns.
                driver.Navigate().GoToUrl(Helpers.GetBaseUrl() + "/Primary/Help/AccountService/ActivateAccount");

                // wait for page to load
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // One Actions instance is reused for every click chain in this test, so each chain
                // is finished with Perform before the next one is queued.
                var actions = new Actions(driver);

                // expand the api operation panel
                var integrationPage = wait.GetElementByCssSelector("#ApiMain");
                // Each later lookup is scoped to this panel, so if the panel is missing the test
                // stops here instead of failing on the first option.
                FrameworkUnitTestAssertion.AssertNotNull(integrationPage, "Service operation integration page not found.");

                // The four service-type options share the #serviceType group; the test switches
                // among them near the end, after all REST checks, because switching away from Rest
                // changes what Show generates.
                var serviceTypeRestOption = wait.GetElementByCssSelector(integrationPage, "#serviceType input[type='radio'][value='Rest']");
                FrameworkUnitTestAssertion.AssertNotNull(serviceTypeRestOption, "Rest radio button option not found.");

                var serviceTypeWebServiceOption = wait.GetElementByCssSelector(integrationPage, "#serviceType input[type='radio'][value='WebService']");
                FrameworkUnitTestAssertion.AssertNotNull(serviceTypeWebServiceOption, "Webservice radio button option not found.");

                var serviceTypeWcfOption = wait.GetElementByCssSelector(integrationPage, "#serviceType input[type='radio'][value='WCF']");
                FrameworkUnitTestAssertion.AssertNotNull(serviceTypeWcfOption, "WCF radio button option not found.");

                var serviceTypeJavascriptOption = wait.GetElementByCssSelector(integrationPage, "#serviceType input[type='radio'][value='Javascript']");
                FrameworkUnitTestAssertion.AssertNotNull(serviceTypeJavascriptOption, "Javascript radio button option not found.");

                // GET and POST live in a separate #RestServiceOption group; both are captured now
                // because the test later switches from GET to POST without looking them up again.
                var serviceTypeOption_Rest_Get = wait.GetElementByCssSelector(integrationPage, "#RestServiceOption input[type='radio'][value='GET']");
                FrameworkUnitTestAssertion.AssertNotNull(serviceTypeOption_Rest_Get, "GET radio button option not found.");

                var serviceTypeOption_Rest_Post = wait.GetElementByCssSelector(integrationPage, "#RestServiceOption input[type='radio'][value='POST']");
                FrameworkUnitTestAssertion.AssertNotNull(serviceTypeOption_Rest_Post, "POST radio button option not found.");

                // The three credential modes below decide what the generated request carries: a
                // user id and password, a guest flag, or an auth id taken from the current
                // session.
                var runAsUrlEditor_Userid_Option = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='UserId']");
                FrameworkUnitTestAssertion.AssertNotNull(runAsUrlEditor_Userid_Option, "UserId/PW radio button option not found.");

                var runAsUrlEditor_Guest_Option = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='Guest']");
                FrameworkUnitTestAssertion.AssertNotNull(runAsUrlEditor_Guest_Option, "Guest radio button option not found.");

                var runAsUrlEditor_AuthId_Option = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='AuthId']");
                FrameworkUnitTestAssertion.AssertNotNull(runAsUrlEditor_AuthId_Option, "Current User Authentication radio button option not found.");

                // The Show button is found by id through a wait predicate rather than by CSS
                // selector, but like the other controls it is searched for only inside the
                // #ApiMain panel.
                var showButton = wait.UntilWithoutTimeout(d => integrationPage.FindElement(By.Id("generateUrl")));
                FrameworkUnitTestAssertion.AssertNotNull(showButton, "Show button not found.");

                // Holds a label for the GET checks that names the exact combination being tested;
                // the POST checks pass an empty string instead.
                string testName = String.Empty;

                // validate the result on get service calls
                actions.Click(serviceTypeRestOption).Click(serviceTypeOption_Rest_Get).Build().Perform();

                // select to get the service result in Xml format
                var serviceTypeOptionXml = wait.GetElementByCssSelector(integrationPage, "#outputTypeOptions input[type='radio'][value='XML']");
                // Looked up only after Rest and GET are clicked, and the POST section fetches
                // these two options again after switching to POST rather than reusing these
                // references.
                FrameworkUnitTestAssertion.AssertNotNull(serviceTypeOptionXml, "XML radio button option not found.");

                // select to get the result in JSON, mostly apply to GET service calls
                var serviceTypeOptionJson = wait.GetElementByCssSelector(integrationPage, "#outputTypeOptions input[type='radio'][value='JSON']");
                FrameworkUnitTestAssertion.AssertNotNull(serviceTypeOptionJson, "JSON radio button option not found.");

                // JSON is picked before any credential mode, so the three GET expectations that
                // follow all end their query with outputType=JSON.
                actions.Click(serviceTypeOptionJson).Perform();

                // Build followed by Perform runs the queued click; the same pattern with or
                // without Build is used throughout.
                actions.Click(runAsUrlEditor_Userid_Option).Build().Perform();

                // Credentials are typed after UserId mode is chosen and before Show is clicked, so
                // the next generated URL is expected to contain them.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);

                // Clicked directly instead of through the Actions chain; the effect is the same
                // single click on the Show button.
                showButton.Click();

                // Passed along with the expected URL so a failing assertion can say which
                // combination broke.
                testName = "On Integration Details for Get Service for combination:Rest-Get-Json-UserId";

                // For GET the expected URL carries everything in the query: credentials, then
                // outputType, then each operation input with the "<String Value>" placeholder.
                // With a base URL B this reads
                // B/Primary/REST/AccountService/ActivateAccount?userid=…&password=…&outputType=JSON&emailAddress=<String
                // Value>. The literal user id and password here must match the text typed by the
                // credential helper above for the check to pass.
                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/ActivateAccount"}?userid=test@vendor.example&password=admin&outputType=JSON&emailAddress=<String Value>", testName);

                // test with Guest option
                actions.Click(runAsUrlEditor_Guest_Option).Click(showButton).Build().Perform();

                // In Guest mode the query swaps the user id and password pair for a single
                // Guest=guest parameter and keeps the rest unchanged.
                testName = "On Integration Details for Get Service for combination:Rest-Get-Json-Guest";

                // Guest was clicked together with Show in one chain, so no separate Show click is
                // needed before this check.
                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/ActivateAccount"}?Guest=guest&outputType=JSON&emailAddress=<String Value>", testName);

                // test with Current User Authentication option
                actions.Click(runAsUrlEditor_AuthId_Option).Click(showButton).Build().Perform();

                // The auth id belongs to the live session and cannot be written as a literal, so
                // it is read from the page before the expectation is built.
                testName = "On Integration Details for Get Service for combination:Rest-Get-Json-UserAuth";

                // Because the expected URL embeds the id read from the page itself, this check
                // verifies the shape and order of the query, not any particular id value.
                var authId = GetAuthIdFromGeneratedUrlForService(wait, integrationPage);

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/ActivateAccount"}?authid={authId}&outputType=JSON&emailAddress=<String Value>", testName);

                // select option Xml and verify runAs authentication option still intact
                actions.Click(serviceTypeOptionXml).Perform();

                // before switching back select the runAs authentication option to validate after switch back option should copy from previous selection
                actions.Click(runAsUrlEditor_Userid_Option).Build().Perform();

                // The previous mode was AuthId, so the user id and password are entered again
                // after UserId is re-selected with XML now active.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);

                showButton.Click();

                // Same three credential modes as the JSON block, repeated so that the only
                // difference in each expected URL is outputType=XML.
                testName = "On Integration Details for Get Service for combination:Rest-Get-XML-UserId";

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/ActivateAccount"}?userid=test@vendor.example&password=admin&outputType=XML&emailAddress=<String Value>", testName);

                // test with Guest option
                actions.Click(runAsUrlEditor_Guest_Option).Click(showButton).Build().Perform();

                testName = "On Integration Details for Get Service for combination:Rest-Get-XML-Guest";

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/ActivateAccount"}?Guest=guest&outputType=XML&emailAddress=<String Value>", testName);

                actions.Click(runAsUrlEditor_AuthId_Option).Click(showButton).Build().Perform();

                // Read again after XML is chosen and Show is clicked so the expectation reflects
                // the URL currently on the page.
                authId = GetAuthIdFromGeneratedUrlForService(wait, integrationPage);

                testName = "On Integration Details for Get Service for combination:Rest-Get-XML-UserAuth";

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/ActivateAccount"}?authid={authId}&outputType=XML&emailAddress=<String Value>", testName);

                // #2 validate the result on post service calls
                // select post option
                actions.Click(serviceTypeRestOption).Click(serviceTypeOption_Rest_Post).Build().Perform();

                // select to get the service result in Xml format
                serviceTypeOptionXml = wait.GetElementByCssSelector(integrationPage, "#outputTypeOptions input[type='radio'][value='XML']");
                // Fetched anew after the switch to POST; the JSON and XML options used by the GET
                // block are not reused from here on.
                FrameworkUnitTestAssertion.AssertNotNull(serviceTypeOptionXml, "XML radio button option not found.");

                // select to get the result in JSON, mostly apply to GET service calls
                serviceTypeOptionJson = wait.GetElementByCssSelector(integrationPage, "#outputTypeOptions input[type='radio'][value='JSON']");
                FrameworkUnitTestAssertion.AssertNotNull(serviceTypeOptionJson, "JSON radio button option not found.");


                // Note: ctrl click checkbox one after another should not fire the response need to wait 2-3 seconds to test unit
                var RunUrlCredential_OverrideWithUrlCredentialsIfExist = wait.GetElementByCssSelector(integrationPage, "#credentialInUrl input[type='checkbox'][id='authInUrl']");
                // Each click on this checkbox flips where credentials go: the first click of a
                // pair puts them in the URL query and the body holds only operation inputs, the
                // second moves them into the body and leaves the URL bare.
                FrameworkUnitTestAssertion.AssertNotNull(RunUrlCredential_OverrideWithUrlCredentialsIfExist, "Credentials in url check box option not found.");

                // test with JSON and UserId/PW option first
                actions.Click(serviceTypeOptionJson).Perform();

                // JSON stays selected for the six POST checks that follow, so the body fragments
                // below are written as JSON pairs.
                actions.Click(runAsUrlEditor_Userid_Option).Perform();

                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);

                // The checkbox and Show are clicked in one chain so the page regenerates right
                // after the checkbox changes.
                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                // Unlike GET, the POST URL carries only the credentials, with no outputType and no
                // operation inputs; an empty label is passed as testName.
                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/ActivateAccount"}?userid=test@vendor.example&password=admin", string.Empty);

                // With credentials in the URL, the body is expected to hold just the operation
                // input, shown as the sample value StringValue.
                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "\"emailAddress\": \"StringValue\"" });

                // Second click of the pair: the checkbox returns to its earlier state, so the next
                // Show moves credentials out of the URL.
                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/ActivateAccount"}", string.Empty);

                // With the checkbox back, the JSON body is expected to list userid, password and
                // emailAddress, each checked as a separate fragment.
                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "\"userid\": \"test@vendor.example\"", "\"password\": \"admin\"", "\"emailAddress\": \"StringValue\"" });

                // test with Guest option
                actions.Click(runAsUrlEditor_Guest_Option).Click(showButton).Build().Perform();

                // Guest plus Show first, then the checkbox pair, keeping the checkbox state in
                // step with the UserId block above.
                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/ActivateAccount"}?Guest=guest", string.Empty);

                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "\"emailAddress\": \"StringValue\"" });

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/ActivateAccount"}", string.Empty);

                // When credentials are not in the URL, guest mode shows up in the body as a guest
                // field set to true instead of Guest=guest in the query.
                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "\"guest\": \"true\"", "\"emailAddress\": \"StringValue\"" });

                // test with Current User Authentication option
                actions.Click(runAsUrlEditor_AuthId_Option).Click(showButton).Build().Perform();

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                // Read after the checkbox change so the id placed in the expectation comes from
                // the URL now on the page.
                authId = GetAuthIdFromGeneratedUrlForService(wait, integrationPage);

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/ActivateAccount"}?authid={authId}", string.Empty);

                // The auth id is in the URL here, so the body again holds only the operation
                // input.
                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "\"emailAddress\": \"StringValue\"" });

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                authId = GetAuthIdFromGeneratedUrlForService(wait, integrationPage);

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/ActivateAccount"}", string.Empty);

                // now test the same combination with click XML option instead
                actions.Click(serviceTypeOptionXml).Perform();

                // test with UserId/PW option first
                actions.Click(runAsUrlEditor_Userid_Option).Perform();

                // Re-entered because the mode was AuthId just before; UserId mode needs fresh
                // credentials before Show.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/ActivateAccount"}?userid=test@vendor.example&password=admin", string.Empty);

                // XML output changes the body fragments from JSON pairs to elements such as
                // <emailAddress>StringValue</emailAddress>, while the URL expectations stay the
                // same as in JSON.
                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "<emailAddress>StringValue</emailAddress>" });

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/ActivateAccount"}", string.Empty);

                // Credentials moved out of the URL reappear as <userid> and <password> elements
                // next to the operation input.
                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "<userid>test@vendor.example</userid>", "<password>admin</password>", "<emailAddress>StringValue</emailAddress>" });

                // test with Guest option
                actions.Click(runAsUrlEditor_Guest_Option).Click(showButton).Build().Perform();

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/ActivateAccount"}?Guest=guest", string.Empty);

                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "<emailAddress>StringValue</emailAddress>" });

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/ActivateAccount"}", string.Empty);

                // Guest mode without the URL credential shows as a <guest>true</guest> element.
                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "<guest>true</guest>", "<emailAddress>StringValue</emailAddress>" });

                // test with Current User Authentication option
                actions.Click(runAsUrlEditor_AuthId_Option).Click(showButton).Build().Perform();

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                // Pauses a second after the paired checkbox and Show clicks so the page has
                // regenerated before the auth id is read from it.
                Thread.Sleep(1000);

                authId = GetAuthIdFromGeneratedUrlForService(wait, integrationPage);

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/ActivateAccount"}?authid={authId}", string.Empty);

                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "<emailAddress>StringValue</emailAddress>" });

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                // Same one-second pause after the second click of the pair, before reading the
                // auth id again.
                Thread.Sleep(1000);

                authId = GetAuthIdFromGeneratedUrlForService(wait, integrationPage);

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/ActivateAccount"}", string.Empty);

                // The auth id read from the page just before is expected as an <authid> element in
                // the XML body, alongside the operation input.
                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { $"<authid>{authId}</authid>", "<emailAddress>StringValue</emailAddress>" });

                #region Web Service, WCF and Javascript testing

                // Switching away from Rest: the Web Service type is checked only by the service
                // name that appears in its generated output.
                actions.Click(serviceTypeWebServiceOption).Click(showButton).Build().Perform();

                // The expected name is a binding name built from the service contract, matched as
                // text.
                AssertGeneratedApiServiceNameForService(wait, "BasicHttpBinding_IAccountService");

                actions.Click(serviceTypeWcfOption).Click(showButton).Build().Perform();

                // For WCF the expected name is the generated client class for the account service.
                AssertGeneratedApiServiceNameForService(wait, "AccountServiceClient");

                actions.Click(serviceTypeJavascriptOption).Click(showButton).Build().Perform();

                // wait for the API response to load on the page
                Thread.Sleep(TimeSpan.FromSeconds(1));

                // This selector runs against the whole page, not inside the #ApiMain panel, and
                // picks the first div nested in a div.d_section.
                var apiResponseDIV = wait.GetElementByCssSelector("div.d_section div");

                // Each fragment is one piece of the generated script call: a POST sent
                // asynchronously as JSON to the API js endpoint of this operation, with JSON
                // expected back and a success callback. Commas and quotes are part of each
                // fragment, so they must match the page's text exactly.
                AssertGeneratedElementsInContentForService(apiResponseDIV, new string[] { $"type:'POST',", $"async:true,", $"url:'{Helpers.GetBaseUrl()}/Primary/API/AccountService/js/ActivateAccount'," ,$"data:parameters," ,$"contentType:'application/json;charset=utf-8',", $"dataType:'json',",  $"success:function(data)" });
                #endregion

            },
             userName: "admin@vendor.example",
             password: TEST_PASSWORD);

        }

        /// <summary>
        /// Covers AddAccountToGroups, whose inputs are an account id and a list of group ids, as
        /// REST POST only, in JSON then XML, through the same three credential modes and the
        /// checkbox pairs used in the POST part of the test above.
        /// </summary>
        [Test]
        public void IntegrationDetailsForServicePostMethod()
        {
            // Logs in as the same account as the first test before running the steps below.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // Opens the help page of the AddAccountToGroups operation; all expected URLs below
                // end with this operation's REST path.
                driver.Navigate().GoToUrl(Helpers.GetBaseUrl() + "/Primary/Help/AccountService/AddAccountToGroups");

                // wait for page to load
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var actions = new Actions(driver);

                // expand the api operation panel
                var integrationPage = wait.GetElementByCssSelector("#ApiMain");
                FrameworkUnitTestAssertion.AssertNotNull(integrationPage, "Service operation integration page not found.");

                var serviceTypeRestOption = wait.GetElementByCssSelector(integrationPage, "#serviceType input[type='radio'][value='Rest']");
                FrameworkUnitTestAssertion.AssertNotNull(serviceTypeRestOption, "Rest radio button option not found.");

                var serviceTypeWebServiceOption = wait.GetElementByCssSelector(integrationPage, "#serviceType input[type='radio'][value='WebService']");
                FrameworkUnitTestAssertion.AssertNotNull(serviceTypeWebServiceOption, "Webservice radio button option not found.");

                var serviceTypeWcfOption = wait.GetElementByCssSelector(integrationPage, "#serviceType input[type='radio'][value='WCF']");
                FrameworkUnitTestAssertion.AssertNotNull(serviceTypeWcfOption, "WCF radio button option not found.");

                var serviceTypeJavascriptOption = wait.GetElementByCssSelector(integrationPage, "#serviceType input[type='radio'][value='Javascript']");
                FrameworkUnitTestAssertion.AssertNotNull(serviceTypeJavascriptOption, "Javascript radio button option not found.");

                // Only the POST option is looked up; GET is never clicked in this test.
                var serviceTypeOption_Rest_Post = wait.GetElementByCssSelector(integrationPage, "#RestServiceOption input[type='radio'][value='POST']");
                FrameworkUnitTestAssertion.AssertNotNull(serviceTypeOption_Rest_Post, "POST radio button option not found.");

                // select to get the service result in Xml format
                var serviceTypeOptionXml = wait.GetElementByCssSelector(integrationPage, "#outputTypeOptions input[type='radio'][value='XML']");
                // Found before any REST option is clicked, unlike the first test where the output
                // options are looked up after choosing a verb.
                FrameworkUnitTestAssertion.AssertNotNull(serviceTypeOptionXml, "XML radio button option not found.");

                // select to get the result in JSON, mostly apply to GET service calls
                var serviceTypeOptionJson = wait.GetElementByCssSelector(integrationPage, "#outputTypeOptions input[type='radio'][value='JSON']");
                FrameworkUnitTestAssertion.AssertNotNull(serviceTypeOptionJson, "JSON radio button option not found.");

                var runAsUrlEditor_Userid_Option = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='UserId']");
                FrameworkUnitTestAssertion.AssertNotNull(runAsUrlEditor_Userid_Option, "UserId/PW radio button option not found.");

                var runAsUrlEditor_Guest_Option = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='Guest']");
                FrameworkUnitTestAssertion.AssertNotNull(runAsUrlEditor_Guest_Option, "Guest radio button option not found.");

                var runAsUrlEditor_AuthId_Option = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='AuthId']");
                FrameworkUnitTestAssertion.AssertNotNull(runAsUrlEditor_AuthId_Option, "Current User Authentication radio button option not found.");

                // Note: ctrl click checkbox one after another should not fire the response need to wait 2-3 seconds to test unit
                var RunUrlCredential_OverrideWithUrlCredentialsIfExist = wait.GetElementByCssSelector(integrationPage, "#credentialInUrl input[type='checkbox'][id='authInUrl']");
                // Clicked in pairs below just like in the first test, so each credential mode
                // starts and ends with the same checkbox state.
                FrameworkUnitTestAssertion.AssertNotNull(RunUrlCredential_OverrideWithUrlCredentialsIfExist, "Credentials in url check box option not found.");

                // Note: Get button is not apply for this operation because caller doesn't required to provide any action service input parameters
                var showButton = wait.UntilWithoutTimeout(d => integrationPage.FindElement(By.Id("generateUrl")));
                // Searched for inside the #ApiMain panel, like every other control in this test.
                FrameworkUnitTestAssertion.AssertNotNull(showButton, "Show button not found.");

                // Rest and POST are chosen once here; every later step changes only the output
                // format, the credential mode or the checkbox.
                actions.Click(serviceTypeRestOption).Click(serviceTypeOption_Rest_Post).Build().Perform();

                // test with UserId/PW option first
                actions.Click(serviceTypeOptionJson).Perform();

                actions.Click(runAsUrlEditor_Userid_Option).Perform();

                // Credentials typed after UserId mode and before the first checkbox and Show
                // clicks, so they show up in the URL next.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                // POST with credentials in the URL: only userid and password are in the query, and
                // the operation inputs go into the body.
                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/AddAccountToGroups"}?userid=test@vendor.example&password=admin", string.Empty);

                // A single fragment spanning the whole sample body: accountId, a groupIds array
                // with two sample values, and outputtype Json. The spacing inside the fragment is
                // part of the expectation, so any change in how the page lays out the sample body
                // breaks this match.
                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "accountId\": \"StringValue\",  \"groupIds\": [    \"StringValue\",    \"StringValue\"  ],  \"outputtype\": \"Json" });

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/AddAccountToGroups"}", string.Empty);

                // After the second checkbox click, userid and password lead the same body, placed
                // ahead of accountId.
                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "userid\": \"test@vendor.example\",  \"password\": \"admin\",  \"accountId\": \"StringValue\",  \"groupIds\": [    \"StringValue\",    \"StringValue\"  ],  \"outputtype\": \"Json" });

                // test with Guest option
                actions.Click(runAsUrlEditor_Guest_Option).Click(showButton).Build().Perform();

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/AddAccountToGroups"}?Guest=guest", string.Empty);

                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "accountId\": \"StringValue\",  \"groupIds\": [    \"StringValue\",    \"StringValue\"  ],  \"outputtype\": \"Json" });

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/AddAccountToGroups"}", string.Empty);

                // Guest mode without URL credentials puts a guest field set to true at the front
                // of the body.
                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "guest\": \"true\",  \"accountId\": \"StringValue\",  \"groupIds\": [    \"StringValue\",    \"StringValue\"  ],  \"outputtype\": \"Json" });

                // test with Current User Authentication option
                actions.Click(runAsUrlEditor_AuthId_Option).Click(showButton).Build().Perform();

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                // Declared here because this test has no earlier auth id; it is read from the page
                // after the checkbox change.
                var authId = GetAuthIdFromGeneratedUrlForService(wait, integrationPage);

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/AddAccountToGroups"}?authid={authId}", string.Empty);

                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "accountId\": \"StringValue\",  \"groupIds\": [    \"StringValue\",    \"StringValue\"  ],  \"outputtype\": \"Json" });

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                // Spaces are stripped from the id read off the page before it goes into the body
                // fragment, so the expected body carries the id without spaces.
                authId = GetAuthIdFromGeneratedUrlForService(wait, integrationPage).Replace(" ", string.Empty);

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/AddAccountToGroups"}", string.Empty);

                // The body is expected to start with the authid field holding the id read just
                // above, followed by the usual operation inputs.
                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { $"authid\": \"{authId}\",  \"accountId\": \"StringValue\",  \"groupIds\": [    \"StringValue\",    \"StringValue\"  ],  \"outputtype\": \"Json" });

                // now test the same combination with click XML option instead
                actions.Click(serviceTypeOptionXml).Perform();

                // test with UserId/PW option first
                actions.Click(runAsUrlEditor_Userid_Option).Perform();

                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/AddAccountToGroups"}?userid=test@vendor.example&password=admin", string.Empty);

                // The XML body is checked as one whole Parameters element, including outputtype
                // Xml and each group id as a <string> child; spacing between elements is part of
                // the expected text.
                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "<Parameters>  <accountId>StringValue</accountId>  <groupIds>    <string>StringValue</string>    <string>StringValue</string>  </groupIds>  <outputtype>Xml</outputtype></Parameters>" });

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/AddAccountToGroups"}", string.Empty);

                // With the checkbox back, userid and password become the first child elements of
                // Parameters.
                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "<Parameters>  <userid>test@vendor.example</userid>  <password>admin</password>  <accountId>StringValue</accountId>  <groupIds>    <string>StringValue</string>    <string>StringValue</string>  </groupIds>  <outputtype>Xml</outputtype></Parameters>" });

                // test with Guest option
                actions.Click(runAsUrlEditor_Guest_Option).Click(showButton).Build().Perform();

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/AddAccountToGroups"}?Guest=guest", string.Empty);

                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "<Parameters>  <accountId>StringValue</accountId>  <groupIds>    <string>StringValue</string>    <string>StringValue</string>  </groupIds>  <outputtype>Xml</outputtype></Parameters>" });

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/AddAccountToGroups"}", string.Empty);

                // Guest appears as the first child element of Parameters when credentials are not
                // in the URL.
                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "<Parameters>  <guest>true</guest>  <accountId>StringValue</accountId>  <groupIds>    <string>StringValue</string>    <string>StringValue</string>  </groupIds>  <outputtype>Xml</outputtype></Parameters>" });

                // test with Current User Authentication option
                actions.Click(runAsUrlEditor_AuthId_Option).Click(showButton).Build().Perform();

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                // wait because ctrl click one after another only fire one
                Thread.Sleep(1000);

                // Read after the pause so the auth id comes from the regenerated URL.
                authId = GetAuthIdFromGeneratedUrlForService(wait, integrationPage);

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/AddAccountToGroups"}?authid={authId}", string.Empty);

                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { "<Parameters>  <accountId>StringValue</accountId>  <groupIds>    <string>StringValue</string>    <string>StringValue</string>  </groupIds>  <outputtype>Xml</outputtype></Parameters>" });

                actions.Click(RunUrlCredential_OverrideWithUrlCredentialsIfExist).Click(showButton).Build().Perform();

                // Spaces removed as in the JSON block so the id fits into the element text without
                // spaces.
                authId = GetAuthIdFromGeneratedUrlForService(wait, integrationPage).Replace(" ", string.Empty);

                AssertGetOrPostUrlForService(wait, integrationPage, $"{Helpers.GetBaseUrl()}{"/Primary/REST/AccountService/AddAccountToGroups"}", string.Empty);

                // Expects the auth id read just above as the first child of Parameters, followed
                // by the operation inputs.
                AssertGeneratedElementsInContentForService(wait, integrationPage, new string[] { $"<Parameters>  <authid>{authId}</authid>  <accountId>StringValue</accountId>  <groupIds>    <string>StringValue</string>    <string>StringValue</string>  </groupIds>  <outputtype>Xml</outputtype></Parameters>" });

                #region Web Service, WCF and Javascript testing

                actions.Click(serviceTypeWebServiceOption).Click(showButton).Build().Perform();

                // Same binding name as in the first test, because both operations belong to the
                // same service.
                AssertGeneratedApiServiceNameForService(wait, "BasicHttpBinding_IAccountService");

                actions.Click(serviceTypeWcfOption).Click(showButton).Build().Perform();

                // The WCF client name is also the same as in the first test, for the same reason.
                AssertGeneratedApiServiceNameForService(wait, "AccountServiceClient");

                actions.Click(serviceTypeJavascriptOption).Click(showButton).Build().Perform();

                // wait for the API response to load on the page
                Thread.Sleep(TimeSpan.FromSeconds(1));

                var apiResponseDIV = wait.GetElementByCssSelector("div.d_section div");

                // Same script fragments as in the first test except the js endpoint, which ends
                // with this operation's name.
                AssertGeneratedElementsInContentForService(apiResponseDIV, new string[] { $"type:'POST',", $"async:true,", $"url:'{Helpers.GetBaseUrl()}/Primary/API/AccountService/js/AddAccountToGroups',", $"data:parameters,", $"contentType:'application/json;charset=utf-8',", $"dataType:'json',", $"success:function(data)" });
            #endregion
            },
             userName: "admin@vendor.example",
             password: TEST_PASSWORD);
        }
    }
}
