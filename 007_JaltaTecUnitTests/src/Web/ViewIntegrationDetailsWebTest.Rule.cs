/*
 * Drives a browser through one rule's integration-details view and checks what the page generates
 * for every mix of credential mode, rule reference and data syntax. The test logs in, opens the
 * view for a fixed rule id, and locates the radio buttons and the show-service button once. It
 * then reuses those element handles for all 24 combinations: four credential modes, times Id or
 * Path, times XML, JSON or Raw. Each combination sets its options, regenerates the service view,
 * and asserts the GET and POST URLs and the parameter listing; XML and JSON cases also check the
 * serialized input and the expected output. Most credential values are fixed constants, but the
 * current-user auth id is read back from the page before the expected URL is built from it.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Utilities;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using Newtonsoft.Json.Linq;

namespace JaltaTec.UnitTests.Web
{
    public partial class ViewIntegrationDetailsWebTest
    {
        /// <summary>
        /// All 24 combinations run inside this single test method in a fixed order, on one page and
        /// with one set of element handles. Each case therefore starts from whatever option state
        /// the previous case left behind, which is why every case clicks all three of its options
        /// again.
        /// </summary>
        [Test]
        public void IntegrationDetailsForRule()
        {
            // The whole scenario runs in the callback handed to LoginUserAndRunTest, which
            // supplies the driver. The trailing arguments include a user name string and
            // TEST_PASSWORD, the same password constant later typed in and expected in the UserId
            // cases.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // One WebDriverWait is handed to every lookup and helper below, so its 60-second
                // limit is the budget each of those waits is given.
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Every expected URL is built by prefixing this base, so the assertions follow
                // whichever server the tests point at rather than one fixed host.
                string baseUrl=Helpers.GetBaseUrl();

                //Reference Rule path for this test: Unit Tests/Rules Testing/Rule For View Integration Details Web Test
                //Reference Rule ID for this test: d38936c2-0345-4995-9260-cf4cd57c0122
                driver.Navigate().GoToUrl($"{baseUrl}/Primary/H/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&action=viewapi");

                // A single Actions builder is reused for every combination. Each chain ends in
                // Build().Perform(), which sends the queued clicks to the browser in the order
                // they were added, so the credential, reference and syntax choices are always made
                // before the show-service click.
                Actions actions = new Actions(driver);

                //Various Elements of Integration Details Page 
                IWebElement integrationPage = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                // Every other element is searched inside this wrapper. If the view fails to load,
                // the missing wrapper is reported with its own message rather than through the
                // first radio button lookup.
                FrameworkUnitTestAssertion.AssertNotNull(integrationPage, "View Integration Page not found.");

                // The credential group holds four radio buttons told apart only by their value
                // attribute: Login, UserId, Guest and AuthId. The selector is scoped to inputs
                // under #RunUrlCredential, so a button with the same value in another group is not
                // picked up.
                IWebElement loginCredentialOption = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='Login']");
                FrameworkUnitTestAssertion.AssertNotNull(loginCredentialOption, "Login radio button option not found.");

                // The UserId value selects the mode in which a user id and password are typed in
                // and then appear in the generated URL and in the serialized input.
                IWebElement userIdPwCredentialOption = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='UserId']");
                FrameworkUnitTestAssertion.AssertNotNull(userIdPwCredentialOption, "UserId/PW radio button option not found.");

                // The Guest value adds a guest flag to the URL, the parameter listing and the
                // serialized input instead of any user credentials.
                IWebElement guestCredentialOption = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='Guest']");
                FrameworkUnitTestAssertion.AssertNotNull(guestCredentialOption, "Guest radio button option not found.");

                // The AuthId value is the current-user mode. Its id is not known in advance, so
                // each AuthId case reads it back from the generated GET URL.
                IWebElement userAuthCredentialOption = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='AuthId']");
                FrameworkUnitTestAssertion.AssertNotNull(userAuthCredentialOption, "Current User Authentication radio button option not found.");

                // The reference group decides whether the generated URL names the rule by RuleId
                // or by its encoded RulePath. The first twelve cases use Id and the last twelve
                // use Path.
                IWebElement idOption = wait.GetElementByCssSelector(integrationPage, "#ApiReferBy input[type='radio'][value='Id']");
                FrameworkUnitTestAssertion.AssertNotNull(idOption, "Id radio button option not found.");

                IWebElement pathOption = wait.GetElementByCssSelector(integrationPage, "#ApiReferBy input[type='radio'][value='Path']");
                FrameworkUnitTestAssertion.AssertNotNull(pathOption, "Path radio button option not found.");

                // The data-syntax group selects XML, JSON or Raw. The choice shows up in the
                // outputtype query parameter as XML, JSON or Raw, and in the serialized input as
                // Xml or Json.
                IWebElement xmlDataSyntaxOption = wait.GetElementByCssSelector(integrationPage, "#RestData input[type='radio'][value='XML']");
                FrameworkUnitTestAssertion.AssertNotNull(xmlDataSyntaxOption, "XML radio button option not found.");

                IWebElement jsonDataSyntaxOption = wait.GetElementByCssSelector(integrationPage, "#RestData input[type='radio'][value='JSON']");
                FrameworkUnitTestAssertion.AssertNotNull(jsonDataSyntaxOption, "JSON radio button option not found.");

                IWebElement rawDataSyntaxOption = wait.GetElementByCssSelector(integrationPage, "#RestData input[type='radio'][value='Raw']");
                FrameworkUnitTestAssertion.AssertNotNull(rawDataSyntaxOption, "Raw radio button option not found.");

                // Unlike the wait lookups above, this lambda ignores the driver d it is given and
                // searches from integrationPage, so the retries look only inside the wrapper.
                IWebElement showServiceButton = wait.UntilWithoutTimeout(d => integrationPage.FindElement(By.Id("showServiceApi")));

                // Clicking this button regenerates the URLs, parameter listing and sample blocks
                // for the currently selected options. Every case therefore clicks it after its
                // options are set and before any assertion.
                FrameworkUnitTestAssertion.AssertNotNull(showServiceButton, "Show Service Api button not found.");

                #region Get Request Tests

                // The user id and password inputs are looked up right after this click, and those
                // lookups search within #RunUrl_UserId_Pwd_section. Choosing the UserId/PW mode
                // first is what makes the lookups follow this order.
                userIdPwCredentialOption.Click();

                // Both lookups combine the section id with the input id, so an input with the same
                // id outside the UserId/PW section would not match.
                IWebElement loginUserIdBoxOption = wait.GetElementByCssSelector(integrationPage, "#RunUrl_UserId_Pwd_section #RunUrl_Login_UserId");
                FrameworkUnitTestAssertion.AssertNotNull(loginUserIdBoxOption, "UserId input not found.");

                IWebElement loginPwBoxOption = wait.GetElementByCssSelector(integrationPage, "#RunUrl_UserId_Pwd_section #RunUrl_Login_Pwd");
                FrameworkUnitTestAssertion.AssertNotNull(loginPwBoxOption, "UserId/PW radio button not found.");

                // Holds the label of the current case, for example "Login+Id+XML". It is
                // reassigned before each group of assertions and passed to the URL and
                // representation assertions, so a reported failure names its combination.
                string testCaseCombination = String.Empty;

                //Test via usage of combination: Login + Id + XML
                actions.Click(loginCredentialOption).Click(idOption).Click(xmlDataSyntaxOption).Click(showServiceButton).Build().Perform();
                // Login mode adds no credential parameters. The expected GET query is therefore
                // just the rule reference, Action=api, outputtype and Name, with Name=null
                // standing for the unfilled Name input.
                testCaseCombination = $"On Rule Integration Detail For Combination:Login+Id+XML";
                // The GET URL carries the inputs in its query string. With base URL B, it must
                // read B/Primary/?RuleId=…&Action=api&outputtype=XML&Name=null, with the
                // parameters in that order.
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}&outputtype=XML&Name=null", CALL_VIA_GET);
                // The POST URL stops at Action=api. In every case shown it carries no credential,
                // outputtype or Name parameters, only the rule reference.
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}", CALL_VIA_POST);
                // The parameter listing shows outputtype with the selected syntax in upper case.
                // Name is listed with the placeholder [String] instead of a value.
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "Name", "[String]");
                // The serialized input spells the syntax differently from the URL: outputtype is
                // XML in the query string but Xml inside the Parameters element. Name carries the
                // sample value StringValue rather than null or [String].
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <outputtype>Xml</outputtype>  <Name>StringValue</Name></Parameters></pre>");
                // For this rule the expected-output block holds Result false in every XML and JSON
                // case, whatever the credential mode.
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\"><Result>false</Result></pre>");

                //Test via usage of combination: UserID+Id+XML
                actions.Click(userIdPwCredentialOption).Click(idOption).Click(xmlDataSyntaxOption).Build().Perform();
                // The UserId cases leave the show-service click out of the action chain. The
                // credentials have to be typed after the mode is chosen and before the view is
                // regenerated, so that the regenerated URL includes them.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceButton.Click();
                testCaseCombination = $"On Rule Integration Detail For Combination:UserID+Id+XML";
                // Credentials come before outputtype in the query. The at sign of the user id is
                // expected percent-encoded as %40, while the password is expected exactly as the
                // constant reads.
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}&userid=test%40vendor.example&password=admin&outputtype=XML&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                // The listing shows the credentials unencoded, exactly as the constants that were
                // typed in, unlike the encoded user id in the GET URL.
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                AssertParameter(wait, integrationPage, "Name", "[String]");
                // The credentials appear here as their own elements ahead of outputtype inside
                // Parameters, in the same order as in the GET query string.
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <userid>test@vendor.example</userid>  <password>admin</password>  <outputtype>Xml</outputtype>  <Name>StringValue</Name></Parameters></pre>");
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\"><Result>false</Result></pre>");

                //Test via usage of combination: Guest+Id+XML
                actions.Click(guestCredentialOption).Click(idOption).Click(xmlDataSyntaxOption).Click(showServiceButton).Build().Perform();
                // Guest mode checks three spellings of one setting: Guest=true in the URL, guest
                // with value True in the listing, and a guest element holding true in the
                // serialized input.
                testCaseCombination = $"On Rule Integration Detail For Combination:Guest+Id+XML";
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}&Guest=true&outputtype=XML&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "guest", "True");
                AssertParameter(wait, integrationPage, "Name", "[String]");
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <guest>true</guest>  <outputtype>Xml</outputtype>  <Name>StringValue</Name></Parameters></pre>");
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\"><Result>false</Result></pre>");

                //Test via usage of combination: CurrentUserAuth+Id+XML
                actions.Click(userAuthCredentialOption).Click(idOption).Click(xmlDataSyntaxOption).Click(showServiceButton).Build().Perform();
                testCaseCombination = $"On Rule Integration Detail For Combination:UserAuth+Id+XML";
                // The current-user mode puts a generated auth id into the GET URL. The test first
                // reads that URL element and extracts the id, and then builds the expected URL
                // from that value.
                IWebElement getUrlOrInputQueryStringElement = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string authId = GetAuthIdFromUri(getUrlOrInputQueryStringElement);
                // The id goes through HttpUtility.UrlEncode before being placed in the expected
                // URL, so characters that need escaping in a query string are compared in encoded
                // form.
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}&authId={System.Web.HttpUtility.UrlEncode(authId)}&outputtype=XML&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                // Here the raw id is expected. For example, an id containing a slash would appear
                // as %2f in the URL above but as / in this listing.
                AssertParameter(wait, integrationPage, "authid", authId);
                AssertParameter(wait, integrationPage, "Name", "[String]");
                // This script call and the one below read the page through jQuery. The text of the
                // first div under div.ApiService_indent must contain the auth id, and the first
                // paragraph there must contain the selected syntax.
                string authValue = driver.ExecuteScript("return $('div.ApiService_indent div').eq(0).text().trim(':')") as string;
                // The check uses Contains, not equality, so extra text around the id in that div
                // does not fail it.
                FrameworkUnitTestAssertion.Assert(authValue.Contains(authId), $"AuthId is not correct.Expected:{authId} but Actual:{authValue}");
                string outputType = driver.ExecuteScript("return $('div.ApiService_indent p').eq(0).text()") as string;
                // UserAuth cases check the auth id and output type through these script reads
                // instead of comparing serialized-input or expected-output blocks.
                FrameworkUnitTestAssertion.Assert(outputType.Contains("XML"), $"outputType is not correct.Expected:XML but Actual:{outputType}");

                //Test via usage of combination: Login+Id+Json
                actions.Click(loginCredentialOption).Click(idOption).Click(jsonDataSyntaxOption).Click(showServiceButton).Build().Perform();
                // JSON cases mirror the XML ones. The URL and listing use JSON, the serialized
                // input shows outputtype as Json, and the sample output is a JSON object.
                testCaseCombination = $"On Rule Integration Detail For Combination:Login+Id+Json";
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}&outputtype=JSON&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "Name", "[String]");
                // In the JSON input block the parameters are quoted strings, while the expected
                // output below gives Result as the bare literal false.
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"outputtype\": \"Json\",  \"Name\": \"StringValue\"}</pre>");
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\">{  \"Result\": false}</pre>");

                //Test via usage of combination: UserId+Id+Json
                actions.Click(userIdPwCredentialOption).Click(idOption).Click(jsonDataSyntaxOption).Build().Perform();
                // As in the XML case, the credentials are typed in before the show-service click,
                // so the regenerated GET URL and the JSON input both include them.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceButton.Click();
                testCaseCombination = $"On Rule Integration Detail For Combination:UserId+Id+Json";
                // Only outputtype differs from the UserID+Id+XML URL: the credential part of the
                // query is identical for every data syntax.
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}&userid=test%40vendor.example&password=admin&outputtype=JSON&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                AssertParameter(wait, integrationPage, "Name", "[String]");
                // Key order in the JSON object follows the same sequence as the XML elements:
                // credentials first, then outputtype, then Name.
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"userid\": \"test@vendor.example\",  \"password\": \"admin\",  \"outputtype\": \"Json\",  \"Name\": \"StringValue\"}</pre>");
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\">{  \"Result\": false}</pre>");

                //Test via usage of combination: Guest+Id+Json
                actions.Click(guestCredentialOption).Click(idOption).Click(jsonDataSyntaxOption).Click(showServiceButton).Build().Perform();
                testCaseCombination = $"On Rule Integration Detail For Combination:Guest+Id+Json";
                // The guest flag in the URL is the same Guest=true for XML, JSON and Raw. Only the
                // outputtype value changes between syntaxes.
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}&Guest=true&outputtype=JSON&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "guest", "True");
                AssertParameter(wait, integrationPage, "Name", "[String]");
                // The guest flag is serialized as the quoted string "true", not as a JSON boolean,
                // unlike Result in the expected output.
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"guest\": \"true\",  \"outputtype\": \"Json\",  \"Name\": \"StringValue\"}</pre>");
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\">{  \"Result\": false}</pre>");

                //Test via usage of combination: CurrentUserAuth+Id+Json
                actions.Click(userAuthCredentialOption).Click(idOption).Click(jsonDataSyntaxOption).Click(showServiceButton).Build().Perform();
                testCaseCombination = $"On Rule Integration Detail For Combination:UserAuth+Id+Json";
                // The auth id is read afresh from the regenerated GET URL, so the expected URL
                // does not depend on the id seen in the earlier XML case.
                getUrlOrInputQueryStringElement = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                authId = GetAuthIdFromUri(getUrlOrInputQueryStringElement);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}&authId={System.Web.HttpUtility.UrlEncode(authId)}&outputtype=JSON&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "authid", authId);
                AssertParameter(wait, integrationPage, "Name", "[String]");
                authValue = driver.ExecuteScript("return $('div.ApiService_indent div').eq(0).text().trim(':')") as string;
                FrameworkUnitTestAssertion.Assert(authValue.Contains(authId), $"AuthId is not correct.Expected:{authId} but Actual:{authValue}");
                outputType = driver.ExecuteScript("return $('div.ApiService_indent p').eq(0).text()") as string;
                // The expected syntax label is upper case JSON, matching the URL and listing
                // rather than the Json spelling of the serialized input.
                FrameworkUnitTestAssertion.Assert(outputType.Contains("JSON"), $"outputType is not correct.Expected:'JSON' but Actual:{outputType}");

                //Test via usage of combination: Login+Id+Raw
                actions.Click(loginCredentialOption).Click(idOption).Click(rawDataSyntaxOption).Click(showServiceButton).Build().Perform();
                // Raw cases check only the two URLs and the parameter listing. No serialized-input
                // or expected-output block is compared for this syntax.
                testCaseCombination = $"On Rule Integration Detail For Combination:Login+Id+Raw";
                // For Raw, the outputtype value is mixed case in the query string, unlike the
                // upper-case XML and JSON values.
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}&outputtype=Raw&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                AssertParameter(wait, integrationPage, "Name", "[String]");

                //Test via usage of combination: UserId+Id+Raw
                actions.Click(userIdPwCredentialOption).Click(idOption).Click(rawDataSyntaxOption).Build().Perform();
                // The credentials are typed in again for this case, and the URL and listing below
                // expect the same constants as in the XML and JSON UserId cases.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceButton.Click();
                testCaseCombination = $"On Rule Integration Detail For Combination:UserId+Id+Raw";
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}&userid=test%40vendor.example&password=admin&outputtype=Raw&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                AssertParameter(wait, integrationPage, "Name", "[String]");

                //Test via usage of combination: Guest+Id+Raw
                actions.Click(guestCredentialOption).Click(idOption).Click(rawDataSyntaxOption).Click(showServiceButton).Build().Perform();
                testCaseCombination = $"On Rule Integration Detail For Combination:Guest+Id+Raw";
                // Guest with Raw expects the same Guest=true flag as the other syntaxes, followed
                // by outputtype=Raw and Name=null.
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}&Guest=true&outputtype=Raw&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                AssertParameter(wait, integrationPage, "guest", "True");
                AssertParameter(wait, integrationPage, "Name", "[String]");

                //Test via usage of combination: CurrentUserAuth+Id+Raw
                actions.Click(userAuthCredentialOption).Click(idOption).Click(rawDataSyntaxOption).Click(showServiceButton).Build().Perform();
                // Raw UserAuth checks the auth id through the URL and listing only. The script
                // reads of the auth and output-type text used in the XML and JSON UserAuth cases
                // are not repeated here.
                testCaseCombination = $"On Rule Integration Detail For Combination:UserAuth+Id+Raw";
                getUrlOrInputQueryStringElement = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                authId = GetAuthIdFromUri(getUrlOrInputQueryStringElement);
                // The freshly read id is encoded for the expected URL exactly as in the XML and
                // JSON UserAuth cases.
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}&authId={System.Web.HttpUtility.UrlEncode(authId)}&outputtype=Raw&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RuleId=d38936c2-0345-4995-9260-cf4cd57c0122&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                AssertParameter(wait, integrationPage, "authid", authId);
                AssertParameter(wait, integrationPage, "Name", "[String]");
                #endregion

                #region Post Request Tests

                //Test via usage of combination: Login + Path + XML
                actions.Click(loginCredentialOption).Click(pathOption).Click(xmlDataSyntaxOption).Click(showServiceButton).Build().Perform();
                // From here the same four credential modes and three syntaxes repeat with the Path
                // reference. The expected URLs carry RulePath instead of RuleId, and everything
                // after Action=api stays the same.
                testCaseCombination = $"On Rule Integration Detail For Combination:Login+Path+XML";
                // The rule path is URL-encoded in the query string: spaces become + and each /
                // becomes %2f. So "Unit Tests/Rules Testing/…" appears as
                // Unit+Tests%2fRules+Testing%2f….
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}&outputtype=XML&Name=null", CALL_VIA_GET);
                // The POST URL also keeps the path reference in the query string, ending at
                // Action=api just as the RuleId form does.
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "Name", "[String]");
                // The serialized input and expected output are the same as in the matching Id
                // cases, because the reference choice changes only the URLs.
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <outputtype>Xml</outputtype>  <Name>StringValue</Name></Parameters></pre>");
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\"><Result>false</Result></pre>");

                //Test via usage of combination: UserID+Path+XML
                actions.Click(userIdPwCredentialOption).Click(pathOption).Click(xmlDataSyntaxOption).Build().Perform();
                // As in every UserId case, the credentials are typed in between choosing the
                // options and clicking show-service.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceButton.Click();
                testCaseCombination = $"On Rule Integration Detail For Combination:UserId+Path+XML";
                // The credential part of the query follows RulePath and Action=api exactly as it
                // followed RuleId in the Id cases.
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}&userid=test%40vendor.example&password=admin&outputtype=XML&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                AssertParameter(wait, integrationPage, "Name", "[String]");
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <userid>test@vendor.example</userid>  <password>admin</password>  <outputtype>Xml</outputtype>  <Name>StringValue</Name></Parameters></pre>");
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\"><Result>false</Result></pre>");

                //Test via usage of combination: Guest+Path+XML
                actions.Click(guestCredentialOption).Click(pathOption).Click(xmlDataSyntaxOption).Click(showServiceButton).Build().Perform();
                // Guest with Path expects Guest=true after the encoded RulePath, and the same
                // guest spellings in the listing and serialized input as with Id.
                testCaseCombination = $"On Rule Integration Detail For Combination:Guest+Path+XML";
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}&Guest=true&outputtype=XML&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "guest", "True");
                AssertParameter(wait, integrationPage, "Name", "[String]");
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <guest>true</guest>  <outputtype>Xml</outputtype>  <Name>StringValue</Name></Parameters></pre>");
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\"><Result>false</Result></pre>");

                //Test via usage of combination: CurrentUserAuth+Path+XML
                actions.Click(userAuthCredentialOption).Click(pathOption).Click(xmlDataSyntaxOption).Click(showServiceButton).Build().Perform();
                // The auth id is read from the regenerated GET URL before the expected Path URL is
                // built around its encoded form.
                testCaseCombination = $"On Rule Integration Detail For Combination:UserAuth+Path+XML";
                getUrlOrInputQueryStringElement = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                authId = GetAuthIdFromUri(getUrlOrInputQueryStringElement);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}&authId={System.Web.HttpUtility.UrlEncode(authId)}&outputtype=XML&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "authid", authId);
                AssertParameter(wait, integrationPage, "Name", "[String]");
                authValue = driver.ExecuteScript("return $('div.ApiService_indent div').eq(0).text().trim(':')") as string;
                // The same Contains checks on the auth and output-type text apply under the Path
                // reference.
                FrameworkUnitTestAssertion.Assert(authValue.Contains(authId), $"AuthId is not correct.Expected:{authId} but Actual:{authValue}");
                outputType = driver.ExecuteScript("return $('div.ApiService_indent p').eq(0).text()") as string;
                FrameworkUnitTestAssertion.Assert(outputType.Contains("XML"), $"outputType is not correct.Expected:XML but Actual:{outputType}");

                //Test via usage of combination: Login+Path+Json
                actions.Click(loginCredentialOption).Click(pathOption).Click(jsonDataSyntaxOption).Click(showServiceButton).Build().Perform();
                // Login with Path and JSON expects no credential parameters, only the encoded
                // path, Action=api, outputtype=JSON and Name=null.
                testCaseCombination = $"On Rule Integration Detail For Combination:Login+Path+Json";
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}&outputtype=JSON&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "Name", "[String]");
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"outputtype\": \"Json\",  \"Name\": \"StringValue\"}</pre>");
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\">{  \"Result\": false}</pre>");

                //Test via usage of combination: UserId+Path+Json
                actions.Click(userIdPwCredentialOption).Click(pathOption).Click(jsonDataSyntaxOption).Build().Perform();
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceButton.Click();
                testCaseCombination = $"On Rule Integration Detail For Combination:UserId+Path+Json";
                // The UserId credentials appear in the Path URL with the same encoding as before:
                // %40 in the user id and the password as entered.
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}&userid=test%40vendor.example&password=admin&outputtype=JSON&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                AssertParameter(wait, integrationPage, "Name", "[String]");
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"userid\": \"test@vendor.example\",  \"password\": \"admin\",  \"outputtype\": \"Json\",  \"Name\": \"StringValue\"}</pre>");
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\">{  \"Result\": false}</pre>");

                //Test via usage of combination: Guest+Path+Json
                actions.Click(guestCredentialOption).Click(pathOption).Click(jsonDataSyntaxOption).Click(showServiceButton).Build().Perform();
                // The guest flag stays a quoted "true" in the JSON input for the Path reference as
                // well.
                testCaseCombination = $"On Rule Integration Detail For Combination:Guest+Path+Json";
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}&Guest=true&outputtype=JSON&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "guest", "True");
                AssertParameter(wait, integrationPage, "Name", "[String]");
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"guest\": \"true\",  \"outputtype\": \"Json\",  \"Name\": \"StringValue\"}</pre>");
                AssertRepresentationOfInputsAndExpectedOutput(testCaseCombination, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\">{  \"Result\": false}</pre>");

                //Test via usage of combination: CurrentUserAuth+Path+Json
                actions.Click(userAuthCredentialOption).Click(pathOption).Click(jsonDataSyntaxOption).Click(showServiceButton).Build().Perform();
                // Here the auth id is read before the label is set. Neither step depends on the
                // other; what matters is that both come after the show-service click.
                getUrlOrInputQueryStringElement = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                authId = GetAuthIdFromUri(getUrlOrInputQueryStringElement);
                testCaseCombination = $"On Rule Integration Detail For Combination:UserAuth+Path+Json";
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}&authId={System.Web.HttpUtility.UrlEncode(authId)}&outputtype=JSON&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "authid", authId);
                AssertParameter(wait, integrationPage, "Name", "[String]");
                authValue = driver.ExecuteScript("return $('div.ApiService_indent div').eq(0).text().trim(':')") as string;
                FrameworkUnitTestAssertion.Assert(authValue.Contains(authId), $"AuthId is not correct.Expected:{authId} but Actual:{authValue}");
                outputType = driver.ExecuteScript("return $('div.ApiService_indent p').eq(0).text()") as string;
                // The script read checks that the output-type text contains JSON under the Path
                // reference, as in the Id case.
                FrameworkUnitTestAssertion.Assert(outputType.Contains("JSON"), $"outputType is not correct.Expected:JSON but Actual:{outputType}");

                //Test via usage of combination: Login+Path+Raw
                actions.Click(loginCredentialOption).Click(pathOption).Click(rawDataSyntaxOption).Click(showServiceButton).Build().Perform();
                // The Raw cases under Path again check only the URLs and the listing, with
                // outputtype=Raw after the encoded path.
                testCaseCombination = $"On Rule Integration Detail For Combination:Login+Path+Raw";
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}&outputtype=Raw&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                AssertParameter(wait, integrationPage, "Name", "[String]");

                //Test via usage of combination: UserId+Path+Raw
                actions.Click(userIdPwCredentialOption).Click(pathOption).Click(rawDataSyntaxOption).Build().Perform();
                // The credentials are typed in once more, so the Raw Path URL carries the same
                // userid and password parameters as the XML and JSON Path cases.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceButton.Click();
                testCaseCombination = $"On Rule Integration Detail For Combination:UserId+Path+Raw";
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}&userid=test%40vendor.example&password=admin&outputtype=Raw&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                AssertParameter(wait, integrationPage, "Name", "[String]");

                //Test via usage of combination: Guest+Path+Raw
                actions.Click(guestCredentialOption).Click(pathOption).Click(rawDataSyntaxOption).Click(showServiceButton).Build().Perform();
                // The Guest+Path+Raw URL differs from the Guest+Path+JSON URL only in its
                // outputtype value.
                testCaseCombination = $"On Rule Integration Detail For Combination:Guest+Path+Raw";
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}&Guest=true&outputtype=Raw&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                AssertParameter(wait, integrationPage, "guest", "True");
                AssertParameter(wait, integrationPage, "Name", "[String]");

                //Test via usage of combination: CurrentUserAuth+Path+Raw
                actions.Click(userAuthCredentialOption).Click(pathOption).Click(rawDataSyntaxOption).Click(showServiceButton).Build().Perform();
                // The last case reads the auth id once more and checks it in the encoded GET URL
                // and in raw form in the listing.
                testCaseCombination = $"On Rule Integration Detail For Combination:UserAuth+Path+Raw";
                getUrlOrInputQueryStringElement = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                authId = GetAuthIdFromUri(getUrlOrInputQueryStringElement);
                // The expected URL combines both encodings used in this test: the form-encoded
                // RulePath and the HttpUtility-encoded auth id.
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}&authId={System.Web.HttpUtility.UrlEncode(authId)}&outputtype=Raw&Name=null", CALL_VIA_GET);
                AssertGetOrPostUrl(testCaseCombination, wait, integrationPage, $"{baseUrl}{"/Primary/?RulePath=Unit+Tests%2fRules+Testing%2fRule+For+View+Integration+Details+Web+Test&Action=api"}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                AssertParameter(wait, integrationPage, "authid", authId);
                AssertParameter(wait, integrationPage, "Name", "[String]");
                #endregion
            }, null, true, null, "admin@vendor.example", TEST_PASSWORD);
        }
    }
}
