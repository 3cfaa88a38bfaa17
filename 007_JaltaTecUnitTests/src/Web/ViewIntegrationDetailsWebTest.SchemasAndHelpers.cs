/*
 * Selenium web tests that open the integration details page for a flow, rule or truth table and
 * check the API options, generated URLs and schemas it shows. Each test logs in through
 * WebTestRunner.LoginUserAndRunTest, whose lambda receives the driver, builds a 60-second
 * WebDriverWait and drives the page. ValidateSchema first calls
 * AssertServiceOptionsAndClickServiceAPI to set the radio options and press the service API
 * button. It then reads the serialized data and wrapped schema text, which ValidateXSDWithXML
 * compiles and validates against each other. The other helpers use jQuery run in the browser to
 * find URL, parameter and representation blocks under a parent element, pull an authId out of URL
 * or body text, and compare a newly generated UI code URL with the one kept in generatedUiCodeUrl.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;
using System.Threading;

namespace JaltaTec.UnitTests.Web
{
    public partial class ViewIntegrationDetailsWebTest
    {
        /// <summary>
        /// Last generated UI code URL that AssertUiCodeGeneratedUrl accepted. A later call treats
        /// the page as refreshed only when the displayed text differs from this value. It must be
        /// non-null before that method runs, because the comparison calls Equals on it.
        /// </summary>
        private string generatedUiCodeUrl;

        /// <summary>
        /// Walks the designer's hover menus down to View Integration Details for a flow, generates
        /// a UI/Form URL, and checks that the input value carried in the URL is prefilled on the
        /// opened form.
        /// </summary>
        [TestAttribute]
        public void DoesURLContainFlowUIParameterString()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                // The commands are chained and only run at Execute, so the folder is expanded
                // before its child is clicked.
                folderTreeCommandHandler.Expand("Unit Tests").Click("Flow Testing").Execute();
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "FlowFromInputAction");

                // The doubled braces are string.Format escapes for the braces of the JavaScript
                // function, so only {0} is replaced by the menu label. For example, "Run
                // [Advanced]" yields a filter comparing each span's trimmed HTML to 'Run
                // [Advanced]' and fires mouseover on the matches.
                string mouseOverAdvanceMenuTempCode = "$('ul.menu-holder-base').find('li').find('span').filter(function(){{return $.trim($(this).html())=='{0}'}}).mouseover()";
                string mouseOverIntegrationMenuTempCode = "$('.temparory_sub_menu_container').find('li').find('span').filter(function(){{return $.trim($(this).html())=='{0}'}}).mouseover()";

                #region Mouse Over On Advance Menu
                // The element lookup waits for the entry and confirms it exists before the hover
                // script runs. The hover is what opens the submenu that holds Integration.
                IWebElement runAdvanceActionSpan = WebElementHelper.GetElementFilterByContent(waitableDriver,
                                                          "ul.menu-holder-base li span",
                                                          "Run [Advanced]");
                FrameworkUnitTestAssertion.AssertNotNull(runAdvanceActionSpan, "Fail : 'Run [Advanced]' action not found");
                driver.ExecuteScript(string.Format(mouseOverAdvanceMenuTempCode, "Run [Advanced]"));
                #endregion

                #region Mouse Over on Integration
                // This submenu only exists after the mouseover above, so the order of the two
                // regions matters.
                IWebElement integrationActionSpan = WebElementHelper.GetElementFilterByContent(waitableDriver,
                                                          ".temparory_sub_menu_container li span",
                                                          "Integration");
                FrameworkUnitTestAssertion.AssertNotNull(integrationActionSpan, "Fail : 'Integration' action not found");
                driver.ExecuteScript(string.Format(mouseOverIntegrationMenuTempCode, "Integration"));
                #endregion

                #region Mouse Over On Flow Actions From Integration
                // Third menu level, opened by hovering Integration. Its entry is clicked below
                // rather than hovered.
                IWebElement flowFolderActionsSpan = WebElementHelper.GetElementFilterByContent(waitableDriver,
                                                          ".temparory_sub_category_menu_container li span",
                                                          "View Integration Details");
                FrameworkUnitTestAssertion.AssertNotNull(flowFolderActionsSpan, "Fail : 'View Integration Details' action not found");
                #endregion

                // The details page opens in a new window. Focus is moved there so that the
                // following lookups search that page and not the designer.
                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, flowFolderActionsSpan);
                IWebElement uiFormRadioBtn = waitableDriver.GetElementByCssSelector("#RunAsDisplay div.radio input[value='UI/Form']");
                string currentUrl = driver.Url;
                // A FlowId in the URL is the only sign checked that the right page loaded.
                FrameworkUnitTestAssertion.Assert(currentUrl.Contains("FlowId"), "Fail : Unable to navigate to 'View Integration Details for Flow' page");
                FrameworkUnitTestAssertion.AssertNotNull(uiFormRadioBtn, "Fail : 'UI / Form' Radio button not found on page");
                uiFormRadioBtn.Click();
                IWebElement uiGenerateCodeBtn = waitableDriver.GetElementById("generateUrl");
                FrameworkUnitTestAssertion.AssertNotNull(uiGenerateCodeBtn, "Fail : 'Generate UI Code, Button not found on page");
                uiGenerateCodeBtn.Click();

                // The selector only matches a generated URL element whose text includes localhost.
                // Reading it waits for the generated URL rather than any earlier empty content.
                string output = waitableDriver.GetElementByCssSelector("#generated_Url:contains('localhost')").Text;

                // The flow's input must be carried in the query string as Name=StringValue.
                FrameworkUnitTestAssertion.Assert(output.Contains("Name=StringValue"), "Fail : Generated URL does not contain provided string 'Name=StringValue'");
                IWebElement openUrlbtn = waitableDriver.GetElementById("open_Url");

                FrameworkUnitTestAssertion.AssertNotNull(openUrlbtn, "Fail : 'Open URL' button not found on page");
                // Open URL renders the flow form in another window. The fixed row id selects the
                // input cell that should have been filled from the query string.
                WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, openUrlbtn);
                string elementRowIDForStringInput = "596b48aa-0b47-4018-bf41-52153a0f9037";
                IWebElement stringInputEle = waitableDriver.GetElementByCssSelector(String.Format("#{0} input", elementRowIDForStringInput));
                string actualValue = stringInputEle.GetAttribute("value");
                // Contains is used, so surrounding text in the value still passes.
                FrameworkUnitTestAssertion.Assert(actualValue.Contains("StringValue"), string.Format("Fail : Expected text value 'StringValue' and Actual text value is '{0}'", actualValue));
            }
            , null, true, null, "admin@testcorp.example", TEST_PASSWORD);
        }

        /// <summary>
        /// Opens the flow page directly via the flowId and action=viewapi query, then validates the
        /// XML schema and checks that two per-input XSD blocks are present and non-empty. It
        /// finally runs the JSON option, which only checks that the elements appear.
        /// </summary>
        [TestAttribute]
        public void FlowSchemaTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                driver.Navigate().GoToUrl(Helpers.GetBaseUrl() + "/?flowId=f0b3434f-2ecc-11e5-acb0-902b34bb47a3&action=viewapi");
                string wrappedXSD, wrappedXML;
                ValidateSchema(waitableDriver, out wrappedXML, out wrappedXSD, ElementType.Flow, RestOutputType.Xml);
                IWebElement xsdCurrentFolderElem = waitableDriver.GetElementByCssSelector("#pre_currentFolder", true);
                FrameworkUnitTestAssertion.AssertNotNull(xsdCurrentFolderElem,"currentFolder XSD not found.");
                string xsdCurrentFolder = xsdCurrentFolderElem.Text;
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(xsdCurrentFolder), string.Format("Folder XSD is empty"));
                IWebElement xsdAccountElem = waitableDriver.GetElementByCssSelector("#pre_myAccount", true);
                FrameworkUnitTestAssertion.AssertNotNull(xsdAccountElem, "myaccount XSD not found.");
                string xsdAccount = xsdAccountElem.Text;
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(xsdAccount), string.Format("Account XSD is empty"));
                // This must run before the JSON call below, because that call overwrites both out
                // strings.
                ValidateXSDWithXML(wrappedXSD, wrappedXML);
                ValidateSchema(waitableDriver, out wrappedXML, out wrappedXSD, ElementType.Flow, RestOutputType.JSON);
            }
            , null, true, null, "admin@testcorp.example", TEST_PASSWORD);
        }

        /// <summary>
        /// Same sequence for a rule addressed by ruleid. ElementType.Rule skips the run-as radio,
        /// which is only set for flows.
        /// </summary>
        [TestAttribute]
        public void RuleSchemaTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                driver.Navigate().GoToUrl(Helpers.GetBaseUrl() + "/?ruleid=a3c9ac90-8ca5-49b3-b929-1cc0e89d559f&action=viewapi");
                string wrappedXSD, wrappedXML;
                ValidateSchema(waitableDriver, out wrappedXML, out wrappedXSD, ElementType.Rule, RestOutputType.Xml);
                IWebElement xsdAccountElem = waitableDriver.GetElementByCssSelector("#pre_myAccount", true);
                FrameworkUnitTestAssertion.AssertNotNull(xsdAccountElem,"TruthTableAccount XSD not found.");
                string xsdAccount = xsdAccountElem.Text;
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(xsdAccount), string.Format("TruthTableAccount XSD is empty"));
                ValidateXSDWithXML(wrappedXSD, wrappedXML);
                ValidateSchema(waitableDriver, out wrappedXML, out wrappedXSD, ElementType.Rule, RestOutputType.JSON);
            }
            , null, true, null, "admin@testcorp.example", TEST_PASSWORD);
        }

        /// <summary>
        /// A truth table is also addressed by ruleid, but it is passed as ElementType.TruthTable
        /// and its account XSD block has its own id.
        /// </summary>
        [TestAttribute]
        public void TruthTableSchemaTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                driver.Navigate().GoToUrl(Helpers.GetBaseUrl() + "/?ruleid=fcc68044-7f5c-49f3-9297-852513342d4f&action=viewapi");
                string wrappedXSD, wrappedXML;
                ValidateSchema(waitableDriver, out wrappedXML, out wrappedXSD, ElementType.TruthTable, RestOutputType.Xml);
                IWebElement xsdAccountElem = waitableDriver.GetElementByCssSelector("#pre_TruthTableAccount", true);
                FrameworkUnitTestAssertion.AssertNotNull(xsdAccountElem,"TruthTableAccount XSD not found.");
                string xsdAccount = xsdAccountElem.Text;
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(xsdAccount), string.Format("TruthTableAccount XSD is empty"));
                ValidateXSDWithXML(wrappedXSD, wrappedXML);
                ValidateSchema(waitableDriver, out wrappedXML, out wrappedXSD, ElementType.TruthTable, RestOutputType.JSON);
            }
            , null, true, null, "admin@testcorp.example", TEST_PASSWORD);
        }

        /// <summary>
        /// A flow whose input names are rejected: after the service API request, the result block
        /// must contain the invalid input names message. The match is case-insensitive and can sit
        /// anywhere in the text.
        /// </summary>
        [TestAttribute]
        public void FlowWithInputStartsWithDigitAndComma()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                driver.Navigate().GoToUrl(Helpers.GetBaseUrl() + "/?flowId=8aaf6ad3-39fd-11e5-8266-902b34bb47a3&action=viewapi");
                AssertServiceOptionsAndClickServiceAPI(waitableDriver, ElementType.Flow, RestOutputType.Xml);
                IWebElement resultPreTag = waitableDriver.GetElementByCssSelector("#Result pre", true);
                FrameworkUnitTestAssertion.AssertNotNull(resultPreTag,"errorPreTag not found.");
                string errorMessage = resultPreTag.Text;
                FrameworkUnitTestAssertion.Assert(errorMessage.IndexOf("You cannot use API because input names are invalid", StringComparison.OrdinalIgnoreCase) > -1, string.Format("Error Pre tag does not contain valid error message ErrorMessage :{0}", errorMessage));
            }
            , null, true, null, "admin@testcorp.example", TEST_PASSWORD);
        }


        #region Reuseable methods

        /// <summary>
        /// Sets the API options, shows the service API output, expands the schema header, and
        /// returns the serialized data text and the wrapped schema text through the out parameters.
        /// For RestOutputType.JSON, wrappedXML holds whatever the page shows for that output.
        /// </summary>
        void ValidateSchema(WebDriverWait waitableDriver, out string wrappedXML, out string wrappedXSD, ElementType elementType, RestOutputType outputType)
        {
            AssertServiceOptionsAndClickServiceAPI(waitableDriver, elementType, outputType);
            IWebElement schemaHeaderElem = waitableDriver.GetElementByCssSelector(".schemaHeader", true);
            FrameworkUnitTestAssertion.AssertNotNull(schemaHeaderElem,"schemaHeader not found.");
            // The serialized data and wrapped schema are read only after this click expands the
            // header.
            schemaHeaderElem.Click();
            IWebElement wrappedXMLElem = waitableDriver.GetElementByCssSelector("#serializedData", true);
            FrameworkUnitTestAssertion.AssertNotNull(wrappedXMLElem, string.Format("Wrapped '{0}' not found.",outputType));
            wrappedXML = wrappedXMLElem.Text;

            IWebElement wrappedSchemaElem = waitableDriver.GetElementByCssSelector("#wrappedSchema", true);
            FrameworkUnitTestAssertion.AssertNotNull(wrappedSchemaElem, "Wrapped Schema Div not found.");
            wrappedXSD = wrappedSchemaElem.Text;
        }

        /// <summary>
        /// Waits for the service API button, then selects the radio options in the order the page
        /// expects. Run as Service is set for flows only. Login credentials and reference by Id are
        /// always set. The output format follows outputType. The button is clicked last, so the
        /// request uses the chosen options.
        /// </summary>
        private static void AssertServiceOptionsAndClickServiceAPI(WebDriverWait waitableDriver, ElementType elementType, RestOutputType outputType)
        {
            IWebElement showServiceApi = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.Id("showServiceApi")));
            FrameworkUnitTestAssertion.AssertNotNull(showServiceApi, "Service API button not found, might be View Integration Page not loaded.");
            
            if (elementType == ElementType.Flow)
            {
                IWebElement runAsServiceRadioOption = waitableDriver.GetElementByCssSelector("#RunAsDisplay input[type='radio'][value='Service']", true);
                FrameworkUnitTestAssertion.AssertNotNull(runAsServiceRadioOption, "Run As Service radio button option not found.");
                runAsServiceRadioOption.Click();
            }
            IWebElement loginCredentialRadioOption = waitableDriver.GetElementByCssSelector("#RunUrlCredential input[type='radio'][value='Login']", true);
            FrameworkUnitTestAssertion.AssertNotNull(loginCredentialRadioOption, "Credential Login radio button option not found.");
            loginCredentialRadioOption.Click();

            IWebElement referByRadioOption = waitableDriver.GetElementByCssSelector("#ApiReferBy input[type='radio'][value='Id']", true);
            FrameworkUnitTestAssertion.AssertNotNull(referByRadioOption, "referBy Id radio button option not found.");
            referByRadioOption.Click();

            // Output types other than Xml and JSON leave the format radio as it was.
            if (outputType == RestOutputType.Xml)
            {
                IWebElement restDataRadioOption_XML = waitableDriver.GetElementByCssSelector("#RestData input[type='radio'][value='XML']", true);
                FrameworkUnitTestAssertion.AssertNotNull(restDataRadioOption_XML, "Rest Option XML radio button option not found.");
                restDataRadioOption_XML.Click();
            }
            else if (outputType == RestOutputType.JSON)
            {
                IWebElement restDataRadioOption_Json = waitableDriver.GetElementByCssSelector("#RestData input[type='radio'][value='JSON']", true);
                FrameworkUnitTestAssertion.AssertNotNull(restDataRadioOption_Json, "Rest Option Json radio button option not found.");
                restDataRadioOption_Json.Click();
            }
            showServiceApi.Click();
        }

        /// <summary>
        /// Compiles the schema text and reads the whole XML through a validating reader. Only the
        /// last validation message is reported. Malformed schema or XML text throws from
        /// XmlSchemaSet.Add or XmlReader.Read instead of failing the assertion.
        /// </summary>
        private static void ValidateXSDWithXML(string wrappedXSD, string wrappedXML)
        {
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(wrappedXSD), "Schema Text not found.");
            string errorMessage = null;
            StringReader stringReader = new StringReader(wrappedXSD);
            XmlSchemaSet schemaSet = new XmlSchemaSet();
            // The empty namespace argument expects a schema with no target namespace. A schema
            // that declares one does not match it.
            schemaSet.Add("", XmlReader.Create(new StringReader(stringReader.ReadToEnd())));
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.Schemas.Add(schemaSet);
            readerSettings.ValidationType = ValidationType.Schema;
            bool isxsdValid = true;
            // With a handler attached, validation errors and warnings reach this handler instead
            // of throwing. Any non-empty message, warnings included, marks the document invalid.
            readerSettings.ValidationEventHandler += (object sender, ValidationEventArgs e) =>
            {
                errorMessage = e.Message;
                if(!string.IsNullOrEmpty(e.Message) )
                    isxsdValid=false;
            };
            XmlReader validateXmlReaderWithXSD = XmlReader.Create(new StringReader(wrappedXML), readerSettings);

            // The empty loop only drives the reader to the end, and that is what raises the
            // validation events.
            while (validateXmlReaderWithXSD.Read())
            {

            }
            FrameworkUnitTestAssertion.Assert(isxsdValid,string.Format("XSD is not valid '{0}'",errorMessage));
        }

        /// <summary>
        /// Compares the whole text of the URL block for urlType with the expected URL, ignoring
        /// case. In the failure message, errorMsg comes first, then the expected URL, then the
        /// actual text.
        /// </summary>
        void AssertGetOrPostUrl(string errorMsg, WebDriverWait waitableDriver, IWebElement parentElement, string urlToAssert, string urlType)
        {
            IWebElement urlElement = GetPostOrGetUrlElement(waitableDriver, parentElement, urlType);

            FrameworkUnitTestAssertion.Assert(urlElement.Text.Equals(urlToAssert, StringComparison.OrdinalIgnoreCase),
                    string.Format("{2} url does not match.Expected:{1},Actual:{0}", urlElement.Text, urlToAssert, errorMsg));
        }

        /// <summary>
        /// After a 300 ms pause, runs jQuery inside parentElement. It finds the #d_content h2 whose
        /// trimmed text equals urlType; '+p +pre' then takes the pre right after the paragraph that
        /// directly follows that heading. The first DOM node comes back as an IWebElement, or null
        /// when nothing matches.
        /// </summary>
        IWebElement GetPostOrGetUrlElement(WebDriverWait waitableDriver, IWebElement parentElement, string urlType)
        {
            Thread.Sleep(300);
            IWebElement urlElement = waitableDriver.UntilWithoutTimeout(d =>
             {
                 // A driver that cannot run scripts gives null here, and the assertion below then
                 // fails.
                 var js = d as IJavaScriptExecutor;
                 if (js != null)
                 {
                     // parentElement is passed as arguments[0], so the search stays inside that
                     // section. urlType is inserted straight into a JavaScript string literal.
                     return js.ExecuteScript(string.Format("return $(arguments[0]).find('#d_content h2').filter(function(){{return $.trim($(this).text())=='{0}'}}).find('+p +pre')[0]", urlType), parentElement) as IWebElement;
                 }
                 return null;
             });
            FrameworkUnitTestAssertion.AssertNotNull(urlElement, string.Format("{0} url not found.", urlType));
            return urlElement;
        }

        /// <summary>
        /// Both inputs are searched within parentElement under the user id/password section. Each
        /// is cleared before typing so earlier text is not joined to the new value.
        /// </summary>
        void EnterUserIdPasswordCredentials(WebDriverWait waitableDriver, IWebElement parentElement, string userId, string password)
        {
            #region Enter UserId,PWD
            IWebElement userIDInput = waitableDriver.GetElementByCssSelector(parentElement, "#RunUrl_UserId_Pwd_section #RunUrl_Login_UserId");
            FrameworkUnitTestAssertion.AssertNotNull(userIDInput, "UserId input not found.");

            userIDInput.Clear();
            userIDInput.SendKeys(userId);

            IWebElement userIDPWDInput = waitableDriver.GetElementByCssSelector(parentElement, "#RunUrl_UserId_Pwd_section #RunUrl_Login_Pwd");
            FrameworkUnitTestAssertion.AssertNotNull(userIDPWDInput, "UserId/PW input not found.");
            userIDPWDInput.Clear();
            userIDPWDInput.SendKeys(password);
            #endregion
        }

        /// <summary>
        /// Passes when a child node of some span.l2-params parent has text that, with all spaces
        /// and line breaks removed, equals parameterValueWithoutSpaces. For example, "a = b"
        /// followed by CRLF becomes "a=b". parameterName appears only in the failure message.
        /// </summary>
        void AssertParameter(WebDriverWait waitableDriver, IWebElement parentElement, string parameterName, string parameterValueWithoutSpaces)
        {
            IWebElement pwParameterValue = waitableDriver.UntilWithoutTimeout(d =>
            {
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    // contents() includes text nodes, so a bare text value beside the span can
                    // match. The C# escapes produce the JavaScript regex /\r?\n|\r/, which removes
                    // CRLF, LF and CR breaks.
                    return js.ExecuteScript(string.Format("return $(arguments[0]).find('span.l2-params').parent().contents().filter(function(){{return $.trim($(this).text().replace(/ /g, '').replace(/\\r?\\n|\\r/g,'')) =='{0}'}}).parent()[0]", parameterValueWithoutSpaces), parentElement) as IWebElement;
                }
                return null;
            });

            FrameworkUnitTestAssertion.AssertNotNull(pwParameterValue, string.Format("Parameter {0} not found.", parameterName));
        }

        /// <summary>
        /// Finds the paragraph whose trimmed text equals representationTitle and the div that
        /// directly follows it. It then checks that the div's normalized HTML contains
        /// htmlToAssert.
        /// </summary>
        void AssertRepresentationOfInputsAndExpectedOutput(string errorMsg, WebDriverWait waitableDriver, IWebElement parentElement, string representationTitle, string htmlToAssert)
        {
            IWebElement xmlInputRep = waitableDriver.UntilWithoutTimeout(d =>
            {
                var js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    return js.ExecuteScript(string.Format("return $(arguments[0]).find('p').filter(function(){{return $.trim($(this).text())=='{0}'}}).find('+div')[0]", representationTitle), parentElement) as IWebElement;
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(xmlInputRep, string.Format("{0} not found.", representationTitle));
            // Decodes the entities, trims, and removes tabs, CR, LF and each run of four spaces.
            // Escaped "<a>", a newline, four spaces, "<b>1</b>", a newline and "</a>" becomes
            // "<a><b>1</b></a>". Six spaces would leave two, so expected strings must match the
            // page's indentation.
            string actualXml = HttpUtility.HtmlDecode(xmlInputRep.GetAttribute("innerHTML")).Trim().Replace("\t", "").Replace("\n", "").Replace("\r", "").Replace("    ", "");
            FrameworkUnitTestAssertion.Assert(actualXml.Contains(htmlToAssert), string.Format("{3} {0} does not match.Expected is:{1} but Actual:{2}", representationTitle, htmlToAssert, actualXml, errorMsg));
        }

        string GetAuthIdFromUri(IWebElement urlElement)
        {
            //Step One get authId parameter from pre tag directly from html
            Uri uri = new Uri(urlElement.Text);
            // new Uri throws when the text is not an absolute URI, so the fallbacks below only run
            // for text that parses as one but has no authId query value.
            string authId = HttpUtility.ParseQueryString(uri.Query).Get("authId");
            //if not found try getting authid from textbox triple click.
            if (string.IsNullOrEmpty(authId))
            {
                // Case-sensitive: an <authId> tag does not match. The lazy group takes one
                // character, then \w* extends it over the following word characters.
                // "<authid>abc123</authid>" matches "<authid>abc123", and splitting on '>' gives
                // abc123.
                Match authIdFromTextBox = new Regex("<authid>\\s*(.+?)\\s*\\w*").Match(urlElement.Text);
                string[] textBoxAuth = authIdFromTextBox.Value.Split(new string[] { ">" }, StringSplitOptions.RemoveEmptyEntries);
                if (textBoxAuth.Length > 1)
                {
                    authId = textBoxAuth[1];
                }
                // A failed Match has Length 0, which is what moves on to the JSON form.
                if (authIdFromTextBox.Length == 0)//maybe JSON Data
                {
                    // No whitespace is allowed around the colon. "authid":"abc123" splits on ':'
                    // into the quoted key and the quoted value, and stripping the quotes gives
                    // abc123.
                    authIdFromTextBox = new Regex("\"authid\":\"\\w*\"").Match(urlElement.Text);
                    textBoxAuth = authIdFromTextBox.Value.Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                    if (textBoxAuth.Length > 1)
                    {
                        authId = textBoxAuth[1].Replace("\"", "");
                    }
                }

                // Reached when neither pattern matched. It takes the text after the first '{', the
                // second ':' piece and the part before the first ','.
                // {"authenticationtoken":"xyz","a":1} gives xyz. Text with no '{' or ':' throws
                // IndexOutOfRangeException.
                if(authIdFromTextBox.Length == 0)
                {
                    //this could happen if there is only authenticationtoken in json
                    textBoxAuth = urlElement.Text.Split(new char[] { '{' })[1].Split(new char[] { ':' })[1].Split(new char[] { ',' });
                    authId = textBoxAuth[0].Replace("\"", "").Replace("\"", "");
                }
            }
            // Can be null or empty when a pattern matched but the split yielded fewer than two
            // pieces.
            return authId;
        }

        /// <summary>
        /// Polls up to five times, 300 ms apart. It re-reads the generated URL until its text
        /// differs, ignoring case, from generatedUiCodeUrl, then asserts that the text equals
        /// urlToAssert and stores it. If the text never changes within the five tries, the method
        /// returns without comparing. Two calls in a row expecting the same URL therefore do not
        /// compare on the second call.
        /// </summary>
        void AssertUiCodeGeneratedUrl(WebDriverWait waitableDriver, string urlToAssert, string errorMsg = null)
        {
            //if the step executed quinkly the previous old generated UI code might be been displayed. 
            //from a timing perspective it could happen, that we assert before the flow are returned
            //so wait till the new generated flow appear or wait till 5 times.
            int i = 0;
            while (i < 5)
            {
                Thread.Sleep(300);
                IWebElement document = GetUiCodeGeneratedUrlElement(waitableDriver);
                FrameworkUnitTestAssertion.AssertNotNull(document, "Generated url not found.");
                if(!generatedUiCodeUrl.Equals(document.Text,StringComparison.OrdinalIgnoreCase))
                {
                    FrameworkUnitTestAssertion.Assert(document.Text.Equals(urlToAssert, StringComparison.OrdinalIgnoreCase),
                              string.Format("{2} Urls don't match: Expected Url: {0} Actual Url: {1}", urlToAssert, document.Text, errorMsg));
                    // Storing the accepted URL makes the next call wait for a URL that differs
                    // from this one.
                    generatedUiCodeUrl = document.Text;
                    break;
                }
                i++;
            }

        }

        /// <summary>
        /// Called on every poll, so each pass reads the element's current text.
        /// </summary>
        private static IWebElement GetUiCodeGeneratedUrlElement(WebDriverWait waitableDriver)
        {
            IWebElement document = waitableDriver.GetElementByCssSelector("pre#generated_Url", false);
            return document;
        }

        /// <summary>
        /// Passes as soon as an element with id sharePointInstruction is found. Its content is not
        /// checked.
        /// </summary>
        void AssertUiFormIntructionsForFlow(WebDriverWait waitableDriver)
        {
            IWebElement document = waitableDriver.UntilWithoutTimeout(d => d.FindElement(By.Id("sharePointInstruction")));
            FrameworkUnitTestAssertion.AssertNotNull(document, "Instructions not found.");
        }

        #endregion

    }
}
