/*
 * Drives one flow's view-integration page in a browser and checks each API call the page generates
 * when the run-as mode is Service. It first finds the page wrapper, the radio options for run-as,
 * credentials, refer-by and output type, and the show button. It then walks through all 36
 * combinations of four credential modes, three ways of naming the flow (Id, Path, Alias) and three
 * output types. For each one it clicks the options and the button with one shared Actions builder,
 * then checks the result through the class's helpers. Every element is found once and reused, so
 * each step depends on the page updating in place without a reload.
 */
using System;
using System.Web;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
    using JaltaTec.UnitTests.Tests.Utilities;
    using JaltaTec.UnitTests.Web.Extenders;

    using TorveNor.Design.ConfigurationStorage.Attributes;

    public partial class ViewIntegrationDetailsWebTest
    {
        /// <summary>
        /// NUnit runs all 36 combinations as one test, so the first failing assertion stops every
        /// combination after it; the message string passed to the helpers names the combination
        /// that was being checked.
        /// </summary>
        [Test]
        public void TestRunAsServiceOnIntegrationDetailsForFlow()
        {
            // LoginUserAndRunTest hands the browser driver to this lambda, and everything below
            // runs inside that callback; its trailing arguments include a login name and
            // TEST_PASSWORD.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // Arrange
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Every expected URL below is a plain concatenation of this prefix with one of the
                // paths that follow, each starting with a slash, so the form this prefix takes
                // shows up directly in every URL comparison.
                var baseUrl = Helpers.GetBaseUrl();
                // A single Actions builder is shared by every combination; each step chains its
                // clicks and ends with Build and Perform, so the options are clicked in the listed
                // order before anything is asserted.
                var actions = new Actions(driver);
                // Expected API URL when the flow is referred to by Id; it carries the same FlowId
                // as the page opened below, and credential and outputtype parameters are appended
                // after it with '&'.
                var urlPrimaryApi = "/Primary/?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3&Action=api";
                // Expected API URL when the flow is referred to by Path; the folder path is
                // URL-encoded with '+' for spaces and '%2f' for slashes, and the page loaded for
                // this FlowId has to offer exactly this path.
                var urlPrimaryApi2 = "/Primary/?FlowPath=Unit+Tests%2fUI+Testing%2fFlow+With+Form+Controls%2fAdvanced+Masked+Textbox+Control+Test+Flow&Action=api";
                // Expected API URL when the flow is referred to by Alias, encoded the same way;
                // like the path, it has to match what the page generates for this flow.
                var urlPrimaryApi3 = "/Primary/?FlowAlias=Advanced+Masked+Textbox+Alias&Action=api";

                // Act Part 1A: Navigate to view integration page and get elements
                driver.Navigate().GoToUrl(
                    $"{Helpers.GetBaseUrl()}/?FlowId=c6f4b4e6-f87a-11e4-8670-902b34b80ee3&action=viewapi");
                // The wrapper is the root for all later lookups: each radio option and the show
                // button are searched for inside it, not from the document.
                var integrationPage = wait.UntilWithoutTimeout(
                    d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                // A null wrapper fails the test here, before any of the searches below that use it
                // as their parent.
                FrameworkUnitTestAssertion.AssertNotNull(integrationPage, "View Integration Page not found.");
                var commonSection =
                    wait.UntilWithoutTimeout(d => integrationPage.FindElement(By.Id("ConmmonSection")));
                FrameworkUnitTestAssertion.AssertNotNull(commonSection, "Setup section not found.");
                
                #region RunAs radio buttons
                
                // Act Part 1B: Get RunAs Service radio input
                var radioService = WebDriverExtender.GetElementByCssSelector(
                    wait,
                    integrationPage,
                    "#RunAsDisplay input[type='radio'][value='Service']");
                // Each radio is found by a CSS selector that pairs a group container id with the
                // input's value attribute. If either one changes in the page markup, the lookup
                // fails, and so does this assertion.
                FrameworkUnitTestAssertion.AssertNotNull(radioService, "Service radio button option not found.");
                
                // Act Part 1C: Get RunAs UI/Form radio input
                var radioUiForm = WebDriverExtender.GetElementByCssSelector(
                    wait,
                    integrationPage,
                    "#RunAsDisplay input[type='radio'][value='UI/Form']");
                // The UI/Form option is only checked for presence; no combination in this test
                // selects it, because every step clicks the Service option first.
                FrameworkUnitTestAssertion.AssertNotNull(radioUiForm, "UI/Form radio button option not found.");
                
                #endregion
                
                #region RunUrlCredential radio buttons
                
                // Act Part 2A: Get User login radio input
                var radioCredLogin = WebDriverExtender.GetElementByCssSelector(
                    wait,
                    integrationPage,
                    "#RunUrlCredential input[type='radio'][value='Login']");
                // The four credential options map to the lettered steps of each numbered part:
                // Login to A, UserId to B, Guest to C and AuthId to D.
                FrameworkUnitTestAssertion.AssertNotNull(radioCredLogin, "Login radio button option not found.");
                
                // Act Part 2B: Get UserID/Password radio input
                var radioCredUpId = WebDriverExtender.GetElementByCssSelector(
                    wait,
                    integrationPage,
                    "#RunUrlCredential input[type='radio'][value='UserId']");
                // Only the B steps, which select this option, go on to type credentials through
                // EnterUserIdPasswordCredentials. The other credential modes skip that call.
                FrameworkUnitTestAssertion.AssertNotNull(radioCredUpId, "UserId/PW radio button option not found.");

                // Act Part 2C: Get Guest option radio input
                var radioCredGuest = WebDriverExtender.GetElementByCssSelector(
                    wait,
                    integrationPage,
                    "#RunUrlCredential input[type='radio'][value='Guest']");
                // With this option the expected GET URL gains Guest=true, while the parameter list
                // shows the name in lower case as guest with the value True.
                FrameworkUnitTestAssertion.AssertNotNull(radioCredGuest, "Guest radio button option not found.");
                
                // Act Part 2D: Get Current User Authentication option radio input
                var radioCredCua = WebDriverExtender.GetElementByCssSelector(
                    wait,
                    integrationPage,
                    "#RunUrlCredential input[type='radio'][value='AuthId']");
                // This option puts an authId into the GET URL whose value is not fixed in the
                // test. The D steps read it back from the page instead of comparing it with a
                // constant.
                FrameworkUnitTestAssertion.AssertNotNull(radioCredCua,
                               "Current User Authentication radio button option not found.");
                
                #endregion

                #region ApiReferBy radio buttons
                
                // Act Part 3A: Get Id radio input
                var radioReferById = WebDriverExtender.GetElementByCssSelector(
                    wait,
                    integrationPage,
                    "#ApiReferBy input[type='radio'][value='Id']");
                // The refer-by option decides which flow URL the assertions expect: Id uses
                // urlPrimaryApi in parts 6 to 8, Path uses urlPrimaryApi2 in parts 9 to 11, and
                // Alias uses urlPrimaryApi3 in parts 12 to 14.
                FrameworkUnitTestAssertion.AssertNotNull(radioReferById, "Id radio button option not found.");
                
                // Act Part 3B: Get Path radio input
                var radioReferByPath = WebDriverExtender.GetElementByCssSelector(
                    wait,
                    integrationPage,
                    "#ApiReferBy input[type='radio'][value='Path']");
                // Selecting Path replaces the FlowId query with the encoded FlowPath. The
                // credential and outputtype suffixes stay the same as in the Id parts.
                FrameworkUnitTestAssertion.AssertNotNull(radioReferByPath, "Path radio button option not found.");

                // Act Part 3C: Get Alias radio input
                var radioReferByAlias = WebDriverExtender.GetElementByCssSelector(
                    wait,
                    integrationPage,
                    "#ApiReferBy input[type='radio'][value='Alias']");
                // Selecting Alias replaces it with FlowAlias in the same way; the rest of each
                // expected URL is built as in the Id and Path parts.
                FrameworkUnitTestAssertion.AssertNotNull(radioReferByAlias, "Alias radio button option not found.");
                
                #endregion

                #region RestData radio buttons
                
                // Act Part 4A: Get XML radio input
                var radioOutputtypeXml = WebDriverExtender.GetElementByCssSelector(
                    wait,
                    integrationPage,
                    "#RestData input[type='radio'][value='XML']");
                // Within each refer-by group the output types cycle in a fixed order: XML in the
                // first numbered part, JSON in the second and Raw in the third.
                FrameworkUnitTestAssertion.AssertNotNull(radioOutputtypeXml, "XML radio button option not found.");
                
                // Act Part 4B: Get JSON radio input
                var radioOutputtypeJson = WebDriverExtender.GetElementByCssSelector(
                    wait,
                    integrationPage,
                    "#RestData input[type='radio'][value='JSON']");
                // The JSON choice appears in the GET URL as outputtype=JSON but in the serialized
                // inputs as the string Json, and the assertions spell out both forms.
                FrameworkUnitTestAssertion.AssertNotNull(radioOutputtypeJson, "JSON radio button option not found.");

                // Act Part 4C: Get Raw radio input
                var radioOutputtypeRaw = WebDriverExtender.GetElementByCssSelector(
                    wait,
                    integrationPage,
                    "#RestData input[type='radio'][value='Raw']");
                // For Raw the test asserts only URLs and parameters; no Raw step compares a
                // serialized input or expected output block.
                FrameworkUnitTestAssertion.AssertNotNull(radioOutputtypeRaw, "Raw radio button option not found.");

                #endregion

                // Act Part 5A: Get Show Service API button
                var showServiceApiButton = wait.UntilWithoutTimeout(
                    d =>
                        {
                            // The lambda ignores its driver argument and searches the wrapper
                            // found earlier, so the button has to sit inside
                            // ViewIntegrationWrapper.
                            return integrationPage.FindElement(
                                By.Id("showServiceApi"));
                        });
                // This button is clicked at the end of every combination, through the same element
                // reference; it is never looked up again.
                FrameworkUnitTestAssertion.AssertNotNull(showServiceApiButton, "Show Service Api button not found.");

                // Act Part 6A: Click different buttons to make the URL call via GET
                actions.Click(radioService)
                    .Click(radioCredLogin)
                    .Click(radioReferById)
                    .Click(radioOutputtypeXml)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 6A: 
                string message = "Over Integration detail of flow for combination: Service-Login-Id-XML";
                // The expected GET URL is the Id URL with outputtype=XML as its only added
                // parameter, because the Login mode adds no credential fields; CALL_VIA_GET
                // selects which displayed URL the helper reads.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}&outputtype=XML", CALL_VIA_GET);
                // In every combination the POST URL is expected to be the bare flow URL, with no
                // credentials or output type, so only the GET expectation changes from step to
                // step.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}", CALL_VIA_POST);
                
                // For the Login mode only outputtype is checked in the parameter list, because
                // this mode adds no credential parameter.
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                // The serialized inputs are expected word for word, inline styles included, and
                // the element holds Xml, not the XML used in the query string. Any change to the
                // page's markup or spacing means editing this literal.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <outputtype>Xml</outputtype></Parameters></pre>");
                // The expected output block is the same for every XML combination: a heading
                // reading Path: Done above an empty Done element.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<h2 style=\"margin: 0;\">Path: Done</h2><pre style=\"max-height: none; font-family: Courier New;\"><Done></Done></pre>");
                
                // Act Part 6B: Click different buttons to make the URL call via GET with User ID Password Credentials
                actions.Click(radioService)
                    .Click(radioCredUpId)
                    .Click(radioReferById)
                    .Click(radioOutputtypeXml)
                    .Build()
                    .Perform();

                // The credentials are typed after the UserId option is selected and before the
                // button click below, because the expected GET URL for this step already contains
                // them.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                // The button is clicked directly instead of through the Actions chain, so the
                // click happens only after EnterUserIdPasswordCredentials has returned.
                showServiceApiButton.Click();

                // Assert Part 6B: 
                message = "Over Integration detail of flow for combination: Service-UserId-Id-XML";
                // The expected GET URL spells the credentials out literally, with the '@' of the
                // user id encoded as %40, in the order userid, password, outputtype. These
                // literals must stay in step with TEST_USER_ID and TEST_PASSWORD, the values typed
                // above.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}&userid=test%40company.example&password=admin&outputtype=XML", CALL_VIA_GET);
                // Entering credentials does not change the POST expectation, which stays the bare
                // flow URL.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                // userid and password are checked against the same constants that were typed, so
                // these checks and the literal URL above have to describe the same values.
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                // The serialized inputs list the parameters in the same order as the GET URL, and
                // here the user id appears unencoded.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <userid>test@company.example</userid>  <password>admin</password>  <outputtype>Xml</outputtype></Parameters></pre>");
                // Supplying credentials leaves the expected output block unchanged from the Login
                // case.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<h2 style=\"margin: 0;\">Path: Done</h2><pre style=\"max-height: none; font-family: Courier New;\"><Done></Done></pre>");
                
                // Act Part 6C: Click different buttons to make the URL call via GET as Guest User
                actions.Click(radioService)
                    .Click(radioCredGuest)
                    .Click(radioReferById)
                    .Click(radioOutputtypeXml)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 6C: 
                message = "Over Integration detail of flow for combination: Service-Guest-Id-XML";
                // The guest flag is expected as Guest=true, with a capital G, placed before
                // outputtype in the GET URL.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}&Guest=true&outputtype=XML", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                // The parameter list shows the flag as guest with the value True, so its casing
                // differs from the URL and both forms are asserted as written.
                AssertParameter(wait, integrationPage, "guest", "True");
                // In the XML inputs the flag is a guest element holding true, placed ahead of
                // outputtype.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <guest>true</guest>  <outputtype>Xml</outputtype></Parameters></pre>");
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<h2 style=\"margin: 0;\">Path: Done</h2><pre style=\"max-height: none; font-family: Courier New;\"><Done></Done></pre>");
                
                // Act Part 6D: Click different buttons to make the URL call via GET with Current User Authentication
                actions.Click(radioService)
                    .Click(radioCredCua)
                    .Click(radioReferById)
                    .Click(radioOutputtypeXml)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 6D: 
                message = "Over Integration detail of flow for combination: Service-Current User Authenticatuion-Id-XML";
                // The authId cannot be known ahead of time, so the displayed GET URL element is
                // fetched first and GetAuthIdFromUri pulls the id out of it.
                var postOrGetUrlElementD = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                var authIdD = GetAuthIdFromUri(postOrGetUrlElementD);
                // The id is passed through HttpUtility.UrlEncode before it goes into the expected
                // URL, so characters such as '+', '/' or '=' are compared in percent-encoded form.
                // The id comes from the element being checked, so this assertion tests the URL's
                // shape and other parameters, not the id's value.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}&authId={HttpUtility.UrlEncode(authIdD)}&outputtype=XML", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                // The parameter list must show the same id under the lower-case name authid, even
                // though the URL spells it authId.
                AssertParameter(wait, integrationPage, "authid", authIdD);

                // The D steps compare no serialized input or expected output block and read text
                // under div.ApiService_indent instead. This jQuery call takes the trimmed text of
                // the first div there, so the page must have jQuery loaded.
                string actualAuthIdD = driver.ExecuteScript("return $('div.ApiService_indent div').eq(0).text().trim(':')") as string; 
                // The check uses Contains, so label text around the id is allowed. If the script
                // returns something other than a string, the as cast gives null and Contains
                // throws, ending the test with an exception instead of this message.
                FrameworkUnitTestAssertion.Assert(actualAuthIdD.Contains(authIdD), $"AuthId is not correct.Expected:{authIdD} but Actual:{actualAuthIdD}");
                // The first paragraph in the same block is expected to name the chosen output
                // type.
                string actualOutputTypeD = driver.ExecuteScript("return $('div.ApiService_indent p').eq(0).text()") as string;
                FrameworkUnitTestAssertion.Assert(actualOutputTypeD.Contains("XML"), $"outputType is not correct.Expected:XML but Actual:{actualOutputTypeD}");
                
                // Act Part 7A: Click different buttons to make the URL call via GET
                actions.Click(radioService)
                    .Click(radioCredLogin)
                    .Click(radioReferById)
                    .Click(radioOutputtypeJson)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 7A: 
                message = "Over Integration detail of flow for combination: Service-Login-Id-JSON";
                // Same layout as the XML Login case, except that outputtype=JSON ends the GET URL.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}&outputtype=JSON", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                // The JSON inputs are expected as a one-line object with two spaces after the
                // opening brace and the value Json, not JSON.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"outputtype\": \"Json\"}</pre>");
                // The JSON expected output is a Done key holding an empty object, under the same
                // Path: Done heading as in the XML cases.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<h2 style=\"margin: 0;\">Path: Done</h2><pre style=\"max-height: none; font-family: Courier New;\">{  \"Done\": {}}</pre>");
                
                // Act Part 7B: Click different buttons to make the URL call via GET with User ID Password Credentials
                actions.Click(radioService)
                    .Click(radioCredUpId)
                    .Click(radioReferById)
                    .Click(radioOutputtypeJson)
                    .Build()
                    .Perform();

                // As in 6B, the Actions chain for this step leaves out the show button, so the
                // credentials are typed between the radio clicks and the direct click below.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceApiButton.Click();

                // Assert Part 7B: 
                message = "Over Integration detail of flow for combination: Service-UserId-Id-JSON";
                // Same credential literals as the XML case, now followed by outputtype=JSON.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}&userid=test%40company.example&password=admin&outputtype=JSON", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                // The JSON inputs list userid, password and outputtype in that order, with the
                // user id unencoded.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"userid\": \"test@company.example\",  \"password\": \"admin\",  \"outputtype\": \"Json\"}</pre>");
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<h2 style=\"margin: 0;\">Path: Done</h2><pre style=\"max-height: none; font-family: Courier New;\">{  \"Done\": {}}</pre>");
                
                // Act Part 7C: Click different buttons to make the URL call via GET as a Guest User
                actions.Click(radioService)
                    .Click(radioCredGuest)
                    .Click(radioReferById)
                    .Click(radioOutputtypeJson)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();
                
                // Assert Part 7C: 
                message = "Over Integration detail of flow for combination: Service-Guest-Id-JSON";
                // Guest=true again comes before outputtype, now with JSON as the output type.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}&Guest=true&outputtype=JSON", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "guest", "True");
                // In JSON the guest flag is written as the quoted string "true", not as a JSON
                // boolean.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"guest\": \"true\",  \"outputtype\": \"Json\"}</pre>");
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<h2 style=\"margin: 0;\">Path: Done</h2><pre style=\"max-height: none; font-family: Courier New;\">{  \"Done\": {}}</pre>");
                
                // Act Part 7D: Click different buttons to make the URL call via GET with Current User Authentication
                actions.Click(radioService)
                    .Click(radioCredCua)
                    .Click(radioReferById)
                    .Click(radioOutputtypeJson)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();
                
                // Assert Part 7D: 
                message = "Over Integration detail of flow for combination: Service-Current User Authentication-Id-JSON";
                // The id is read afresh from the page for this step; the value found in 6D is not
                // reused.
                var postOrGetUrlElement = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string authId = GetAuthIdFromUri(postOrGetUrlElement);
                // As in 6D, the id read back is encoded and placed between the flow URL and
                // outputtype=JSON.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}&authId={HttpUtility.UrlEncode(authId)}&outputtype=JSON", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                // The parameter list must echo this step's id under authid.
                AssertParameter(wait, integrationPage, "authid", authId);
                
                // Same selector as in 6D, so the first div under div.ApiService_indent has to hold
                // the current id after the new button click.
                string actualAuthId = driver.ExecuteScript("return $('div.ApiService_indent div').eq(0).text().trim(':')") as string; 
                FrameworkUnitTestAssertion.Assert(actualAuthId.Contains(authId), $"AuthId is not correct.Expected:{authId} but Actual:{actualAuthId}");
                string actualOutputType = driver.ExecuteScript("return $('div.ApiService_indent p').eq(0).text()") as string;
                // This time the first paragraph is expected to mention JSON; the same selector
                // matched XML in 6D.
                FrameworkUnitTestAssertion.Assert(actualOutputType.Contains("JSON"), $"outputType is not correct.Expected:JSON but Actual:{actualOutputType}");
                
                // Act Part 8A: Click different buttons to make the URL call via GET
                actions.Click(radioService)
                    .Click(radioCredLogin)
                    .Click(radioReferById)
                    .Click(radioOutputtypeRaw)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 8A: 
                message = "Over Integration detail of flow for combination: Service-Login-Id-Raw";
                // Raw keeps its mixed casing in the URL, unlike the upper-case XML and JSON.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}&outputtype=Raw", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}", CALL_VIA_POST);
                // For Raw with Login this parameter check is the last assertion.
                AssertParameter(wait, integrationPage, "outputtype", "Raw");

                // Act Part 8B: Click different buttons to make the URL call via GET with User ID Password Credentials
                actions.Click(radioService)
                    .Click(radioCredUpId)
                    .Click(radioReferById)
                    .Click(radioOutputtypeRaw)
                    .Build()
                    .Perform();

                // As in the other B steps, credentials are typed before the button is clicked
                // directly.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceApiButton.Click();

                // Assert Part 8B: 
                message = "Over Integration detail of flow for combination: Service-UserId-Id-Raw";
                // The same literal credentials precede outputtype=Raw.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}&userid=test%40company.example&password=admin&outputtype=Raw", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                // The Raw UserId case ends after the parameter checks and compares no serialized
                // block.
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);

                // Act Part 8C: Click different buttons to make the URL call via GET as Guest User
                actions.Click(radioService)
                    .Click(radioCredGuest)
                    .Click(radioReferById)
                    .Click(radioOutputtypeRaw)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 8C: 
                message = "Over Integration detail of flow for combination: Service-Guest-Id-Raw";
                // Guest=true precedes outputtype=Raw, as in the XML and JSON guest cases.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}&Guest=true&outputtype=Raw", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                // Guest with Raw is also checked only through URLs and parameters.
                AssertParameter(wait, integrationPage, "guest", "True");

                // Act Part 8D: Click different buttons to make the URL call via GET with Current User Authentication
                actions.Click(radioService)
                    .Click(radioCredCua)
                    .Click(radioReferById)
                    .Click(radioOutputtypeRaw)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();
                
                // Assert Part 8D: 
                message = "Over Integration detail of flow for combination: Service-Current User Authentication-Id-Raw";
                // For the Raw AuthId case the id is read from the page again before the URL is
                // checked.
                var postOrGetUrlElementD1 = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                var authIdD1 = GetAuthIdFromUri(postOrGetUrlElementD1);
                // The encoded id sits between the flow URL and outputtype=Raw.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}&authId={HttpUtility.UrlEncode(authIdD1)}&outputtype=Raw", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                // This step does not repeat the jQuery text checks from 6D and 7D; the parameter
                // check is its last assertion.
                AssertParameter(wait, integrationPage, "authid", authIdD1);

                // Act Part 9A: Click different buttons to make the URL call via GET
                actions.Click(radioService)
                    .Click(radioCredLogin)
                    .Click(radioReferByPath)
                    .Click(radioOutputtypeXml)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 9A: 
                message = "Over Integration detail of flow for combination: Service-Login-Path-XML";
                // From here the Path option is selected, so urlPrimaryApi2 is the base; the
                // appended query parts match the Id cases exactly.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}&outputtype=XML", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}", CALL_VIA_POST);
                
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                // Referring by Path leaves the serialized inputs identical to 6A; the flow
                // reference itself is not among the listed parameters.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <outputtype>Xml</outputtype></Parameters></pre>");
                // The expected output block is also the same as with Id, since the same flow runs
                // either way.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<h2 style=\"margin: 0;\">Path: Done</h2><pre style=\"max-height: none; font-family: Courier New;\"><Done></Done></pre>");
                
                // Act Part 9B: Click different buttons to make the URL call via GET with User ID Password Credentials
                actions.Click(radioService)
                    .Click(radioCredUpId)
                    .Click(radioReferByPath)
                    .Click(radioOutputtypeXml)
                    .Build()
                    .Perform();

                // Credentials are typed while the Path option is selected, before the direct
                // button click.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceApiButton.Click();

                // Assert Part 9B: 
                message = "Over Integration detail of flow for combination: Service-UserId-Path-XML";
                // Same credential literals as the Id cases, appended to the encoded FlowPath URL.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}&userid=test%40company.example&password=admin&outputtype=XML", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                // Same serialized XML inputs as 6B, since the flow reference does not appear among
                // them.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <userid>test@company.example</userid>  <password>admin</password>  <outputtype>Xml</outputtype></Parameters></pre>");
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<h2 style=\"margin: 0;\">Path: Done</h2><pre style=\"max-height: none; font-family: Courier New;\"><Done></Done></pre>");
                
                // Act Part 9C: Click different buttons to make the URL call via GET as Guest User
                actions.Click(radioService)
                    .Click(radioCredGuest)
                    .Click(radioReferByPath)
                    .Click(radioOutputtypeXml)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 9C: 
                message = "Over Integration detail of flow for combination: Service-Guest-Path-XML";
                // Guest=true and outputtype=XML are appended to the FlowPath URL.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}&Guest=true&outputtype=XML", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "guest", "True");
                // Same serialized guest inputs as in 6C.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <guest>true</guest>  <outputtype>Xml</outputtype></Parameters></pre>");
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<h2 style=\"margin: 0;\">Path: Done</h2><pre style=\"max-height: none; font-family: Courier New;\"><Done></Done></pre>");
                
                // Act Part 9D: Click different buttons to make the URL call via GET with Current User Authentication
                actions.Click(radioService)
                    .Click(radioCredCua)
                    .Click(radioReferByPath)
                    .Click(radioOutputtypeXml)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 9D: 
                message = "Over Integration detail of flow for combination: Service-Current User Authentication-Path-XML";
                // The id is read again from the GET URL now shown for the Path reference.
                var postOrGetUrlElementD2 = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string authId2 = GetAuthIdFromUri(postOrGetUrlElementD2);
                // The encoded id is placed after the FlowPath query and before outputtype=XML.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}&authId={HttpUtility.UrlEncode(authId2)}&outputtype=XML", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "authid", authId2);
                
                // The jQuery checks from 6D are repeated here for the Path reference.
                string actualAuthIdD2 = driver.ExecuteScript("return $('div.ApiService_indent div').eq(0).text().trim(':')") as string; 
                FrameworkUnitTestAssertion.Assert(actualAuthIdD2.Contains(authId2), $"AuthId is not correct.Expected:{authId2} but Actual:{actualAuthIdD2}");
                string actualOutputTypeD2 = driver.ExecuteScript("return $('div.ApiService_indent p').eq(0).text()") as string;
                // The first paragraph must mention XML for this Path combination.
                FrameworkUnitTestAssertion.Assert(actualOutputTypeD2.Contains("XML"), $"outputType is not correct.Expected:'XML' but Actual:{actualOutputTypeD2}");
                
                // Act Part 10A: Click different buttons to make the URL call via GET
                actions.Click(radioService)
                    .Click(radioCredLogin)
                    .Click(radioReferByPath)
                    .Click(radioOutputtypeJson)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 10A: 
                message = "Over Integration detail of flow for combination: Service-Login-Path-JSON";
                // JSON with Login appends only outputtype=JSON to the FlowPath URL.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}&outputtype=JSON", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                // Same JSON inputs as 7A, since the reference mode does not affect them.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"outputtype\": \"Json\"}</pre>");
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<h2 style=\"margin: 0;\">Path: Done</h2><pre style=\"max-height: none; font-family: Courier New;\">{  \"Done\": {}}</pre>");
                
                // Act Part 10B: Click different buttons to make the URL call via GET with User ID Password Credentials
                actions.Click(radioService)
                    .Click(radioCredUpId)
                    .Click(radioReferByPath)
                    .Click(radioOutputtypeJson)
                    .Build()
                    .Perform();

                // Credentials are typed before the direct click, as in every B step.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceApiButton.Click();

                // Assert Part 10B: 
                message = "Over Integration detail of flow for combination: Service-UserId-Path-JSON";
                // The same credential literals precede outputtype=JSON on the FlowPath URL.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}&userid=test%40company.example&password=admin&outputtype=JSON", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                // Same JSON credential inputs as 7B.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"userid\": \"test@company.example\",  \"password\": \"admin\",  \"outputtype\": \"Json\"}</pre>");
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<h2 style=\"margin: 0;\">Path: Done</h2><pre style=\"max-height: none; font-family: Courier New;\">{  \"Done\": {}}</pre>");
                
                // Act Part 10C: Click different buttons to make the URL call via GET as Guest User
                actions.Click(radioService)
                    .Click(radioCredGuest)
                    .Click(radioReferByPath)
                    .Click(radioOutputtypeJson)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 10C: 
                message = "Over Integration detail of flow for combination: Service-Guest-Path-JSON";
                // Guest=true and outputtype=JSON follow the FlowPath query.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}&Guest=true&outputtype=JSON", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "guest", "True");
                // The guest flag is again the quoted string "true" in the JSON inputs.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"guest\": \"true\",  \"outputtype\": \"Json\"}</pre>");
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<h2 style=\"margin: 0;\">Path: Done</h2><pre style=\"max-height: none; font-family: Courier New;\">{  \"Done\": {}}</pre>");
                
                // Act Part 10D: Click different buttons to make the URL call via GET with Current User Authentication
                actions.Click(radioService)
                    .Click(radioCredCua)
                    .Click(radioReferByPath)
                    .Click(radioOutputtypeJson)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 10D: 
                message = "Over Integration detail of flow for combination: Service-Current User Authentication-Path-JSON";
                // A fresh id is read for this Path and JSON combination.
                var postOrGetUrlElementD3 = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string authId3 = GetAuthIdFromUri(postOrGetUrlElementD3);
                // The encoded id sits between the FlowPath query and outputtype=JSON.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}&authId={HttpUtility.UrlEncode(authId3)}&outputtype=JSON", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "authid", authId3);
                
                // The same selector must now show this step's id.
                string actualAuthIdD3 = driver.ExecuteScript("return $('div.ApiService_indent div').eq(0).text().trim(':')") as string; 
                FrameworkUnitTestAssertion.Assert(actualAuthIdD3.Contains(authId3), $"AuthId is not correct.Expected:{authId3} but Actual:{actualAuthIdD3}");
                string actualOutputTypeD3 = driver.ExecuteScript("return $('div.ApiService_indent p').eq(0).text()") as string;
                // For this combination the paragraph must mention JSON.
                FrameworkUnitTestAssertion.Assert(actualOutputTypeD3.Contains("JSON"), $"outputType is not correct.Expected:'JSON' but Actual:{actualOutputTypeD3}");
                
                // Act Part 11A: Click different buttons to make the URL call via GET
                actions.Click(radioService)
                    .Click(radioCredLogin)
                    .Click(radioReferByPath)
                    .Click(radioOutputtypeRaw)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 11A: 
                message = "Over Integration detail of flow for combination: Service-Login-Path-Raw";
                // Raw with Login on the FlowPath URL adds only outputtype=Raw.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}&outputtype=Raw", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}", CALL_VIA_POST);
                // No serialized blocks are checked for this Raw case.
                AssertParameter(wait, integrationPage, "outputtype", "Raw");

                // Act Part 11B: Click different buttons to make the URL call via GET with User ID Password Credentials
                actions.Click(radioService)
                    .Click(radioCredUpId)
                    .Click(radioReferByPath)
                    .Click(radioOutputtypeRaw)
                    .Build()
                    .Perform();

                // Credentials are typed before the direct click, as in the other B steps.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceApiButton.Click();

                // Assert Part 11B: 
                message = "Over Integration detail of flow for combination: Service-UserId-Path-Raw";
                // The same credential literals are followed by outputtype=Raw.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}&userid=test%40company.example&password=admin&outputtype=Raw", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);

                // Act Part 11C: Click different buttons to make the URL call via GET as Guest User
                actions.Click(radioService)
                    .Click(radioCredGuest)
                    .Click(radioReferByPath)
                    .Click(radioOutputtypeRaw)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 11C: 
                message = "Over Integration detail of flow for combination: Service-Guest-Path-Raw";
                // Guest=true precedes outputtype=Raw on the FlowPath URL.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}&Guest=true&outputtype=Raw", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                // This Guest and Raw case also ends with the parameter checks.
                AssertParameter(wait, integrationPage, "guest", "True");

                // Act Part 11D: Click different buttons to make the URL call via GET with Current User Authentication
                actions.Click(radioService)
                    .Click(radioCredCua)
                    .Click(radioReferByPath)
                    .Click(radioOutputtypeRaw)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 11D: 
                message = "Over Integration detail of flow for combination: Service-Current User Authrentication-Path-Raw";
                // The id is read again for the Path, AuthId and Raw combination.
                var postOrGetUrlElementD4 = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string authId4 = GetAuthIdFromUri(postOrGetUrlElementD4);
                // The encoded id is inserted before outputtype=Raw.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}&authId={HttpUtility.UrlEncode(authId4)}&outputtype=Raw", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi2}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                // As in 8D, the Raw AuthId case skips the jQuery text checks.
                AssertParameter(wait, integrationPage, "authid", authId4);

                // Act Part 12A: Click different buttons to make the URL call via GET
                actions.Click(radioService)
                    .Click(radioCredLogin)
                    .Click(radioReferByAlias)
                    .Click(radioOutputtypeXml)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 12A: 
                message = "Over Integration detail of flow for combination: Service-Login-Alias-XML";
                // From here Alias is selected, so urlPrimaryApi3 is the base of every expected URL
                // through part 14.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}&outputtype=XML", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}", CALL_VIA_POST);
                
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                // Same XML inputs as with Id and Path; the alias is not among the listed
                // parameters.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <outputtype>Xml</outputtype></Parameters></pre>");
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<h2 style=\"margin: 0;\">Path: Done</h2><pre style=\"max-height: none; font-family: Courier New;\"><Done></Done></pre>");
                
                // Act Part 12B: Click different buttons to make the URL call via GET with User ID Password Credentials
                actions.Click(radioService)
                    .Click(radioCredUpId)
                    .Click(radioReferByAlias)
                    .Click(radioOutputtypeXml)
                    .Build()
                    .Perform();

                // Credentials are typed while the Alias option is selected, before the direct
                // click.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceApiButton.Click();

                // Assert Part 12B: 
                message = "Over Integration detail of flow for combination: Service-UserId-Alias-XML";
                // The same credential literals follow the FlowAlias query.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}&userid=test%40company.example&password=admin&outputtype=XML", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                // Same serialized XML credential inputs as in the Id and Path cases.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <userid>test@company.example</userid>  <password>admin</password>  <outputtype>Xml</outputtype></Parameters></pre>");
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<h2 style=\"margin: 0;\">Path: Done</h2><pre style=\"max-height: none; font-family: Courier New;\"><Done></Done></pre>");
                
                // Act Part 12C: Click different buttons to make the URL call via GET as Guest User
                actions.Click(radioService)
                    .Click(radioCredGuest)
                    .Click(radioReferByAlias)
                    .Click(radioOutputtypeXml)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 12C: 
                message = "Over Integration detail of flow for combination: Service-Guest-Alias-XML";
                // Guest=true and outputtype=XML are appended to the FlowAlias URL.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}&Guest=true&outputtype=XML", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "guest", "True");
                // Same XML guest inputs as in 6C and 9C.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <guest>true</guest>  <outputtype>Xml</outputtype></Parameters></pre>");
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<h2 style=\"margin: 0;\">Path: Done</h2><pre style=\"max-height: none; font-family: Courier New;\"><Done></Done></pre>");
                
                // Act Part 12D: Click different buttons to make the URL call via GET with Current User Authentication
                actions.Click(radioService)
                    .Click(radioCredCua)
                    .Click(radioReferByAlias)
                    .Click(radioOutputtypeXml)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 12D: 
                message = "Over Integration detail of flow for combination: Service-Current User Authentication-Alias-XML";
                // A fresh id is read from the GET URL shown for the Alias reference.
                var postOrGetUrlElementD5 = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string authId5 = GetAuthIdFromUri(postOrGetUrlElementD5);
                // The encoded id is placed after the FlowAlias query and before outputtype=XML.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}&authId={HttpUtility.UrlEncode(authId5)}&outputtype=XML", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "authid", authId5);
                
                // The jQuery checks are repeated for the Alias reference.
                string actualAuthIdD5 = driver.ExecuteScript("return $('div.ApiService_indent div').eq(0).text().trim(':')") as string; 
                FrameworkUnitTestAssertion.Assert(actualAuthIdD5.Contains(authId5), $"AuthId is not correct.Expected:{authId5} but Actual:{actualAuthIdD5}");
                string actualOutputTypeD5 = driver.ExecuteScript("return $('div.ApiService_indent p').eq(0).text()") as string;
                // The paragraph must mention XML for this Alias combination.
                FrameworkUnitTestAssertion.Assert(actualOutputTypeD5.Contains("XML"), $"outputType is not correct.Expected:'XML' but Actual:{actualOutputTypeD5}");
                
                // Act Part 13A: Click different buttons to make the URL call via GET
                actions.Click(radioService)
                    .Click(radioCredLogin)
                    .Click(radioReferByAlias)
                    .Click(radioOutputtypeJson)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 13A: 
                message = "Over Integration detail of flow for combination: Service-Login-Alias-JSON";
                // JSON with Login appends only outputtype=JSON to the FlowAlias URL.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}&outputtype=JSON", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                // Same JSON inputs as in 7A and 10A.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"outputtype\": \"Json\"}</pre>");
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<h2 style=\"margin: 0;\">Path: Done</h2><pre style=\"max-height: none; font-family: Courier New;\">{  \"Done\": {}}</pre>");
                
                // Act Part 13B: Click different buttons to make the URL call via GET with User ID Password Credentials
                actions.Click(radioService)
                    .Click(radioCredUpId)
                    .Click(radioReferByAlias)
                    .Click(radioOutputtypeJson)
                    .Build()
                    .Perform();

                // Credentials are typed before the direct click, as in every B step.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceApiButton.Click();

                // Assert Part 13B: 
                message = "Over Integration detail of flow for combination: Service-UserId-Alias-JSON";
                // The same credential literals precede outputtype=JSON.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}&userid=test%40company.example&password=admin&outputtype=JSON", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                // Same JSON credential inputs as with Id and Path.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"userid\": \"test@company.example\",  \"password\": \"admin\",  \"outputtype\": \"Json\"}</pre>");
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<h2 style=\"margin: 0;\">Path: Done</h2><pre style=\"max-height: none; font-family: Courier New;\">{  \"Done\": {}}</pre>");
                
                // Act Part 13C: Click different buttons to make the URL call via GET as Guest User
                actions.Click(radioService)
                    .Click(radioCredGuest)
                    .Click(radioReferByAlias)
                    .Click(radioOutputtypeJson)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();
                
                // Assert Part 13C: 
                message = "Over Integration detail of flow for combination: Service-Guest-Alias-JSON";
                // Guest=true and outputtype=JSON follow the FlowAlias query.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}&Guest=true&outputtype=JSON", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "guest", "True");
                // The guest flag stays the quoted string "true" in the JSON inputs.
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"guest\": \"true\",  \"outputtype\": \"Json\"}</pre>");
                AssertRepresentationOfInputsAndExpectedOutput(message, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<h2 style=\"margin: 0;\">Path: Done</h2><pre style=\"max-height: none; font-family: Courier New;\">{  \"Done\": {}}</pre>");
                
                // Act Part 13D: Click different buttons to make the URL call via GET with Current User Authentication
                actions.Click(radioService)
                    .Click(radioCredCua)
                    .Click(radioReferByAlias)
                    .Click(radioOutputtypeJson)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();
                
                // Assert Part 13D: 
                message = "Over Integration detail of flow for combination: Service-Current User Authentication-Alias-JSON";
                // A fresh id is read for the Alias and JSON combination.
                var postOrGetUrlElementD6 = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string authId6 = GetAuthIdFromUri(postOrGetUrlElementD6);
                // The encoded id sits between the FlowAlias query and outputtype=JSON.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}&authId={HttpUtility.UrlEncode(authId6)}&outputtype=JSON", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "authid", authId6);
                
                // The same selector must now show this step's id.
                string actualAuthIdD6 = driver.ExecuteScript("return $('div.ApiService_indent div').eq(0).text().trim(':')") as string; 
                FrameworkUnitTestAssertion.Assert(actualAuthIdD6.Contains(authId6), $"AuthId is not correct.Expected:{authId6} but Actual:{actualAuthIdD6}");
                string actualOutputTypeD6 = driver.ExecuteScript("return $('div.ApiService_indent p').eq(0).text()") as string;
                // The paragraph must mention JSON for this last JSON AuthId case.
                FrameworkUnitTestAssertion.Assert(actualOutputTypeD6.Contains("JSON"), $"outputType is not correct.Expected:'JSON' but Actual:{actualOutputTypeD6}");
                
                // Act Part 14A: Click different buttons to make the URL call via GET
                actions.Click(radioService)
                    .Click(radioCredLogin)
                    .Click(radioReferByAlias)
                    .Click(radioOutputtypeRaw)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 14A: 
                message = "Over Integration detail of flow for combination: Service-Login-Alias-Raw";
                // Raw with Login on the FlowAlias URL adds only outputtype=Raw.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}&outputtype=Raw", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}", CALL_VIA_POST);
                // No serialized blocks are compared for this Raw case.
                AssertParameter(wait, integrationPage, "outputtype", "Raw");

                // Act Part 14B: Click different buttons to make the URL call via GET with User ID Password Credentials
                actions.Click(radioService)
                    .Click(radioCredUpId)
                    .Click(radioReferByAlias)
                    .Click(radioOutputtypeRaw)
                    .Build()
                    .Perform();

                // Credentials are typed before the direct click for the final UserId case.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceApiButton.Click();

                // Assert Part 14B: 
                message = "Over Integration detail of flow for combination: Service-UserId-Alias-Raw";
                // The same credential literals are followed by outputtype=Raw.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}&userid=test%40company.example&password=admin&outputtype=Raw", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);

                // Act Part 14C: Click different buttons to make the URL call via GET as Guest User
                actions.Click(radioService)
                    .Click(radioCredGuest)
                    .Click(radioReferByAlias)
                    .Click(radioOutputtypeRaw)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();

                // Assert Part 14C: 
                message = "Over Integration detail of flow for combination: Service-Guest-Alias-Raw";
                // Guest=true precedes outputtype=Raw on the FlowAlias URL.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}&Guest=true&outputtype=Raw", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                // The Guest and Raw case ends after the parameter checks.
                AssertParameter(wait, integrationPage, "guest", "True");

                // Act Part 14D: Click different buttons to make the URL call via GET with Current User Authentication
                actions.Click(radioService)
                    .Click(radioCredCua)
                    .Click(radioReferByAlias)
                    .Click(radioOutputtypeRaw)
                    .Click(showServiceApiButton)
                    .Build()
                    .Perform();
                
                // Assert Part 14D: 
                message = "Over Integration detail of flow for combination: Service-Current User Authentication-Alias-Raw";
                // The id is read once more for the final combination: Alias, AuthId and Raw.
                var postOrGetUrlElementD7 = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string authId7 = GetAuthIdFromUri(postOrGetUrlElementD7);
                // The encoded id is placed before outputtype=Raw on the FlowAlias URL.
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}&authId={HttpUtility.UrlEncode(authId7)}&outputtype=Raw", CALL_VIA_GET);
                AssertGetOrPostUrl(message, wait, integrationPage, $"{baseUrl}{urlPrimaryApi3}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                // This is the test's last assertion, and nothing is reset afterwards, so the page
                // is left with Service, AuthId, Alias and Raw selected.
                AssertParameter(wait, integrationPage, "authid", authId7);
            }, null, true, null, "admin@company.example", TEST_PASSWORD);
        }
    }
}
