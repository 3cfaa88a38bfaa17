/*
 * Checks the API details that the report integration page generates for every Service-mode
 * combination of credential choice (Login, UserId/PW, Guest, current-user AuthId), report
 * reference (Id, Path) and output format (XML, JSON, Excel, Pdf), 32 combinations in all. After
 * login the test opens the integration view of one report and locates each radio button and the
 * show-API button once, then reuses those element handles for every combination. Each combination
 * clicks one option per radio group and then the show button, and passes the expected GET URL,
 * POST URL, parameter values and, for XML and JSON, the serialized input to the class's assertion
 * helpers. UserId/PW combinations type credentials before pressing the show button, and AuthId
 * combinations read the generated id back from the page and build their expectations from it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
    public partial class ViewIntegrationDetailsWebTest
    {
        /// <summary>
        /// All 32 combinations run inside one NUnit test in a fixed order, sharing one browser
        /// session and one set of element handles. failMessage is reassigned before each
        /// combination's URL checks so that a failure names the combination in progress, e.g.
        /// Service-Guest-Path-Excel.
        /// </summary>
        [Test]
        public void IntegrationDetailsForReport()
        {
            // Everything below runs inside the lambda and uses the driver passed to it. The
            // trailing arguments give the account for the session, and TEST_PASSWORD is also the
            // value expected back in the generated password parameter.
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                // This one 60-second WebDriverWait is passed to every lookup and assertion helper
                // below, so they all share the same polling limit rather than each setting its
                // own.
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Every expected URL below starts with this base URL, so the assertions compare
                // against the same host the browser was sent to.
                string baseUrl = Helpers.GetBaseUrl();
                // One Actions builder is reused for every combination. Each chain ends with
                // Build().Perform(), which sends the queued clicks to the browser in the order
                // they were written.
                Actions actions = new Actions(driver);
                Dictionary<string, IWebElement> elementsList = new Dictionary<string, IWebElement>();

                // Opens the integration view of one fixed report by its ReportId with
                // action=viewapi. The same ReportId is written literally into every expected URL
                // of the Id combinations, so pointing the test at another report means changing
                // all of those strings too.
                driver.Navigate().GoToUrl(url: $"{baseUrl}/Primary/H/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&action=viewapi");
                // The wrapper element is the scope for every later lookup, so the CSS selectors
                // below only match controls inside the integration view and not elsewhere on the
                // page.
                IWebElement integrationPage = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("ViewIntegrationWrapper")));
                FrameworkUnitTestAssertion.AssertNotNull(integrationPage, "View Integration Page not found.");

                // Radio options are found by container id plus value attribute. #RunAsDisplay
                // holds the run mode, #RunUrlCredential the credential choice, #ApiReferBy the way
                // the report is referenced and #RestData the output format. Each lookup is
                // followed by a null assertion, so a missing option fails before any combination
                // runs.
                IWebElement serviceRadioBtn = wait.GetElementByCssSelector(integrationPage, "#RunAsDisplay input[type='radio'][value='Service']");
                FrameworkUnitTestAssertion.AssertNotNull(serviceRadioBtn, "Service radio button option not found.");

                // The UI/Form option is only checked for presence. Every combination below clicks
                // the Service option instead.
                IWebElement uiRadioBtn = wait.GetElementByCssSelector(integrationPage, "#RunAsDisplay input[type='radio'][value='UI/Form']");
                FrameworkUnitTestAssertion.AssertNotNull(uiRadioBtn, "UI/Form radio button option not found.");

                // The four credential options in #RunUrlCredential (Login, UserId, Guest, AuthId)
                // are located here and each of them is used in all eight reference-and-format
                // pairs below.
                IWebElement loginRadioBtn = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='Login']");
                FrameworkUnitTestAssertion.AssertNotNull(loginRadioBtn, "Login radio button option not found.");

                IWebElement userIdPwdRadioBtn = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='UserId']");
                FrameworkUnitTestAssertion.AssertNotNull(userIdPwdRadioBtn, "UserId/PW radio button option not found.");

                IWebElement guestRadioBtn = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='Guest']");
                FrameworkUnitTestAssertion.AssertNotNull(guestRadioBtn, "Guest radio button option not found.");

                IWebElement authIdRadioBtn = wait.GetElementByCssSelector(integrationPage, "#RunUrlCredential input[type='radio'][value='AuthId']");
                FrameworkUnitTestAssertion.AssertNotNull(authIdRadioBtn, "Current User Authentication radio button option not found.");

                // The Id and Path options decide whether the expected URLs carry ReportId or
                // ReportPath. The first 16 combinations use Id and the last 16 use Path.
                IWebElement idRadioBtn = wait.GetElementByCssSelector(integrationPage, "#ApiReferBy input[type='radio'][value='Id']");
                FrameworkUnitTestAssertion.AssertNotNull(idRadioBtn, "Id radio button option not found.");

                IWebElement pathRadioBtn = wait.GetElementByCssSelector(integrationPage, "#ApiReferBy input[type='radio'][value='Path']");
                FrameworkUnitTestAssertion.AssertNotNull(pathRadioBtn, "Path radio button option not found.");

                // The four output formats are matched by their value attributes, and those values
                // (XML, JSON, Excel, Pdf) are the same strings expected in the outputtype query
                // parameter of the GET URLs below.
                IWebElement xmlRadioBtn = wait.GetElementByCssSelector(integrationPage, "#RestData input[type='radio'][value='XML']");
                FrameworkUnitTestAssertion.AssertNotNull(xmlRadioBtn, "XML radio button option not found.");

                IWebElement jsonRadioBtn = wait.GetElementByCssSelector(integrationPage, "#RestData input[type='radio'][value='JSON']");
                FrameworkUnitTestAssertion.AssertNotNull(jsonRadioBtn, "JSON radio button option not found.");

                IWebElement excelRadioBtn = wait.GetElementByCssSelector(integrationPage, "#RestData input[type='radio'][value='Excel']");
                FrameworkUnitTestAssertion.AssertNotNull(excelRadioBtn, "Excel radio button option not found.");

                IWebElement pdfRadioBtn = wait.GetElementByCssSelector(integrationPage, "#RestData input[type='radio'][value='Pdf']");
                FrameworkUnitTestAssertion.AssertNotNull(pdfRadioBtn, "Pdf radio button option not found.");

                // The show button is located by id inside the wrapper. In every combination it is
                // clicked after the radio selections, so the details it shows reflect the options
                // just chosen.
                IWebElement showServiceApi = wait.UntilWithoutTimeout(d => integrationPage.FindElement(By.Id("showServiceApi")));
                FrameworkUnitTestAssertion.AssertNotNull(showServiceApi, "Show Service Api button not found.");

                #region Id combinations
                #region XML
                //service - login - id - xml
                userIdPwdRadioBtn.Click();
                // The UserId/PW option is clicked just before this lookup, so the user id and
                // password inputs inside #RunUrl_UserId_Pwd_section are located while that option
                // is selected. Both inputs are checked here, once, before any combination runs.
                IWebElement userIdInput = wait.GetElementByCssSelector(integrationPage, "#RunUrl_UserId_Pwd_section #RunUrl_Login_UserId");
                FrameworkUnitTestAssertion.AssertNotNull(userIdInput, "UserId input not found.");
                IWebElement pwdInput = wait.GetElementByCssSelector(integrationPage, "#RunUrl_UserId_Pwd_section #RunUrl_Login_Pwd");
                FrameworkUnitTestAssertion.AssertNotNull(pwdInput, "UserId/PW radio button not found.");
                // Each combination clicks one option in every group, including Service each time.
                // Because clicking a radio option deselects the others in its group, this fixes
                // the whole selection no matter what the previous combination left selected. The
                // Login case needs no typed input, so the show button is part of the same chain.
                actions
                    .Click(serviceRadioBtn)
                    .Click(loginRadioBtn)
                    .Click(idRadioBtn)
                    .Click(xmlRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                // The combination name in this message is the only thing that tells the sixteen Id
                // cases apart when an assertion fails.
                string failMessage = "On Report Integration for combination:Service-Login-Id-XML";
                // For Login the GET URL adds only the format after Action=api. The format is
                // upper-case XML here, taken from the radio value.
                AssertGetOrPostUrl(failMessage, wait, integrationPage, $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api&outputtype=XML", CALL_VIA_GET);
                // The POST URL stops at Action=api for every combination. The format and any
                // credentials do not appear in it and are checked separately through the parameter
                // assertions that follow.
                AssertGetOrPostUrl(failMessage, wait, integrationPage, $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api", CALL_VIA_POST);
                // Parameter names are checked in lower case (outputtype), and the value is the
                // same upper-case XML as in the GET URL.
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                // The serialized input is compared as the exact HTML of the pre element, including
                // its inline style. The format appears as Xml in mixed case, unlike XML in the
                // URL, and elements are separated by two spaces with no line breaks, so any change
                // in casing, spacing or element order fails this check.
                AssertRepresentationOfInputsAndExpectedOutput(failMessage, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE, "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <outputtype>Xml</outputtype></Parameters></pre>");

                //service - UserId - id - xml
                actions
                    .Click(serviceRadioBtn)
                    .Click(userIdPwdRadioBtn)
                    .Click(idRadioBtn)
                    .Click(xmlRadioBtn)
                    .Build().Perform();
                // With UserId/PW selected, the chain deliberately leaves out the show button. The
                // credentials are typed first and the button is clicked afterwards, so the
                // generated details include the typed values. Clicking show inside the chain would
                // produce them before the inputs were filled.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceApi.Click();
                failMessage = "On Report Integration for combination:Service-UserId-Id-XML";
                // The GET URL puts userid and password between Action=api and outputtype. The '@'
                // in the user id appears percent-encoded as %40, while the parameter and
                // serialized checks use TEST_USER_ID as it stands, so this literal must be kept in
                // step with that constant by hand.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api&userid=test%40company.example&password=admin&outputtype=XML",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                // The user id is compared unencoded here, in contrast to the %40 form in the GET
                // URL just checked.
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                // The password parameter must equal TEST_PASSWORD, the same value used for the
                // login of the whole session.
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                // The serialized XML lists userid, password and outputtype in that order, with the
                // user id unencoded. A change in the order the page emits them would fail this
                // comparison even if every value were right.
                AssertRepresentationOfInputsAndExpectedOutput(failMessage, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE,
                    "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <userid>test@company.example</userid>  <password>admin</password>  <outputtype>Xml</outputtype></Parameters></pre>");

                //service - guest - id - xml
                actions
                    .Click(serviceRadioBtn)
                    .Click(guestRadioBtn)
                    .Click(idRadioBtn)
                    .Click(xmlRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                // Guest needs no typed input, so the show button is again part of the click chain.
                failMessage = "On Report Integration for combination:Service-Guest-Id-XML";
                // The guest flag appears in the GET URL as Guest=true, with a capital G, before
                // outputtype.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api&Guest=true&outputtype=XML",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                // The same guest flag is expected as True with a capital T in the parameter check,
                // as true in the URL, and as true in the serialized XML below. Those are three
                // spellings of one flag, and each one is compared exactly.
                AssertParameter(wait, integrationPage, "guest", "True");
                // The serialized XML places guest before outputtype, mirroring the order of the
                // query string.
                AssertRepresentationOfInputsAndExpectedOutput(failMessage, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE,
                    "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <guest>true</guest>  <outputtype>Xml</outputtype></Parameters></pre>");

                //service - currentUser - id - xml
                actions
                    .Click(serviceRadioBtn)
                    .Click(authIdRadioBtn)
                    .Click(idRadioBtn)
                    .Click(xmlRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                // Unlike the other credential choices, the current-user authentication id is
                // produced by the page, so the test cannot hard-code it in the expected URL.
                failMessage = "On Report Integration for combination:Service-AuthId-Id-XML";
                // The id is read back from the displayed GET URL element itself. The expected URL
                // and parameter values are then built around that id, so this case checks the
                // URL's structure and its other parameters, not the id's own value.
                IWebElement urlElOfGetOrPostEl = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string authIdString = GetAuthIdFromUri(urlElOfGetOrPostEl);
                // The extracted id is re-encoded with HttpUtility.UrlEncode, which writes reserved
                // characters in lower-case hex. For example, an id ending in '==' is expected as
                // '%3d%3d', so the check passes only when the page encodes the id the same way.
                // The key is authId in camel case.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api&authId={HttpUtility.UrlEncode(authIdString)}&outputtype=XML",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                // The parameter is checked under the lower-case key authid, while the GET URL uses
                // authId.
                AssertParameter(wait, integrationPage, "authid", authIdString);
                // A jQuery script on the page returns the text of the first div inside
                // div.ApiService_indent. The 'as string' cast yields null if the script returns
                // anything other than a string.
                string authIdUrl = driver.ExecuteScript("return $('div.ApiService_indent div').eq(0).text().trim(':')") as string;
                // Contains is used rather than equality, so labels or punctuation around the id in
                // that element do not fail the check.
                FrameworkUnitTestAssertion.Assert(authIdUrl.Contains(authIdString), $"AuthId is not correct.Expected:{authIdString} but Actual:{authIdUrl}");
                // The first p element in the same container must mention the format in upper case.
                // This and the check above replace the serialized-input comparison that the other
                // XML cases make.
                string authOutputType = driver.ExecuteScript($"return $('div.ApiService_indent p').eq(0).text()") as string;
                FrameworkUnitTestAssertion.Assert(authOutputType.Contains("XML"), $"outputType is not correct.Expected:XML but Actual:{authOutputType}");
                #endregion

                #region JSON
                // service - login - id - json
                actions
                    .Click(serviceRadioBtn)
                    .Click(loginRadioBtn)
                    .Click(idRadioBtn)
                    .Click(jsonRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                // The JSON block repeats the four credential cases with the same steps as the XML
                // block, changing only the format click and the expected format strings.
                failMessage = "On Report Integration for combination:Service-Login-Id-Json";
                // In the GET URL and in the parameter check the format is upper-case JSON.
                AssertGetOrPostUrl(failMessage, wait, integrationPage, $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api&outputtype=JSON", CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage, $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                // In the serialized JSON the format is Json in mixed case, with two spaces after
                // the opening brace and no line breaks.
                AssertRepresentationOfInputsAndExpectedOutput(failMessage, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE,
                    "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"outputtype\": \"Json\"}</pre>");

                //service - UserId - id - json
                actions
                    .Click(serviceRadioBtn)
                    .Click(userIdPwdRadioBtn)
                    .Click(idRadioBtn)
                    .Click(jsonRadioBtn)
                    .Build().Perform();
                // As with XML, the credentials are typed between the selection chain and the show
                // click so that they appear in the generated output.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceApi.Click();
                failMessage = "On Report Integration for combination:Service-UserId-Id-Json";
                // The expected query string has the same order as in the XML case, userid,
                // password and then outputtype, with '@' again encoded as %40.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api&userid=test%40company.example&password=admin&outputtype=JSON",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                // In the serialized JSON every value is a quoted string and the properties follow
                // the userid, password, outputtype order, separated by a comma and two spaces.
                AssertRepresentationOfInputsAndExpectedOutput(failMessage, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE,
                    "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"userid\": \"test@company.example\",  \"password\": \"admin\",  \"outputtype\": \"Json\"}</pre>");

                //service - guest - id - json
                actions
                    .Click(serviceRadioBtn)
                    .Click(guestRadioBtn)
                    .Click(idRadioBtn)
                    .Click(jsonRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                failMessage = "On Report Integration for combination:Service-Guest-Id-Json";
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api&Guest=true&outputtype=JSON",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                // The guest parameter check still expects True with a capital T, the same as in
                // the XML case.
                AssertParameter(wait, integrationPage, "guest", "True");
                // In the serialized JSON the guest flag is the quoted string "true", not a JSON
                // boolean, and it comes before outputtype.
                AssertRepresentationOfInputsAndExpectedOutput(failMessage, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE,
                    "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"guest\": \"true\",  \"outputtype\": \"Json\"}</pre>");

                //service - currentUser - id - json
                actions
                    .Click(serviceRadioBtn)
                    .Click(authIdRadioBtn)
                    .Click(idRadioBtn)
                    .Click(jsonRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                failMessage = "On Report Integration for combination:Service-AuthId-Id-Json";
                // The authentication id is read again rather than reused from the XML case, so the
                // expectations follow whatever id the page shows after this show click.
                urlElOfGetOrPostEl = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string authIdStr = GetAuthIdFromUri(urlElOfGetOrPostEl);
                // The expected GET URL has the same shape as in the XML AuthId case: the encoded
                // id under authId, followed by outputtype=JSON.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api&authId={HttpUtility.UrlEncode(authIdStr)}&outputtype=JSON",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "authid", authIdStr);
                // The same page script as in the XML case reads the first div under
                // div.ApiService_indent, and the check again accepts any text that contains the
                // id.
                authIdUrl = driver.ExecuteScript("return $('div.ApiService_indent div').eq(0).text().trim(':')") as string;
                FrameworkUnitTestAssertion.Assert(authIdUrl.Contains(authIdStr), $"AuthId is not correct.Expected:{authIdStr} but Actual:{authIdUrl}");
                // The first p element must contain the upper-case JSON, even though the failure
                // message spells the expected value as Json.
                authOutputType = driver.ExecuteScript($"return $('div.ApiService_indent p').eq(0).text()") as string;
                FrameworkUnitTestAssertion.Assert(authOutputType.Contains("JSON"), $"outputType is not correct.Expected:'Json' but Actual:{authOutputType}");
                #endregion

                #region Excel
                // service - login - id - excel
                actions
                    .Click(serviceRadioBtn)
                    .Click(loginRadioBtn)
                    .Click(idRadioBtn)
                    .Click(excelRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                // The Excel cases check only the GET and POST URLs and the parameters. No
                // serialized-input representation is compared for this format.
                failMessage = "On Report Integration for combination:Service-Login-Id-Excel";
                // The format is written as Excel, the exact radio value, in both the GET URL and
                // the parameter check.
                AssertGetOrPostUrl(failMessage, wait, integrationPage, $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api&outputtype=Excel", CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage, $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Excel");

                //service - UserId - id - excel
                actions
                    .Click(serviceRadioBtn)
                    .Click(userIdPwdRadioBtn)
                    .Click(idRadioBtn)
                    .Click(excelRadioBtn)
                    .Build().Perform();
                // The credentials are typed after the chain and before the show click, the same
                // order as in the XML and JSON blocks.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceApi.Click();
                failMessage = "On Report Integration for combination:Service-UserId-Id-Excel";
                // The query string keeps the userid, password, outputtype order, now ending with
                // outputtype=Excel.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api&userid=test%40company.example&password=admin&outputtype=Excel",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Excel");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);

                //service - guest - id - excel
                actions
                    .Click(serviceRadioBtn)
                    .Click(guestRadioBtn)
                    .Click(idRadioBtn)
                    .Click(excelRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                failMessage = "On Report Integration for combination:Service-Guest-Id-Excel";
                // The guest flag keeps the Guest=true form in the URL, with the format Excel after
                // it.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api&Guest=true&outputtype=Excel",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Excel");
                // The parameter check expects True with a capital T, as in the other formats.
                AssertParameter(wait, integrationPage, "guest", "True");

                //service - currentUser - id - excel
                actions
                    .Click(serviceRadioBtn)
                    .Click(authIdRadioBtn)
                    .Click(idRadioBtn)
                    .Click(excelRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                failMessage = "On Report Integration for combination:Service-AuthId-Id-Excel";
                // The id is read afresh from the GET URL element for the Excel case, and its own
                // variable keeps it apart from the ids of earlier cases.
                urlElOfGetOrPostEl = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string authIdStr1 = GetAuthIdFromUri(urlElOfGetOrPostEl);
                // The expected GET URL again encodes the extracted id with HttpUtility.UrlEncode
                // before outputtype=Excel.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api&authId={HttpUtility.UrlEncode(authIdStr1)}&outputtype=Excel",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Excel");
                // For Excel the AuthId case stops after the parameter checks. The page-script
                // checks of the div and p text are made only for XML and JSON.
                AssertParameter(wait, integrationPage, "authid", authIdStr1);
                #endregion

                #region Pdf
                // service - login - id - pdf
                actions
                    .Click(serviceRadioBtn)
                    .Click(loginRadioBtn)
                    .Click(idRadioBtn)
                    .Click(pdfRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                // The Pdf block matches the Excel block step for step, using Pdf as the format in
                // both the URL and the parameter check.
                failMessage = "On Report Integration for combination:Service-Login-Id-Pdf";
                AssertGetOrPostUrl(failMessage, wait, integrationPage, $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api&outputtype=Pdf", CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage, $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Pdf");

                //service - UserId - id - pdf
                actions
                    .Click(serviceRadioBtn)
                    .Click(userIdPwdRadioBtn)
                    .Click(idRadioBtn)
                    .Click(pdfRadioBtn)
                    .Build().Perform();
                // The credentials are again entered before the separate show click.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceApi.Click();
                failMessage = "On Report Integration for combination:Service-UserId-Id-Pdf";
                // The expected query string ends with outputtype=Pdf after userid and password.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api&userid=test%40company.example&password=admin&outputtype=Pdf",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Pdf");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);

                //service - guest - id - pdf
                actions
                    .Click(serviceRadioBtn)
                    .Click(guestRadioBtn)
                    .Click(idRadioBtn)
                    .Click(pdfRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                failMessage = "On Report Integration for combination:Service-Guest-Id-Pdf";
                // The guest GET URL is the same as in the Excel case except for outputtype=Pdf.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api&Guest=true&outputtype=Pdf",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Pdf");
                AssertParameter(wait, integrationPage, "guest", "True");

                //service - currentUser - id - pdf
                actions
                    .Click(serviceRadioBtn)
                    .Click(authIdRadioBtn)
                    .Click(idRadioBtn)
                    .Click(pdfRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                failMessage = "On Report Integration for combination:Service-AuthId-Id-Pdf";
                // A new id is read for the Pdf case before the expected URL is built.
                urlElOfGetOrPostEl = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string authIdStr2 = GetAuthIdFromUri(urlElOfGetOrPostEl);
                // The expected URL again encodes the id with HttpUtility.UrlEncode, with
                // outputtype=Pdf as the last parameter.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api&authId={HttpUtility.UrlEncode(authIdStr2)}&outputtype=Pdf",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportId=3583bd4f-2abd-4d70-bf97-e99cc858ddba&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Pdf");
                // Like Excel, the Pdf AuthId case ends with the URL and parameter checks.
                AssertParameter(wait, integrationPage, "authid", authIdStr2);
                #endregion
                #endregion

                #region Path combinations
                #region XML
                //service - login - path - xml
                actions
                    .Click(serviceRadioBtn)
                    .Click(loginRadioBtn)
                    .Click(pathRadioBtn)
                    .Click(xmlRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                // The Path combinations repeat all sixteen Id cases with the Path option clicked
                // instead of Id. The failure messages say Path in place of Id so that the two
                // halves can be told apart.
                failMessage = "On Report Integration for combination:Service-Login-Path-XML";
                // ReportPath replaces ReportId in the expected URLs, with the report path
                // form-encoded: spaces become '+' and slashes '%2f' in lower-case hex. Renaming
                // the test report or any folder on its path would change every expected URL in
                // this half.
                AssertGetOrPostUrl(failMessage, wait, integrationPage, $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api&outputtype=XML", CALL_VIA_GET);
                // The POST URL likewise carries the encoded path and stops at Action=api.
                AssertGetOrPostUrl(failMessage, wait, integrationPage, $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                // The serialized XML is identical to the Id Login case, because the report
                // reference appears only in the URLs, not in the input parameters.
                AssertRepresentationOfInputsAndExpectedOutput(failMessage, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE,
                    "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <outputtype>Xml</outputtype></Parameters></pre>");

                //service - UserId - path - xml
                actions
                        .Click(serviceRadioBtn)
                        .Click(userIdPwdRadioBtn)
                        .Click(pathRadioBtn)
                        .Click(xmlRadioBtn)
                        .Build().Perform();
                // The UserId/PW sequence keeps the same order here: select the options, type the
                // credentials, then click show.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceApi.Click();
                failMessage = "On Report Integration for combination:Service-UserId-Path-XML";
                // The expected GET URL adds userid and password after the encoded path, with '@'
                // again written as %40.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                        $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api&userid=test%40company.example&password=admin&outputtype=XML",
                        CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                        $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api",
                        CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                // The serialized XML is the same as in the Id UserId case: userid, password,
                // outputtype.
                AssertRepresentationOfInputsAndExpectedOutput(failMessage, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE,
                        "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <userid>test@company.example</userid>  <password>admin</password>  <outputtype>Xml</outputtype></Parameters></pre>");

                //service - guest - path - xml
                actions
                        .Click(serviceRadioBtn)
                        .Click(guestRadioBtn)
                        .Click(pathRadioBtn)
                        .Click(xmlRadioBtn)
                        .Click(showServiceApi)
                        .Build().Perform();
                failMessage = "On Report Integration for combination:Service-Guest-Path-XML";
                // The guest flag follows the encoded path as Guest=true.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                        $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api&Guest=true&outputtype=XML",
                        CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                        $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api",
                        CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                AssertParameter(wait, integrationPage, "guest", "True");
                // The serialized XML for guest matches the Id guest case exactly.
                AssertRepresentationOfInputsAndExpectedOutput(failMessage, wait, integrationPage, XML_INPUT_REPRESENTATION_TITLE,
                        "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\"><Parameters>  <guest>true</guest>  <outputtype>Xml</outputtype></Parameters></pre>");

                //service - currentUser - path - xml
                actions
                        .Click(serviceRadioBtn)
                        .Click(authIdRadioBtn)
                        .Click(pathRadioBtn)
                        .Click(xmlRadioBtn)
                        .Click(showServiceApi)
                        .Build().Perform();
                failMessage = "On Report Integration for combination:Service-AuthId-Path-XML";
                // The id is again taken from the displayed GET URL before any expectation is
                // built, since it is produced by the page.
                urlElOfGetOrPostEl = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string authIdString1 = GetAuthIdFromUri(urlElOfGetOrPostEl);
                // The expected URL combines the encoded path with the authId value re-encoded by
                // HttpUtility.UrlEncode, followed by outputtype=XML.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                        $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api&authId={HttpUtility.UrlEncode(authIdString1)}&outputtype=XML",
                        CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                        $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api",
                        CALL_VIA_POST);
                string authidEscapedXml = $@"<span class=""cl""></span><Parameters><span class=""pad""><outputtype>Xml</outputtype></span><span class=""pad""><authid>{authIdString1}</authid></span><span class=""cl""></span><span class=""cl""></span></Parameters>";
                // The format parameter is checked as upper-case XML, matching the URL.
                AssertParameter(wait, integrationPage, "outputtype", "XML");
                // The authid parameter must equal the id extracted from the URL, under the
                // lower-case key.
                AssertParameter(wait, integrationPage, "authid", authIdString1);
                // The id must also appear in the text of the first div under
                // div.ApiService_indent, read through the page's jQuery.
                authIdUrl = driver.ExecuteScript("return $('div.ApiService_indent div').eq(0).text().trim(':')") as string;
                FrameworkUnitTestAssertion.Assert(authIdUrl.Contains(authIdString1), $"AuthId is not correct.Expected:{authIdString1} but Actual:{authIdUrl}");
                // The first p element in that container must contain the upper-case XML.
                authOutputType = driver.ExecuteScript($"return $('div.ApiService_indent p').eq(0).text()") as string;
                FrameworkUnitTestAssertion.Assert(authOutputType.Contains("XML"), $"outputType is not correct.Expected:'XML' but Actual:{authOutputType}");
                #endregion

                #region JSON
                // service - login - path - json
                actions
                    .Click(serviceRadioBtn)
                    .Click(loginRadioBtn)
                    .Click(pathRadioBtn)
                    .Click(jsonRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                failMessage = "On Report Integration for combination:Service-Login-Path-Json";
                // The Path Login JSON URLs differ from the Path Login XML ones only in
                // outputtype=JSON.
                AssertGetOrPostUrl(failMessage, wait, integrationPage, $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api&outputtype=JSON", CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage, $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                // The serialized JSON matches the Id Login JSON case, with Json in mixed case.
                AssertRepresentationOfInputsAndExpectedOutput(failMessage, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE,
                    "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"outputtype\": \"Json\"}</pre>");

                //service - UserId - path - json
                actions
                    .Click(serviceRadioBtn)
                    .Click(userIdPwdRadioBtn)
                    .Click(pathRadioBtn)
                    .Click(jsonRadioBtn)
                    .Build().Perform();
                // As before, the credentials are typed after the selection chain and before the
                // show click.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceApi.Click();
                failMessage = "On Report Integration for combination:Service-UserId-Path-Json";
                // The query string has the encoded path, then userid, password and
                // outputtype=JSON.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api&userid=test%40company.example&password=admin&outputtype=JSON",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);
                // The serialized JSON has the same three quoted properties in the same order as in
                // the Id UserId JSON case.
                AssertRepresentationOfInputsAndExpectedOutput(failMessage, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE,
                    "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"userid\": \"test@company.example\",  \"password\": \"admin\",  \"outputtype\": \"Json\"}</pre>");

                //service - guest - path - json
                actions
                    .Click(serviceRadioBtn)
                    .Click(guestRadioBtn)
                    .Click(pathRadioBtn)
                    .Click(jsonRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                failMessage = "On Report Integration for combination:Service-Guest-Path-Json";
                // The guest URL keeps Guest=true, with a capital G, ahead of outputtype=JSON.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api&Guest=true&outputtype=JSON",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "guest", "True");
                // The guest flag is again the quoted string "true" in the serialized JSON.
                AssertRepresentationOfInputsAndExpectedOutput(failMessage, wait, integrationPage, JSON_INPUT_REPRESENTATION_TITLE,
                    "<pre id=\"serializedData\" style=\"max-height: none; font-family: Courier New;\">{  \"guest\": \"true\",  \"outputtype\": \"Json\"}</pre>");

                //service - currentUser - path - json
                actions
                    .Click(serviceRadioBtn)
                    .Click(authIdRadioBtn)
                    .Click(pathRadioBtn)
                    .Click(jsonRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                failMessage = "On Report Integration for combination:Service-AuthId-Path-Json";
                // The id is read from the GET URL element again, because each show click can
                // render a new one.
                urlElOfGetOrPostEl = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string authIdString2 = GetAuthIdFromUri(urlElOfGetOrPostEl);
                // The expected URL puts the encoded id under authId, between Action=api and
                // outputtype=JSON.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api&authId={HttpUtility.UrlEncode(authIdString2)}&outputtype=JSON",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api",
                    CALL_VIA_POST);
                string authIdEscapedXml = "{" + $@"<span class=""cl""></span><span class=""pad"">""outputtype"":""Json"",</span><span class=""pad"">""authid"":""{authIdString2}"",</span><span class=""cl""></span>" + "}";
                // The parameter checks use the upper-case JSON and the lower-case authid key.
                AssertParameter(wait, integrationPage, "outputtype", "JSON");
                AssertParameter(wait, integrationPage, "authid", authIdString2);
                // The text of the first div must contain the id, checked through the same page
                // script as in the other AuthId XML and JSON cases.
                authIdUrl = driver.ExecuteScript("return $('div.ApiService_indent div').eq(0).text().trim(':')") as string;
                FrameworkUnitTestAssertion.Assert(authIdUrl.Contains(authIdString2), $"AuthId is not correct.Expected:{authIdString2} but Actual:{authIdUrl}");
                // The first p element must contain the upper-case JSON.
                authOutputType = driver.ExecuteScript($"return $('div.ApiService_indent p').eq(0).text()") as string;
                FrameworkUnitTestAssertion.Assert(authOutputType.Contains("JSON"), $"outputType is not correct.Expected:'Json' but Actual:{authOutputType}");
                #endregion

                #region Excel
                // service - login - path - Excel
                actions
                    .Click(serviceRadioBtn)
                    .Click(loginRadioBtn)
                    .Click(pathRadioBtn)
                    .Click(excelRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                // The Path Excel block checks the URLs and parameters only, as the Id Excel block
                // does.
                failMessage = "On Report Integration for combination:Service-Login-Path-Excel";
                // The expected URLs combine the encoded path with outputtype=Excel.
                AssertGetOrPostUrl(failMessage, wait, integrationPage, $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api&outputtype=Excel", CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage, $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Excel");

                //service - UserId - path - Excel
                actions
                    .Click(serviceRadioBtn)
                    .Click(userIdPwdRadioBtn)
                    .Click(pathRadioBtn)
                    .Click(excelRadioBtn)
                    .Build().Perform();
                // The credentials are entered before the show click so that they are included in
                // the generated URLs.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceApi.Click();
                failMessage = "On Report Integration for combination:Service-UserId-Path-Excel";
                // The expected query string is the encoded path, userid, password and then
                // outputtype=Excel.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api&userid=test%40company.example&password=admin&outputtype=Excel",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Excel");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);

                //service - guest - path - Excel
                actions
                    .Click(serviceRadioBtn)
                    .Click(guestRadioBtn)
                    .Click(pathRadioBtn)
                    .Click(excelRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                failMessage = "On Report Integration for combination:Service-Guest-Path-Excel";
                // The guest URL has Guest=true after the encoded path and before outputtype=Excel.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api&Guest=true&outputtype=Excel",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Excel");
                // The guest parameter expects True with a capital T.
                AssertParameter(wait, integrationPage, "guest", "True");

                //service - currentUser - path - Excel
                actions
                    .Click(serviceRadioBtn)
                    .Click(authIdRadioBtn)
                    .Click(pathRadioBtn)
                    .Click(excelRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                failMessage = "On Report Integration for combination:Service-AuthId-Path-Excel";
                // A fresh id is read for the Path Excel case.
                urlElOfGetOrPostEl = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string authIdString3 = GetAuthIdFromUri(urlElOfGetOrPostEl);
                // The expected URL encodes the id with HttpUtility.UrlEncode and follows it with
                // outputtype=Excel.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api&authId={HttpUtility.UrlEncode(authIdString3)}&outputtype=Excel",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Excel");
                // The authid parameter must equal the id read back from the URL.
                AssertParameter(wait, integrationPage, "authid", authIdString3);
                #endregion

                #region Pdf
                // service - login - path - Pdf
                actions
                    .Click(serviceRadioBtn)
                    .Click(loginRadioBtn)
                    .Click(pathRadioBtn)
                    .Click(pdfRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                // The Path Pdf block closes the matrix with the same four credential cases again,
                // using Pdf as the format.
                failMessage = "On Report Integration for combination:Service-Login-Path-Pdf";
                // The expected URLs combine the encoded path with outputtype=Pdf.
                AssertGetOrPostUrl(failMessage, wait, integrationPage, $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api&outputtype=Pdf", CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage, $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api", CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Pdf");

                //service - UserId - path - Pdf
                actions
                    .Click(serviceRadioBtn)
                    .Click(userIdPwdRadioBtn)
                    .Click(pathRadioBtn)
                    .Click(pdfRadioBtn)
                    .Build().Perform();
                // The credentials are entered between the selection chain and the show click, as
                // in every UserId/PW case.
                EnterUserIdPasswordCredentials(wait, integrationPage, TEST_USER_ID, TEST_PASSWORD);
                showServiceApi.Click();
                failMessage = "On Report Integration for combination:Service-UserId-Path-Pdf";
                // The expected query string ends with outputtype=Pdf after userid and password.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api&userid=test%40company.example&password=admin&outputtype=Pdf",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Pdf");
                AssertParameter(wait, integrationPage, "userid", TEST_USER_ID);
                AssertParameter(wait, integrationPage, "password", TEST_PASSWORD);

                //service - guest - path - Pdf
                actions
                    .Click(serviceRadioBtn)
                    .Click(guestRadioBtn)
                    .Click(pathRadioBtn)
                    .Click(pdfRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                failMessage = "On Report Integration for combination:Service-Guest-Path-Pdf";
                // The guest URL keeps Guest=true ahead of outputtype=Pdf.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api&Guest=true&outputtype=Pdf",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Pdf");
                // The guest parameter is checked as True with a capital T.
                AssertParameter(wait, integrationPage, "guest", "True");

                //service - currentUser - path - Pdf
                actions
                    .Click(serviceRadioBtn)
                    .Click(authIdRadioBtn)
                    .Click(pathRadioBtn)
                    .Click(pdfRadioBtn)
                    .Click(showServiceApi)
                    .Build().Perform();
                failMessage = "On Report Integration for combination:Service-AuthId-Path-Pdf";
                // The last AuthId case also reads its id from the displayed GET URL before
                // building expectations.
                urlElOfGetOrPostEl = GetPostOrGetUrlElement(wait, integrationPage, CALL_VIA_GET);
                string authIdString4 = GetAuthIdFromUri(urlElOfGetOrPostEl);
                // The expected URL combines the encoded path, the re-encoded id under authId and
                // outputtype=Pdf.
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api&authId={HttpUtility.UrlEncode(authIdString4)}&outputtype=Pdf",
                    CALL_VIA_GET);
                AssertGetOrPostUrl(failMessage, wait, integrationPage,
                    $"{baseUrl}/Primary/?ReportPath=Unit+Tests%2fReports+Testing%2fAccount+Report+For+View+Integration+Web+Test&Action=api",
                    CALL_VIA_POST);
                AssertParameter(wait, integrationPage, "outputtype", "Pdf");
                // The final check compares the authid parameter with the extracted id. This is the
                // last assertion of the 32-combination sequence.
                AssertParameter(wait, integrationPage, "authid", authIdString4);
                #endregion
                #endregion
            }, null, true, null, "admin@company.example", TEST_PASSWORD);
        }
    }
}
