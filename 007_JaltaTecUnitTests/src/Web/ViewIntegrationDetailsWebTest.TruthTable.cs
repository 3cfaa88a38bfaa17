/*
 * Drives a browser through every combination of the integration page's three radio groups for one
 * truth table and checks the API details the page generates for each. After WebTestRunner supplies
 * a driver, the test opens the page and finds four credential options, two reference options (Id
 * or Path) and three output options, giving 4 × 2 × 3 = 24 combinations, split into an Id region
 * and a Path region. For each combination it clicks the options, presses the show-service-API
 * button, then passes expected GET and POST URLs, parameter rows and serialized samples to
 * assertion helpers defined elsewhere in the partial class. All blocks share one page, one wait
 * object and one Actions builder, and every block reselects all three groups instead of relying on
 * what the previous block left selected.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Interactions;
using System;
using Wdm = OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System.Linq;
using System.Web;
using ExpectedConditions = OpenQA.Selenium.Support.UI.ExpectedConditions;

namespace JaltaTec.UnitTests.Web
{
    public partial class ViewIntegrationDetailsWebTest
    {       
        /// <summary>
        /// One NUnit test walks all 24 combinations in sequence on a single page load; the status
        /// string set before each block names the combination and is handed to the URL and
        /// representation helpers.
        /// </summary>
        [Test]
        public void IntegrationDetailsForTruthTable()
        {
            // The lambda receives the driver and holds the whole test body; the arguments after it
            // are passed through unchanged, and their meaning is defined by WebTestRunner.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                // One wait with a 60-second timeout is created here and handed to every element
                // lookup and every helper call in the test.
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Every expected URL in the test is this base followed by idRoute or pathRoute, so
                // the expectations follow whichever server GetBaseUrl returns.
                string baseUrl = Helpers.GetBaseUrl();
                // Query prefix expected while the Id option is selected; it carries the same
                // identifier the page is opened with below. For example, the POST URL is expected
                // to be exactly baseUrl + idRoute, while the GET URL appends credential,
                // outputtype and input pairs to it.
                string idRoute = "/Primary/?TruthTableId=87af6084-a10e-4554-a5a7-2400194f2a08&Action=api";
                // Query prefix expected while the Path option is selected; its value is already
                // URL-encoded in this literal, so it is concatenated as is and never passed
                // through HttpUtility.
                string pathRoute = "/Primary/?TruthTablePath=Unit+Tests%2fRules+Testing%2fTestTruthTable&Action=api";

                // Opens the view for the same identifier that appears in idRoute; the Id-region
                // expectations hold only if the page shows this item.
                driver.Navigate().GoToUrl($"{baseUrl}/Primary/H/?RuleId=87af6084-a10e-4554-a5a7-2400194f2a08&action=viewapi");

                // A single Actions builder is reused by every combination; each chain ends with
                // Build().Perform() so that its queued clicks are actually sent to the browser.
                Actions action = new Actions(driver);

                // Root element of the view; every lookup below searches inside it, so the
                // selectors match only controls belonging to this view.
                Wdm.IWebElement integrationPage = wait.UntilWithoutTimeout(d => d.FindElement(Wdm.By.Id("ViewIntegrationWrapper")));
                // Stops the test before any radio lookup if the view never appeared.
                FrameworkUnitTestAssertion.AssertNotNull(integrationPage, "View Integration Page not found.");

                // The credential group has four options, Login, UserId, Guest and AuthId, and each
                // combination block below starts by clicking one of them.
                Wdm.IWebElement radioLoginPasswordElement = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='Login']");
                FrameworkUnitTestAssertion.AssertNotNull(radioLoginPasswordElement, "Login radio button option not found.");

                Wdm.IWebElement radioUseridPasswordElement = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='UserId']");
                FrameworkUnitTestAssertion.AssertNotNull(radioUseridPasswordElement, "UserId/PW radio button option not found.");

                Wdm.IWebElement radioGuestElement = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='Guest']");
                FrameworkUnitTestAssertion.AssertNotNull(radioGuestElement, "Guest radio button option not found.");

                Wdm.IWebElement radioUserAuthElement = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='AuthId']");
                FrameworkUnitTestAssertion.AssertNotNull(radioUserAuthElement, "Current User Authentication radio button option not found.");

                // The reference group chooses Id or Path, which decides whether the expected URLs
                // start with idRoute or pathRoute.
                Wdm.IWebElement radioIdElement = wait.GetElementByCssSelector(integrationPage, "#ApiReferBy input[type='radio'][value='Id']");
                FrameworkUnitTestAssertion.AssertNotNull(radioIdElement, "Id radio button option not found.");

                Wdm.IWebElement radioPathElement = wait.GetElementByCssSelector(integrationPage, "#ApiReferBy input[type='radio'][value='Path']");
                FrameworkUnitTestAssertion.AssertNotNull(radioPathElement, "Path radio button option not found.");

                // The output group holds XML, JSON and Raw; the chosen option appears as the
                // outputtype value in the GET URL and in the parameter list.
                Wdm.IWebElement radioOutputXmlElement = wait.GetElementByCssSelector(integrationPage, "#RestData input[type='radio'][value='XML']");
                FrameworkUnitTestAssertion.AssertNotNull(radioOutputXmlElement, "XML radio button option not found.");

                Wdm.IWebElement radioOutputJsonElement = wait.GetElementByCssSelector(integrationPage, "#RestData input[type='radio'][value='JSON']");
                FrameworkUnitTestAssertion.AssertNotNull(radioOutputJsonElement, "JSON radio button option not found.");

                Wdm.IWebElement radioOutputRawElement = wait.GetElementByCssSelector(integrationPage, "#RestData input[type='radio'][value='Raw']");
                FrameworkUnitTestAssertion.AssertNotNull(radioOutputRawElement, "Raw radio button option not found.");

                // In every block this button is clicked after the three radio choices, so the API
                // details are regenerated only once all selections are in place.
                Wdm.IWebElement btnShowServiceApiInstead = wait.UntilWithoutTimeout(d => integrationPage.FindElement(Wdm.By.Id("showServiceApi")));
                FrameworkUnitTestAssertion.AssertNotNull(btnShowServiceApiInstead, "Show Service Api button not found.");

                // Reassigned before each assertion block to name the current combination; the
                // empty start value is never passed to a helper because the first block overwrites
                // it.
                string status = string.Empty;

                #region For Truth Table's ID

                // Login+Id+XML. The Login option adds no credential pair to the GET query, so the
                // expected GET URL holds only outputtype and the two inputs after idRoute.
                action.Click(radioLoginPasswordElement)
                      .Click(radioIdElement)
                      .Click(radioOutputXmlElement)
                      .Click(btnShowServiceApiInstead)
                      .Build().Perform();

                status = "On Truth Table Integration Detail For Combination:Login+Id+XML";
                // Worked example: the expected GET URL is baseUrl + idRoute +
                // "&outputtype=XML&Uname=null&PWD=null", with both inputs given as the literal
                // text null.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}&outputtype=XML&Uname=null&PWD=null", CALL_VIA_GET);
                // The POST URL is expected to be the bare route with none of the extra pairs;
                // every combination in this test uses that same form for POST.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}", CALL_VIA_POST);
                // Parameter rows show the selected output label for outputtype and the placeholder
                // [String] for each of the two inputs.
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");
                // The serialized sample writes the output type as Xml although the URL and
                // parameter row use XML, so each casing must be kept as it stands where it
                // appears.
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <outputtype>Xml</outputtype>  <Uname>StringValue</Uname>  <PWD>StringValue</PWD></Parameters></pre>");
                // The expected result sample is identical for every credential option under XML;
                // only the input sample varies between combinations.
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\"><Result>StringValue</Result></pre>");

                // UserId blocks leave the show button out of this chain: the credentials are typed
                // between the radio clicks and the button click, so the regenerated details
                // include the userid and password pairs checked below.
                action.Click(radioUseridPasswordElement)
                      .Click(radioIdElement)
                      .Click(radioOutputXmlElement)
                      .Build().Perform();

                // Uses the class constants TEST_USER_ID and TEST_PASSWORD; the hard-coded,
                // URL-encoded literals in the expected GET URLs and samples below must be kept in
                // step with these constants.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);

                btnShowServiceApiInstead.Click();

                status = "On Truth Table Integration Detail For Combination:UserId+Id+XML";
                // The user id's at-sign is expected as %40 in the GET URL but unescaped in the
                // parameter rows and serialized samples; in the query, userid and password come
                // before outputtype.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}&userid=test%40vendor.example&password=admin&outputtype=XML&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");
                // The serialized input lists userid and password ahead of outputtype and the two
                // inputs, the same order as in the GET query.
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <userid>test@vendor.example</userid>  <password>admin</password>  <outputtype>Xml</outputtype>  <Uname>StringValue</Uname>  <PWD>StringValue</PWD></Parameters></pre>");
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\"><Result>StringValue</Result></pre>");

                // Guest+Id+XML. The Guest option adds a Guest=true pair directly after idRoute and
                // ahead of outputtype.
                action.Click(radioGuestElement)
                      .Click(radioIdElement)
                      .Click(radioOutputXmlElement)
                      .Click(btnShowServiceApiInstead)
                      .Build().Perform();

                status = "On Truth Table Integration Detail For Combination:Guest+Id+XML";
                // Worked example of casing: the URL has key Guest with value true, the parameter
                // row below has guest with True, and the serialized sample has guest with
                // lowercase true.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}&Guest=true&outputtype=XML&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "guest", "True");
                // The guest element comes first in the serialized input, followed by outputtype
                // and the two inputs.
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <guest>true</guest>  <outputtype>Xml</outputtype>  <Uname>StringValue</Uname>  <PWD>StringValue</PWD></Parameters></pre>");
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\"><Result>StringValue</Result></pre>");

                // UserAuth+Id+XML, using the AuthId option. The page embeds an auth id for which
                // the test holds no constant, so the value is read back from the page before the
                // URL is checked.
                action.Click(radioUserAuthElement)
                      .Click(radioIdElement)
                      .Click(radioOutputXmlElement)
                      .Click(btnShowServiceApiInstead)
                      .Build().Perform();

                status = "On Truth Table Integration Detail For Combination:UserAuth+Id+XML";
                // Fetches the element that shows the GET URL; GetAuthIdFromUri then takes the
                // authId value out of it.
                Wdm.IWebElement idXmlGetUrlElement = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string idXmlAuthId = GetAuthIdFromUri(idXmlGetUrlElement);
                // The extracted id is run through HttpUtility.UrlEncode before being spliced in,
                // so the comparison uses its escaped form; because the id comes from the same URL,
                // this check covers the URL's layout and the other pairs rather than the id's
                // value.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}&authId={HttpUtility.UrlEncode(idXmlAuthId)}&outputtype=XML&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                // The parameter key is lowercase authid here, while the GET query uses authId.
                AssertParameter(wait, integrationPage, "authid", idXmlAuthId);
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");
                // This combination checks page text instead of serialized samples. The script
                // reads the first div inside div.ApiService_indent through jQuery, so the page
                // must provide $, and it must return a string, or the as cast yields null and the
                // Contains call below throws.
                string idXmlAuthIdText = driver.ExecuteScript("return $('div.ApiService_indent div').eq(0).text().trim(':')") as string;
                // Contains rather than equality, so label text around the id in the same element
                // does not fail the check.
                FrameworkUnitTestAssertion.Assert(idXmlAuthIdText.Contains(idXmlAuthId), $"AuthId is not correct.Expected:{idXmlAuthId} but Actual:{idXmlAuthIdText}");
                // The first paragraph in the same block is expected to mention the selected output
                // type.
                string idXmlOutputTypeText = driver.ExecuteScript("return $('div.ApiService_indent p').eq(0).text()") as string;
                FrameworkUnitTestAssertion.Assert(idXmlOutputTypeText.Contains("XML"), $"outputType is not correct.Expected:XML but Actual:{idXmlOutputTypeText}");

                // Login+Id+Json. The shape matches the Login+Id+XML block, with outputtype=JSON
                // and the JSON title and samples.
                action.Click(radioLoginPasswordElement)
                      .Click(radioIdElement)
                      .Click(radioOutputJsonElement)
                      .Click(btnShowServiceApiInstead)
                      .Build().Perform();

                status = "On Truth Table Integration Detail For Combination:Login+Id+Json";
                // Only the outputtype value differs from the XML GET URL; the route and input
                // pairs stay the same.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}&outputtype=JSON&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");
                // The JSON sample writes the output value as Json and keeps the key order
                // outputtype, Uname, PWD used in the XML sample.
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"outputtype\": \"Json\",  \"Uname\": \"StringValue\",  \"PWD\": \"StringValue\"}</pre>");
                // The expected JSON result has the single key Result, matching the Result element
                // in the XML sample.
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\">{  \"Result\": \"StringValue\"}</pre>");

                // UserId+Id+Json, with the same ordering as the XML UserId block: radio clicks
                // first, then credentials, then the button.
                action.Click(radioUseridPasswordElement)
                      .Click(radioIdElement)
                      .Click(radioOutputJsonElement)
                      .Build().Perform();

                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);

                btnShowServiceApiInstead.Click();

                status = "On Truth Table Integration Detail For Combination:UserId+Id+Json";
                // Expected query order: userid, password, outputtype, Uname, PWD.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}&userid=test%40vendor.example&password=admin&outputtype=JSON&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");
                // In the JSON sample, the credentials are plain string members placed ahead of
                // outputtype.
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"userid\": \"test@vendor.example\",  \"password\": \"admin\",  \"outputtype\": \"Json\",  \"Uname\": \"StringValue\",  \"PWD\": \"StringValue\"}</pre>");
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\">{  \"Result\": \"StringValue\"}</pre>");

                // Guest+Id+Json.
                action.Click(radioGuestElement)
                      .Click(radioIdElement)
                      .Click(radioOutputJsonElement)
                      .Click(btnShowServiceApiInstead)
                      .Build().Perform();

                status = "On Truth Table Integration Detail For Combination:Guest+Id+Json";
                // Guest=true again precedes outputtype, which is now JSON.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}&Guest=true&outputtype=JSON&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "guest", "True");
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");
                // Guest appears as the quoted string "true" in the JSON sample, not as a JSON
                // boolean.
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"guest\": \"true\",  \"outputtype\": \"Json\",  \"Uname\": \"StringValue\",  \"PWD\": \"StringValue\"}</pre>");
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\">{  \"Result\": \"StringValue\"}</pre>");

                // UserAuth+Id+Json.
                action.Click(radioUserAuthElement)
                      .Click(radioIdElement)
                      .Click(radioOutputJsonElement)
                      .Click(btnShowServiceApiInstead)
                      .Build().Perform();

                status = "On Truth Table Integration Detail For Combination:UserAuth+Id+Json";
                // A fresh auth id is read for this block instead of reusing idXmlAuthId, so the
                // check makes no assumption that the id stays the same between combinations.
                Wdm.IWebElement idJsonGetUrlElement = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string idJsonAuthId = GetAuthIdFromUri(idJsonGetUrlElement);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}&authId={HttpUtility.UrlEncode(idJsonAuthId)}&outputtype=JSON&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "authid", idJsonAuthId);
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");
                // Same jQuery reads as in the XML UserAuth block; this time the paragraph must
                // mention JSON.
                string idJsonAuthIdText = driver.ExecuteScript("return $('div.ApiService_indent div').eq(0).text().trim(':')") as string;
                FrameworkUnitTestAssertion.Assert(idJsonAuthIdText.Contains(idJsonAuthId), $"AuthId is not correct.Expected:{idJsonAuthId} but Actual:{idJsonAuthIdText}");
                string idJsonOutputTypeText = driver.ExecuteScript("return $('div.ApiService_indent p').eq(0).text()") as string;
                FrameworkUnitTestAssertion.Assert(idJsonOutputTypeText.Contains("JSON"), $"outputType is not correct.Expected:JSON but Actual:{idJsonOutputTypeText}");

                // Login+Id+Raw. Raw blocks check only URLs and parameter rows; no serialized input
                // or expected output sample is asserted for this output type.
                action.Click(radioLoginPasswordElement)
                      .Click(radioIdElement)
                      .Click(radioOutputRawElement)
                      .Click(btnShowServiceApiInstead)
                      .Build().Perform();

                status = "On Truth Table Integration Detail For Combination:Login+Id+Raw";
                // The outputtype value keeps the casing Raw in both the URL and the parameter row,
                // while XML and JSON appear in upper case.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}&outputtype=Raw&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");

                // UserId+Id+Raw, again typing the credentials before the details are regenerated.
                action.Click(radioUseridPasswordElement)
                      .Click(radioIdElement)
                      .Click(radioOutputRawElement)
                      .Build().Perform();

                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);

                btnShowServiceApiInstead.Click();

                status = "On Truth Table Integration Detail For Combination:UserId+Id+Raw";
                // Same credential pairs as the other UserId blocks, followed by outputtype=Raw.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}&userid=test%40vendor.example&password=admin&outputtype=Raw&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");

                // Guest+Id+Raw.
                action.Click(radioGuestElement)
                      .Click(radioIdElement)
                      .Click(radioOutputRawElement)
                      .Click(btnShowServiceApiInstead)
                      .Build().Perform();

                status = "On Truth Table Integration Detail For Combination:Guest+Id+Raw";
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}&Guest=true&outputtype=Raw&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                AssertParameter(wait, integrationPage, "guest", "True");
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");

                // UserAuth+Id+Raw, the last combination of the Id region; it checks the URL and
                // parameters but reads no page text through jQuery.
                action.Click(radioUserAuthElement)
                      .Click(radioIdElement)
                      .Click(radioOutputRawElement)
                      .Click(btnShowServiceApiInstead)
                      .Build().Perform();

                status = "On Truth Table Integration Detail For Combination:UserAuth+Id+Raw";
                // The auth id is read from this block's GET URL for the same reason as in the XML
                // and JSON UserAuth blocks.
                Wdm.IWebElement idRawGetUrlElement = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string idRawAuthId = GetAuthIdFromUri(idRawGetUrlElement);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}&authId={HttpUtility.UrlEncode(idRawAuthId)}&outputtype=Raw&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{idRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                AssertParameter(wait, integrationPage, "authid", idRawAuthId);
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");
                #endregion

                #region For Truth Table's Path
                // Path region: the same twelve combinations are repeated with the Path option, so
                // every expected URL below is built from pathRoute instead of idRoute.
                action.Click(radioLoginPasswordElement)
                      .Click(radioPathElement)
                      .Click(radioOutputXmlElement)
                      .Click(btnShowServiceApiInstead)
                      .Build().Perform();

                status = "On Truth Table Integration Detail For Combination:Login+Path+XML";
                // Example: baseUrl + pathRoute + "&outputtype=XML&Uname=null&PWD=null"; the path
                // value keeps the encoded form it already has in pathRoute.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}&outputtype=XML&Uname=null&PWD=null", CALL_VIA_GET);
                // POST again expects only the bare route, here pathRoute.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");
                // Serialized samples do not depend on the reference option: they are identical to
                // the Login+Id+XML samples.
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <outputtype>Xml</outputtype>  <Uname>StringValue</Uname>  <PWD>StringValue</PWD></Parameters></pre>");
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\"><Result>StringValue</Result></pre>");

                // UserId+Path+XML: the button is clicked only after the credentials are entered,
                // as in the Id region.
                action.Click(radioUseridPasswordElement)
                      .Click(radioPathElement)
                      .Click(radioOutputXmlElement)
                      .Build().Perform();

                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);

                btnShowServiceApiInstead.Click();

                status = "On Truth Table Integration Detail For Combination:UserId+Path+XML";
                // The credential and output pairs follow pathRoute in the same order as in the Id
                // region.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}&userid=test%40vendor.example&password=admin&outputtype=XML&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");
                // Same serialized input as the UserId+Id+XML block, credentials first.
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <userid>test@vendor.example</userid>  <password>admin</password>  <outputtype>Xml</outputtype>  <Uname>StringValue</Uname>  <PWD>StringValue</PWD></Parameters></pre>");
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\"><Result>StringValue</Result></pre>");

                // Guest+Path+XML.
                action.Click(radioGuestElement)
                      .Click(radioPathElement)
                      .Click(radioOutputXmlElement)
                      .Click(btnShowServiceApiInstead)
                      .Build().Perform();

                status = "On Truth Table Integration Detail For Combination:Guest+Path+XML";
                // Guest=true precedes outputtype, just as it does after idRoute.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}&Guest=true&outputtype=XML&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "guest", "True");
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");
                // The serialized sample again places guest first with lowercase true.
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <guest>true</guest>  <outputtype>Xml</outputtype>  <Uname>StringValue</Uname>  <PWD>StringValue</PWD></Parameters></pre>");
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\"><Result>StringValue</Result></pre>");

                // UserAuth+Path+XML.
                action.Click(radioUserAuthElement)
                      .Click(radioPathElement)
                      .Click(radioOutputXmlElement)
                      .Click(btnShowServiceApiInstead)
                      .Build().Perform();

                status = "On Truth Table Integration Detail For Combination:UserAuth+Path+XML";
                // A new auth id is read from the Path-based GET URL before that URL is compared.
                Wdm.IWebElement pathXmlGetUrlElement = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string pathXmlAuthId = GetAuthIdFromUri(pathXmlGetUrlElement);
                // The encoded auth id goes between pathRoute and outputtype, the same position it
                // has in the Id region.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}&authId={HttpUtility.UrlEncode(pathXmlAuthId)}&outputtype=XML&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "authid", pathXmlAuthId);
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");
                // Page-text checks repeat those of the Id region; the script must return a string
                // for Contains to run.
                string pathXmlAuthIdText = driver.ExecuteScript("return $('div.ApiService_indent div').eq(0).text().trim(':')") as string;
                FrameworkUnitTestAssertion.Assert(pathXmlAuthIdText.Contains(pathXmlAuthId), $"AuthId is not correct.Expected:{pathXmlAuthId} but Actual:{pathXmlAuthIdText}");
                // The first paragraph of the block must mention XML.
                string pathXmlOutputTypeText = driver.ExecuteScript("return $('div.ApiService_indent p').eq(0).text()") as string;
                FrameworkUnitTestAssertion.Assert(pathXmlOutputTypeText.Contains("XML"), $"outputType is not correct.Expected:XML but Actual:{pathXmlOutputTypeText}");

                // Login+Path+Json.
                action.Click(radioLoginPasswordElement)
                      .Click(radioPathElement)
                      .Click(radioOutputJsonElement)
                      .Click(btnShowServiceApiInstead)
                      .Build().Perform();

                status = "On Truth Table Integration Detail For Combination:Login+Path+Json";
                // Only outputtype differs from the Login+Path+XML GET URL.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}&outputtype=JSON&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");
                // JSON samples are identical to the Login+Id+Json block.
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"outputtype\": \"Json\",  \"Uname\": \"StringValue\",  \"PWD\": \"StringValue\"}</pre>");
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\">{  \"Result\": \"StringValue\"}</pre>");

                // UserId+Path+Json: credentials are entered between the radio clicks and the
                // button click.
                action.Click(radioUseridPasswordElement)
                      .Click(radioPathElement)
                      .Click(radioOutputJsonElement)
                      .Build().Perform();

                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);

                btnShowServiceApiInstead.Click();

                status = "On Truth Table Integration Detail For Combination:UserId+Path+Json";
                // Expected query order after pathRoute: userid, password, outputtype, Uname, PWD.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}&userid=test%40vendor.example&password=admin&outputtype=JSON&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");
                // Credentials appear first as string members in the JSON sample.
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"userid\": \"test@vendor.example\",  \"password\": \"admin\",  \"outputtype\": \"Json\",  \"Uname\": \"StringValue\",  \"PWD\": \"StringValue\"}</pre>");
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\">{  \"Result\": \"StringValue\"}</pre>");

                // Guest+Path+Json.
                action.Click(radioGuestElement)
                      .Click(radioPathElement)
                      .Click(radioOutputJsonElement)
                      .Click(btnShowServiceApiInstead)
                      .Build().Perform();

                status = "On Truth Table Integration Detail For Combination:Guest+Path+Json";
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}&Guest=true&outputtype=JSON&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "guest", "True");
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");
                // Guest is again the quoted string "true" in the JSON sample.
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"guest\": \"true\",  \"outputtype\": \"Json\",  \"Uname\": \"StringValue\",  \"PWD\": \"StringValue\"}</pre>");
                AssertRepresentationOfInputsAndExpectedOutput(status, wait, integrationPage, EXPECTED_OUTPUT_TEXT, "<pre style=\"max-height: none; font-family: Courier New;\">{  \"Result\": \"StringValue\"}</pre>");

                // UserAuth+Path+Json.
                action.Click(radioUserAuthElement)
                      .Click(radioPathElement)
                      .Click(radioOutputJsonElement)
                      .Click(btnShowServiceApiInstead)
                      .Build().Perform();

                status = "On Truth Table Integration Detail For Combination:UserAuth+Path+Json";
                // The auth id is read fresh for this combination rather than reused from
                // pathXmlAuthId.
                Wdm.IWebElement pathJsonGetUrlElement = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string pathJsonAuthId = GetAuthIdFromUri(pathJsonGetUrlElement);
                // The id is re-encoded before being placed in the expected GET URL, as in every
                // UserAuth block.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}&authId={HttpUtility.UrlEncode(pathJsonAuthId)}&outputtype=JSON&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "authid", pathJsonAuthId);
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");
                // The first div of the ApiService_indent block must contain the id just read.
                string pathJsonAuthIdText = driver.ExecuteScript("return $('div.ApiService_indent div').eq(0).text().trim(':')") as string;
                FrameworkUnitTestAssertion.Assert(pathJsonAuthIdText.Contains(pathJsonAuthId), $"AuthId is not correct.Expected:{pathJsonAuthId} but Actual:{pathJsonAuthIdText}");
                // The first paragraph of the same block must mention JSON.
                string pathJsonOutputTypeText = driver.ExecuteScript("return $('div.ApiService_indent p').eq(0).text()") as string;
                FrameworkUnitTestAssertion.Assert(pathJsonOutputTypeText.Contains("JSON"), $"outputType is not correct.Expected:JSON but Actual:{pathJsonOutputTypeText}");

                // Login+Path+Raw: only URL and parameter checks follow, as in the Id region's Raw
                // blocks.
                action.Click(radioLoginPasswordElement)
                      .Click(radioPathElement)
                      .Click(radioOutputRawElement)
                      .Click(btnShowServiceApiInstead)
                      .Build().Perform();

                status = "On Truth Table Integration Detail For Combination:Login+Path+Raw";
                // The outputtype value is written Raw in this URL, with the Raw casing.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}&outputtype=Raw&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");

                // UserId+Path+Raw.
                action.Click(radioUseridPasswordElement)
                      .Click(radioPathElement)
                      .Click(radioOutputRawElement)
                      .Build().Perform();

                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);

                btnShowServiceApiInstead.Click();

                status = "On Truth Table Integration Detail For Combination:UserId+Path+Raw";
                // The same encoded credential pairs as the other UserId blocks, now after
                // pathRoute.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}&userid=test%40vendor.example&password=admin&outputtype=Raw&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");

                // Guest+Path+Raw.
                action.Click(radioGuestElement)
                      .Click(radioPathElement)
                      .Click(radioOutputRawElement)
                      .Click(btnShowServiceApiInstead)
                      .Build().Perform();

                status = "On Truth Table Integration Detail For Combination:Guest+Path+Raw";
                // Guest=true, then outputtype=Raw and the two inputs.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}&Guest=true&outputtype=Raw&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                AssertParameter(wait, integrationPage, "guest", "True");
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                AssertParameter(wait, integrationPage, "PWD", "[String]");

                // UserAuth+Path+Raw, the final combination; it ends the test without any jQuery
                // text reads.
                action.Click(radioUserAuthElement)
                      .Click(radioPathElement)
                      .Click(radioOutputRawElement)
                      .Click(btnShowServiceApiInstead)
                      .Build().Perform();

                status = "On Truth Table Integration Detail For Combination:UserAuth+Path+Raw";
                // The auth id for the last combination is read from its own GET URL.
                Wdm.IWebElement pathRawGetUrlElement = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string pathRawAuthId = GetAuthIdFromUri(pathRawGetUrlElement);
                // The expected URL combines pathRoute, the encoded auth id, outputtype=Raw and the
                // two inputs.
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}&authId={HttpUtility.UrlEncode(pathRawAuthId)}&outputtype=Raw&Uname=null&PWD=null", CALL_VIA_GET);
                AssertGetOrPostUrl(status, wait, integrationPage, $"{baseUrl}{pathRoute}", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Raw");
                AssertParameter(wait, integrationPage, "authid", pathRawAuthId);
                AssertParameter(wait, integrationPage, "Uname", "[String]");
                // The last check of the test: the PWD input row must show the [String]
                // placeholder.
                AssertParameter(wait, integrationPage, "PWD", "[String]");
                #endregion
            },
            null, true, null, "admin@vendor.example", TEST_PASSWORD);
        }
    }
}
