/*
 * Runs flows through the portal's flow API over HTTP and checks what comes back. Each test builds
 * a URL from the base URL with FlowId (or FlowPath or FlowAlias), Action=api and an outputtype. It
 * then sends the inputs either as query parameters on a GET or as an XML or JSON body on a POST,
 * and checks the shape and values of the reply. The setup method logs in, stores the session used
 * as sessionid, and sends a unit-testing request with a fresh test context ID, so it must run
 * before any test. Error tests catch WebException and check the status code and body. A few tests
 * skip HTTP and read a flow's generated XML input description, and the post-to-flow tests read
 * values back as tokens stored under the test context ID.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Net;
using System.IO;
using System.Xml;
using System.Text;
using System.Net.Http;

using System.Collections.Generic;
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ExternalServiceReference.RESTService;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;
using System.IO.Compression;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JaltaTec.UnitTests.Tests.Portal
{
    /// <summary>
    /// Tests share per-instance state that only the setup method assigns. Success replies are read
    /// by XPath under the root the flow returns (usually Done) or by JSON keys of the same output
    /// names. XML element names drop the spaces that JSON keys keep, as the char and
    /// spaces-in-names tests show.
    /// </summary>
    public class FlowApiTest : IUnitTest
    {

        /// <summary>
        /// Login result from setup. Its SessionValue is what most tests pass as sessionid, whether
        /// in the query string, in the body or in a request header.
        /// </summary>
        private TorveNor.ServiceLayer.Utilities.SessionUserContext currentContext;
        /// <summary>
        /// GUID string made fresh in each setup run. It is sent with UnitTesting=1 and appended to
        /// post-to-flow URLs, and it is the key the post-to-flow checks use to read tokens back
        /// through UnitTestController.GetTokenValue.
        /// </summary>
        private string testContextID;
        /// <summary>
        /// Portal base URL with a trailing slash added in setup. Tests append either "?..."
        /// directly or a path such as "Primary/PostDataToFlow/" to it.
        /// </summary>
        private string baseurl;
        
        /// <summary>
        /// Full account posted by the complex-input XML tests. The Parameters root holds an account
        /// element, a memberOf list and a password. Unset fields stay as empty elements rather than
        /// being left out, and dates use the minimum DateTime in ISO form. The EmailAddress here is
        /// the value ComplexInputSimpleOutputPost and ComplexInputComplexOutputPost expect to come
        /// back.
        /// </summary>
        private string ComplexXmlDataToPost=@"<Parameters>
                    <authid>AUTH_ID_PLACEHOLDER</authid>
                    <account>
                    <LanguageName></LanguageName>
                    <FirstName>XML</FirstName>
                    <MiddleInitial></MiddleInitial>
                    <LastName>Account</LastName>
                    <NickName></NickName>
                    <UserCulture></UserCulture>
                    <JobTitle></JobTitle>
                    <SecurityQuestion></SecurityQuestion>
                    <SecurityAnswer></SecurityAnswer>
                    <SecurityQuestion2></SecurityQuestion2>
                    <SecurityAnswer2></SecurityAnswer2>
                    <SecurityQuestion3></SecurityQuestion3>
                    <SecurityAnswer3></SecurityAnswer3>
                    <TimezoneName></TimezoneName>
                    <AccountType>Person</AccountType>
                    <AccountPictureID></AccountPictureID>
                    <AllowedImpersonations></AllowedImpersonations>
                    <NumberOfAttempts>0</NumberOfAttempts>
                    <LastPasswordResetDate>0001-01-01T00:00:00</LastPasswordResetDate>
                    <AccountID></AccountID>
                    <EmployeeID></EmployeeID>
                    <Department></Department>
                    <Company></Company>
                    <IsActive>true</IsActive>
                    <IsConfirmed>false</IsConfirmed>
                    <NeverExpires>false</NeverExpires>
                    <CanUsePortal>false</CanUsePortal>
                    <EmailAddress>sam@vendor.example</EmailAddress>
                    <UserType>Machine</UserType>
                    <AuthenticationType>ActiveDirectory</AuthenticationType>
                    <DefaultFolderId></DefaultFolderId>
                    <HomeFolderID></HomeFolderID>
                    <LastUSN>0</LastUSN>
                    <UserIdentifier></UserIdentifier>
                    <PermittedIPAddresses></PermittedIPAddresses>
                    <LocationId></LocationId>
                    <Rights></Rights>
                    <MustChangePasswordOnNextLogin>false</MustChangePasswordOnNextLogin>
                    <Theme></Theme>
                    <Hidden>false</Hidden>
                    <AdministratorViewOnly>false</AdministratorViewOnly>
                    <EntityFolderID></EntityFolderID>
                    <HistoryFolderID></HistoryFolderID>
                    <AllTagsData></AllTagsData>
                    <EntityName></EntityName>
                    <EntityDescription></EntityDescription>
                    <State></State>
                    <CreatedOnDate>0001-01-01T00:00:00</CreatedOnDate>
                    <ModifiedDate>0001-01-01T00:00:00</ModifiedDate>
                    <CreatedBy></CreatedBy>
                    <ModifiedBy></ModifiedBy>
                    <Archived>false</Archived>
                    <ArchivedBy></ArchivedBy>
                    <ArchivedDate>0001-01-01T00:00:00</ArchivedDate>
                    <Deleted>false</Deleted>
                    <DeletedBy></DeletedBy>
                    <DeletedOn>0001-01-01T00:00:00</DeletedOn>
                    <CustomLongDescription></CustomLongDescription>
                    <CustomShortDescription></CustomShortDescription>
                    </account>
                    <ArrayOfmemberOf>
                    <memberOf>ADMINISTRATORS GROUP</memberOf>
                    <memberOf>DESIGNERS GROUP</memberOf>
                    </ArrayOfmemberOf>
                    <password>admin</password>
                    </Parameters>";
        /// <summary>
        /// JSON counterpart of ComplexXmlDataToPost. Unset fields are null, and dates are the
        /// minimum DateTime in a culture-formatted string. It also differs in FirstName,
        /// IsConfirmed and CanUsePortal, has no memberOf list, and adds LastLoginDate,
        /// FirstLoginDate and ExtensionData. Its EmailAddress matches the XML body, so one expected
        /// value serves both regions of each complex-input test.
        /// </summary>
        private string ComplexJsonDataToPost=@"{
            ""authid"":""AUTH_ID_PLACEHOLDER"",
            ""account"":{
            ""LanguageName"":null,
            ""FirstName"":""Rest"",
            ""MiddleInitial"":null,
            ""LastName"":""Account"",
            ""NickName"":null,
            ""UserCulture"":null,
            ""JobTitle"":null,
            ""SecurityQuestion"":null,
            ""SecurityAnswer"":null,
            ""SecurityQuestion2"":null,
            ""SecurityAnswer2"":null,
            ""SecurityQuestion3"":null,
            ""SecurityAnswer3"":null,
            ""TimezoneName"":null,
            ""AccountType"":""Person"",
            ""AccountPictureID"":null,
            ""AllowedImpersonations"":null,
            ""NumberOfAttempts"":0,
            ""LastPasswordResetDate"":""1/1/0001 12:00:00 AM"",
            ""AccountID"":null,
            ""EmployeeID"":null,
            ""Department"":null,
            ""Company"":null,
            ""IsActive"":true,
            ""IsConfirmed"":true,
            ""NeverExpires"":false,
            ""CanUsePortal"":true,
            ""EmailAddress"":""sam@vendor.example"",
            ""UserType"":""Machine"",
            ""AuthenticationType"":""ActiveDirectory"",
            ""DefaultFolderId"":null,
            ""HomeFolderID"":null,
            ""LastUSN"":0,
            ""UserIdentifier"":null,
            ""PermittedIPAddresses"":null,
            ""LocationId"":null,
            ""Rights"":null,
            ""MustChangePasswordOnNextLogin"":false,
            ""Theme"":null,
            ""LastLoginDate"":null,
            ""FirstLoginDate"":null,
            ""Hidden"":false,
            ""AdministratorViewOnly"":false,
            ""EntityFolderID"":null,
            ""HistoryFolderID"":null,
            ""AllTagsData"":null,
            ""EntityName"":null,
            ""EntityDescription"":null,
            ""State"":null,
            ""CreatedOnDate"":""1/1/0001 12:00:00 AM"",
            ""ModifiedDate"":""1/1/0001 12:00:00 AM"",
            ""CreatedBy"":null,
            ""ModifiedBy"":null,
            ""Archived"":false,
            ""ArchivedBy"":null,
            ""ArchivedDate"":""1/1/0001 12:00:00 AM"",
            ""ExtensionData"":null,
            ""Deleted"":false,
            ""DeletedBy"":null,
            ""DeletedOn"":""1/1/0001 12:00:00 AM"",
            ""CustomLongDescription"":null,
            ""CustomShortDescription"":null
            },
            ""password"":""admin""
            }";

        /// <summary>
        /// Flow that takes EmailAddress and returns an account under MyAccount. Several session,
        /// credential and body-placement tests reuse it, and the raw-output tests spell the same ID
        /// out literally.
        /// </summary>
        private const string SIMPLE_INPUT_COMPLEX_OUTPUT_FLOWID = "6dcdb559-e77a-11e4-939c-902b34b816c8";

        /// <summary>
        /// Runs in a fixed order: new test context ID, login, base URL, then a priming request.
        /// Every test reads the three fields set here.
        /// </summary>
        [UnitTestSetupMethod]
        public void Initilialize()
        {
            // Gives this setup run its own key for the tokens that PostToFlowBehaviorTest and its
            // callers later read back.
            testContextID = Guid.NewGuid().ToString();

            // Must succeed before any test that sends sessionid, because every such URL or body
            // reads currentContext.SessionValue.
            currentContext = Helpers.LoginAndGetSessionUserContext();

            //Executing url here because how the cache currently works so it might not send correct data.
            baseurl = string.Format("{0}/", Helpers.GetBaseUrl());

            // Unit-testing request that carries only UnitTesting=1 and the test context ID. Its
            // response is not read.
            string url = string.Format("{0}?UnitTesting=1&TestContextID={1}", baseurl, testContextID);
            PortalURLTests.ExecuteGetWebRequestWithNoResponse(url);
        }

        /// <summary>
        /// Posts a two-item string list, first as JSON and then as XML, to a flow whose OutString
        /// is expected to equal the first item, "FirstTestString". The JSON region sends
        /// outputtype=json in lower case and the XML region sends XML in upper case, and both are
        /// expected to succeed.
        /// </summary>
        public void SimpleListInputAndSimpleOutputAsPost()
        {
            #region JSON
            // Session, flow and output format all travel in the query string. Only the flow inputs
            // go in the POST body.
            string url = string.Format("{0}?sessionid={1}&FlowId=1759eea3-1e34-11e5-a262-902b34b816c8&Action=api&outputtype=json", baseurl, currentContext.SessionValue);
            // JSON form of a list input: an array under the input's name.
            string xmlData = "{\"StringList\": [\"FirstTestString\",\"SecondTestString\"]}";

            // The last argument, "json" or "xml", tells the helper which format the body string is
            // in. The same call is used everywhere in this class for POSTs.
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "json");
            // Parses the reply. The returned token is indexed as Done then the output name,
            // because JSON outputs of a completed flow sit under a Done object.
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["OutString"]).Value.ToString() == "FirstTestString"), "Json reponse does not contain valid value");
            #endregion

            #region XML
            url = string.Format("{0}?sessionid={1}&FlowId=1759eea3-1e34-11e5-a262-902b34b816c8&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            // XML form of the same list: one <string> child per item inside the element named
            // after the input.
            xmlData = @"<Parameters>
                                  <StringList>
                                    <string>FirstTestString</string>
                                    <string>SecondTestString</string>
                                  </StringList>
                                </Parameters>";
            response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            // The second argument is the expected root element name. The returned document is then
            // queried with paths that start at that root.
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/OutString").InnerText == "FirstTestString"), "XML reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// Simple input passed as a query parameter on a GET. The complex output is read at
        /// Done/MyAccount/EmailAddress and must echo the address sent in.
        /// </summary>
        public void SimpleInputComplexOutputXMLGET()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId={2}&Action=api&outputtype=XML&EmailAddress=kim.lee@partner.example", baseurl, currentContext.SessionValue, SIMPLE_INPUT_COMPLEX_OUTPUT_FLOWID);
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/MyAccount/EmailAddress").InnerText == "kim.lee@partner.example"), "XML reponse does not contain valid value");
        }

        /// <summary>
        /// Same flow, with the input moved into an XML body while sessionid stays in the URL.
        /// </summary>
        public void SimpleXmlInputAuthParmInUrlComplexXmlOutputPost()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId={2}&Action=api&outputtype=XML", baseurl, currentContext.SessionValue, SIMPLE_INPUT_COMPLEX_OUTPUT_FLOWID);
            string xmlData = @"<Parameters>
                                    <EmailAddress>kim.lee@partner.example</EmailAddress>
                               </Parameters>
                                ";
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/MyAccount/EmailAddress").InnerText == "kim.lee@partner.example"), "XML reponse does not contain valid value");
        }

        /// <summary>
        /// The URL carries no sessionid. The session is sent instead as a sessionid element beside
        /// the flow input in the XML body, and the expected reply is the same as when the session
        /// is in the URL.
        /// </summary>
        public void SimpleXmlInputSessionIdInBodyComplexXmlOutputPost()
        {
            string url = string.Format("{0}?FlowId={1}&Action=api&outputtype=XML", baseurl, SIMPLE_INPUT_COMPLEX_OUTPUT_FLOWID);
            // The session value is concatenated straight into the XML text between the sessionid
            // tags.
            string xmlData = @"<Parameters>
                                <sessionid>" + currentContext.SessionValue + @"</sessionid>
                                <EmailAddress>kim.lee@partner.example</EmailAddress>
                            </Parameters>
                        ";
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/MyAccount/EmailAddress").InnerText == "kim.lee@partner.example"), "XML reponse does not contain valid value");
        }

        /// <summary>
        /// Authenticates with userid and password elements in the XML body rather than a session.
        /// The flow input sits beside them.
        /// </summary>
        public void SimpleXmlInputUserIdAndPwdInBodyComplexXmlOutputPost()
        {
            string url = string.Format("{0}?FlowId={1}&Action=api&outputtype=XML", baseurl, SIMPLE_INPUT_COMPLEX_OUTPUT_FLOWID);
            string xmlData = @"<Parameters>
                            <userid>admin@vendor.example</userid>
                            <password>admin</password>
                            <EmailAddress>kim.lee@partner.example</EmailAddress>
                        </Parameters>
                        ";
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/MyAccount/EmailAddress").InnerText == "kim.lee@partner.example"), "XML reponse does not contain valid value");
        }

        /// <summary>
        /// JSON variant of the GET test. The email is read at Done, MyAccount, EmailAddress in the
        /// parsed reply.
        /// </summary>
        public void SimpleInputComplexOutputJsonGET()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId={2}&Action=api&outputtype=JSON&EmailAddress=kim.lee@partner.example", baseurl, currentContext.SessionValue, SIMPLE_INPUT_COMPLEX_OUTPUT_FLOWID);
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["MyAccount"]["EmailAddress"]).Value.ToString() == "kim.lee@partner.example"), "Json reponse does not contain valid value");
        }

        /// <summary>
        /// JSON body carries the input, and the session stays in the URL with outputtype=json.
        /// </summary>
        public void SimpleJsonInputSessionIdInUrlComplexJsonOutputPost()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId={2}&Action=api&outputtype=json", baseurl, currentContext.SessionValue, SIMPLE_INPUT_COMPLEX_OUTPUT_FLOWID);
            string jsonData = @"{""EmailAddress"": ""kim.lee@partner.example""}";
            string response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["MyAccount"]["EmailAddress"]).Value.ToString() == "kim.lee@partner.example"), "Json reponse does not contain valid value");
        }

        /// <summary>
        /// Flow with one simple input and no outputs, run by GET. Nothing is asserted here beyond
        /// what the XML and JSON validation helpers check with root Done.
        /// </summary>
        public void SimpleInputNoOutputGet()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=3b0d39ee-1e68-11e5-804d-902b34bb40db&Action=api&outputtype=XML&InputString=sam.taylor@partner.example", baseurl, currentContext.SessionValue);
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=3b0d39ee-1e68-11e5-804d-902b34bb40db&Action=api&outputtype=JSON&InputString=sam.taylor@partner.example", baseurl, currentContext.SessionValue);
            response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            JToken responseObject = Helpers.ValidateJSONData(response);
            #endregion
        }

        /// <summary>
        /// POST variant of SimpleInputNoOutputGet. The XML region sends an InputString element, and
        /// the JSON region sends the same value as a property.
        /// </summary>
        public void SimpleInputNoOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=3b0d39ee-1e68-11e5-804d-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = @"<Parameters>
                                 <InputString>sam.taylor@partner.example</InputString>
                                 </Parameters>";
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=3b0d39ee-1e68-11e5-804d-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            // Uses single quotes, which is not strict JSON. The test depends on the server reading
            // this form, as several later JSON bodies also do.
            string jsonData = "{'InputString': 'sam.taylor@partner.example'}";
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            #endregion
        }

        /// <summary>
        /// Echo flow: OutputString must equal InputString, checked in both XML and JSON with the
        /// input as a query parameter.
        /// </summary>
        public void SimpleInputSimpleOutputGet()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=5cda4ba6-1e6d-11e5-804d-902b34bb40db&Action=api&outputtype=XML&InputString=sam.taylor@partner.example", baseurl, currentContext.SessionValue);
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/OutputString").InnerText == "sam.taylor@partner.example"), "XML reponse does not contain valid value");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=5cda4ba6-1e6d-11e5-804d-902b34bb40db&Action=api&outputtype=JSON&InputString=sam.taylor@partner.example", baseurl, currentContext.SessionValue);
            response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["OutputString"]).Value.ToString() == "sam.taylor@partner.example"), "Json reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// POST variant of the echo flow, with the input in the body for both formats.
        /// </summary>
        public void SimpleInputSimpleOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=5cda4ba6-1e6d-11e5-804d-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = @"<Parameters>
                                 <InputString>sam.taylor@partner.example</InputString>
                                 </Parameters>";
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/OutputString").InnerText == "sam.taylor@partner.example"), "XML reponse does not contain valid value");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=5cda4ba6-1e6d-11e5-804d-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            string jsonData = "{'InputString': 'sam.taylor@partner.example'}";
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["OutputString"]).Value.ToString() == "sam.taylor@partner.example"), "Json reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// Char input and output in four combinations: GET or POST, each in XML and JSON. XML
        /// carries the char as its numeric code (65 for 'A'), while JSON carries the character
        /// itself. The element names MyChar and OutChar lose the spaces that the JSON keys "My
        /// Char" and "Out Char" keep.
        /// </summary>
        public void SimpleCharInputSimpleCharOutput()
        {
            #region XML
            // The query string sends the letter A, yet the XML output is expected as the number
            // 65.
            string url = string.Format("{0}?sessionid={1}&FlowId=3e0ec8f3-39ca-11e5-8266-902b34bb47a3&Action=api&outputtype=XML&MyChar=A", baseurl, currentContext.SessionValue);
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/OutChar").InnerText == "65"), "GET XML reponse does not contain valid value");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=3e0ec8f3-39ca-11e5-8266-902b34bb47a3&Action=api&outputtype=Json&MyChar=A", baseurl, currentContext.SessionValue);
            response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            JToken responseObject = Helpers.ValidateJSONData(response);
            // JSON output key includes the space: "Out Char", not OutChar.
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["Out Char"]).Value.ToString() == "A"), "GET Json reponse does not contain valid value");
            #endregion

            #region POST XML
            url = string.Format("{0}?sessionid={1}&FlowId=3e0ec8f3-39ca-11e5-8266-902b34bb47a3&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            // XML POST input is the numeric code rather than the letter, and the expected output
            // is the same code.
            string xmlData = @"<Parameters>
                                     <MyChar>65</MyChar>
                                </Parameters>";
            response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/OutChar").InnerText == "65"), "POST XML reponse does not contain valid value");
            #endregion

            #region Post JSON
            url = string.Format("{0}?sessionid={1}&FlowId=3e0ec8f3-39ca-11e5-8266-902b34bb47a3&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            // JSON input key must be the spaced name "My Char" to match the flow input.
            string jsonData = "{'My Char': 'A'}";
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["Out Char"]).Value.ToString() == "A"), "Json reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// Flow with neither inputs nor outputs. A GET with only session, flow and format must
        /// produce a Done reply in both formats, as judged by the validation helpers.
        /// </summary>
        public void NoInputNoOutputGet()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=0529fb1f-1f2f-11e5-aa9a-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=0529fb1f-1f2f-11e5-aa9a-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            JToken responseObject = Helpers.ValidateJSONData(response);
            #endregion
        }

        /// <summary>
        /// POST variant that passes a null body to the helper for both formats. It expects the same
        /// Done reply as the GET.
        /// </summary>
        public void NoInputNoOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=0529fb1f-1f2f-11e5-aa9a-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = null;
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=0529fb1f-1f2f-11e5-aa9a-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            string jsonData = null;
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            #endregion
        }

        /// <summary>
        /// No inputs, and a fixed OutputString that the test compares against a literal address in
        /// both formats.
        /// </summary>
        public void NoInputSimpleOutputGet()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=9b2f2332-1f25-11e5-aa9a-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/OutputString").InnerText == "kim.lee@partner.example"), "XML reponse does not contain valid value");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=9b2f2332-1f25-11e5-aa9a-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["OutputString"]).Value.ToString() == "kim.lee@partner.example"), "Json reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// POST with a null body. It expects the same fixed OutputString as NoInputSimpleOutputGet.
        /// </summary>
        public void NoInputSimpleOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=9b2f2332-1f25-11e5-aa9a-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = null;
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/OutputString").InnerText == "kim.lee@partner.example"), "XML reponse does not contain valid value");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=9b2f2332-1f25-11e5-aa9a-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            string jsonData = null;
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["OutputString"]).Value.ToString() == "kim.lee@partner.example"), "Json reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// No inputs and a complex output. The account's EmailAddress at Done/MyAccount is compared
        /// with a fixed literal.
        /// </summary>
        public void NoInputComplexOutputGet()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=e416ac12-1f29-11e5-aa9a-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/MyAccount/EmailAddress").InnerText == "sam.taylor@partner.example"), "XML reponse does not contain valid value");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=e416ac12-1f29-11e5-aa9a-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["MyAccount"]["EmailAddress"]).Value.ToString() == "sam.taylor@partner.example"), "Json reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// POST variant of NoInputComplexOutputGet, with null bodies and the same expected email.
        /// </summary>
        public void NoInputComplexOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=e416ac12-1f29-11e5-aa9a-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = null;
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/MyAccount/EmailAddress").InnerText == "sam.taylor@partner.example"), "XML reponse does not contain valid value");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=e416ac12-1f29-11e5-aa9a-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            string jsonData = null;
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["MyAccount"]["EmailAddress"]).Value.ToString() == "sam.taylor@partner.example"), "Json reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// Posts the shared full-account bodies to a flow with no outputs. Only the validation
        /// helpers judge the reply.
        /// </summary>
        public void ComplexInputNoOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=6e978a28-1f2b-11e5-aa9a-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = ComplexXmlDataToPost;
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=6e978a28-1f2b-11e5-aa9a-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            string jsonData = ComplexJsonDataToPost;
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            #endregion
        }

        /// <summary>
        /// The flow returns one simple output, OutputEmailAddress, which must equal the
        /// EmailAddress in the posted account. Both shared bodies carry the same address, so one
        /// literal serves both regions.
        /// </summary>
        public void ComplexInputSimpleOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=aca4ab8a-1f2c-11e5-aa9a-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = ComplexXmlDataToPost;
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/OutputEmailAddress").InnerText == "sam@vendor.example"), "XML reponse does not contain valid value");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=aca4ab8a-1f2c-11e5-aa9a-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            string jsonData = ComplexJsonDataToPost;
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["OutputEmailAddress"]).Value.ToString() == "sam@vendor.example"), "Json reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// Complex in, complex out: the returned OutputAccount must carry the posted account's
        /// EmailAddress.
        /// </summary>
        public void ComplexInputComplexOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=8800eb86-1fdc-11e5-806f-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = ComplexXmlDataToPost;
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/OutputAccount/EmailAddress").InnerText == "sam@vendor.example"), "XML reponse does not contain valid value");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=8800eb86-1fdc-11e5-806f-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            string jsonData = ComplexJsonDataToPost;
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["OutputAccount"]["EmailAddress"]).Value.ToString() == "sam@vendor.example"), "Json reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// List input with no outputs, posted in XML and JSON with the same two strings as the
        /// first list test.
        /// </summary>
        public void SimpleListInputNoOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=399708a6-1f34-11e5-aa9a-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = @"<Parameters>
                                  <StringList>
                                    <string>FirstTestString</string>
                                    <string>SecondTestString</string>
                                  </StringList>
                                </Parameters>";
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=399708a6-1f34-11e5-aa9a-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            string jsonData = "{\"StringList\": [\"FirstTestString\",\"SecondTestString\"]}";
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            #endregion
        }

        /// <summary>
        /// The expected OutputAccount email equals the first list item, so the check depends on
        /// item order in both bodies.
        /// </summary>
        public void SimpleListInputComplexOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=54271319-1fe0-11e5-806f-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = @"<Parameters>
                                  <StringList>
                                    <string>sam.taylor@partner.example</string>
                                    <string>abc@gmail.com</string>
                                  </StringList>
                                </Parameters>";
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/OutputAccount/EmailAddress").InnerText == "sam.taylor@partner.example"), "XML reponse does not contain valid value");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=54271319-1fe0-11e5-806f-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            string jsonData = "{\"StringList\": [\"sam.taylor@partner.example\",\"abc@gmail.com\"]}";
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["OutputAccount"]["EmailAddress"]).Value.ToString() == "sam.taylor@partner.example"), "Json reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// Same flow ID as SimpleListInputComplexOutputPost, with a partial account element added
        /// after the list. Only the validation helpers are applied to the reply.
        /// </summary>
        public void SimpleListAndComplexInputNoOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=54271319-1fe0-11e5-806f-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = @"<Parameters>
                                  <StringList>
                                    <string>sam@partner.example</string>
                                    <string>abc@gmail.com</string>
                                  </StringList>
                                  <account>
                                     <AccountType>Person</AccountType>
                                     <UserType>Machine</UserType>
                                  </account>
                                </Parameters>";
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=54271319-1fe0-11e5-806f-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            // JSON carries the list as an array and the account as a nested object with just two
            // fields.
            string jsonData = "{\"StringList\": [\"sam@partner.example\",\"abc@gmail.com\"], \"account\": {\"AccountType\":\"Person\", \"UserType\":\"Machine\"}}";
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            #endregion
        }

        /// <summary>
        /// Two simple inputs as query parameters. OutputString is expected to equal the second
        /// input, SecondStringInput, in both formats.
        /// </summary>
        public void MultipleSimpleInputsAndSimpleOutputGet()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=96f0fc7c-1fe9-11e5-806f-902b34bb40db&Action=api&outputtype=XML&FirstStringInput=sam&SecondStringInput=Taylor", baseurl, currentContext.SessionValue);
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/OutputString").InnerText == "Taylor"), "XML reponse does not contain valid value");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=96f0fc7c-1fe9-11e5-806f-902b34bb40db&Action=api&outputtype=JSON&&FirstStringInput=sam&SecondStringInput=Taylor", baseurl, currentContext.SessionValue);
            response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["OutputString"]).Value.ToString() == "Taylor"), "Json reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// POST form of MultipleSimpleInputsAndSimpleOutputGet, each input as its own element or
        /// property. The expected output is again the second input.
        /// </summary>
        public void MultipleSimpleInputsAndSimpleOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=96f0fc7c-1fe9-11e5-806f-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = @"<Parameters>
                                 <FirstStringInput>sam</FirstStringInput>
                                 <SecondStringInput>Taylor</SecondStringInput>
                                 </Parameters>";
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/OutputString").InnerText == "Taylor"), "XML reponse does not contain valid value");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=96f0fc7c-1fe9-11e5-806f-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            // Multi-line, single-quoted JSON object. Property order does not matter, because the
            // inputs are matched by name.
            string jsonData = @"{
                                 'FirstStringInput': 'sam',
                                 'SecondStringInput': 'Taylor'
                                 }";
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["OutputString"]).Value.ToString() == "Taylor"), "Json reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// Mixed simple and complex inputs. OutputString is expected to be the account's
        /// EmailAddress in both regions, even though InputString differs between them ("abc" versus
        /// "sam").
        /// </summary>
        public void SimpleAndComplexInputAndSimpleOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=ed8bc76f-1ff1-11e5-806f-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            // The account element holds only four fields. The remaining account fields are left
            // out of the body.
            string xmlData = @"<Parameters>
                                 <InputString>abc</InputString>
                                 <account>
                                 <FirstName>Sam</FirstName>
                                 <MiddleInitial>C</MiddleInitial>
                                 <LastName>Taylor</LastName>
                                 <EmailAddress>sam.taylor@partner.example</EmailAddress>
                                 </account>
                                 </Parameters>";
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/OutputString").InnerText == "sam.taylor@partner.example"), "XML reponse does not contain valid value");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=ed8bc76f-1ff1-11e5-806f-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            string jsonData = @"{
                                 'InputString': 'sam',
                                 'account': {'FirstName':'Sam', 'MiddleInitial':'C', 'LastName':'Taylor','EmailAddress':'sam.taylor@partner.example'}
                                 }";
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["OutputString"]).Value.ToString() == "sam.taylor@partner.example"), "Json reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// List of complex items with no outputs. In XML, the element named after the input wraps
        /// one &lt;Account&gt; element per item; in JSON the same input is an array of objects.
        /// </summary>
        public void ComplexListInputNoOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=4ee7b932-1fe6-11e5-806f-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = @"<Parameters>
                                  <account>
                                    <Account>
                                      <EmailAddress>sam@vendor.example</EmailAddress>
                                    </Account>
                                    <Account>
                                      <EmailAddress>admin@vendor.example</EmailAddress>
                                    </Account>
                                  </account>
                                  </Parameters>";
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=4ee7b932-1fe6-11e5-806f-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            string jsonData = "{'account': [{'EmailAddress': 'sam@vendor.example'},{ 'EmailAddress': 'admin@vendor.example'}]}";
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            #endregion
        }

        /// <summary>
        /// OutputString is expected to equal the first account's EmailAddress, so swapping the two
        /// items would change the expected value.
        /// </summary>
        public void ComplexListInputSimpleOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=693ee5fe-20ae-11e5-8463-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = @"<Parameters>
                                  <account>
                                    <Account>
                                      <EmailAddress>sam@vendor.example</EmailAddress>
                                    </Account>
                                    <Account>
                                      <EmailAddress>admin@vendor.example</EmailAddress>
                                    </Account>
                                  </account>
                                  </Parameters>";
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/OutputString").InnerText == "sam@vendor.example"), "XML reponse does not contain valid value");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=693ee5fe-20ae-11e5-8463-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            string jsonData = "{'account': [{'EmailAddress': 'sam@vendor.example'},{ 'EmailAddress': 'admin@vendor.example'}]}";
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            // The reply is validated once here and again on the next line, where the parsed token
            // is kept.
            Helpers.ValidateJSONData(response);
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["OutputString"]).Value.ToString() == "sam@vendor.example"), "Json reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// OutputAccount's EmailAddress must match the first item. The second item's email is the
        /// plain text "abc", and the expected result does not depend on it.
        /// </summary>
        public void ComplexListInputComplexOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=3563872b-20b1-11e5-8463-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = @"<Parameters>
                                  <account>
                                    <Account>
                                      <EmailAddress>sam@vendor.example</EmailAddress>
                                    </Account>
                                    <Account>
                                      <EmailAddress>abc</EmailAddress>
                                    </Account>
                                  </account>
                                  </Parameters>";
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/OutputAccount/EmailAddress").InnerText == "sam@vendor.example"), "XML reponse does not contain valid value");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=3563872b-20b1-11e5-8463-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            string jsonData = "{'account': [{'EmailAddress': 'sam@vendor.example'},{ 'EmailAddress': 'abc'}]}";
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            Helpers.ValidateJSONData(response);
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["OutputAccount"]["EmailAddress"]).Value.ToString() == "sam@vendor.example"), "Json reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// Two inputs, a complex list named accountList and a single account, in both XML and JSON.
        /// Only validation is applied to the reply.
        /// </summary>
        public void ComplexListAndComplexInputNoOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=a4313b0c-20b2-11e5-8463-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = @"<Parameters>
                                  <accountList>
                                    <Account>
                                      <EmailAddress>sam@vendor.example</EmailAddress>
                                    </Account>
                                    <Account>
                                      <EmailAddress>admin@vendor.example</EmailAddress>
                                    </Account>
                                  </accountList>
                                  <account>
                                    <EmailAddress>Kim@vendor.example</EmailAddress>
                                  </account>
                                  </Parameters>";
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=a4313b0c-20b2-11e5-8463-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            // The account property name is unquoted and the strings are single-quoted. The test
            // expects the server's JSON reader to accept this.
            string jsonData = "{'accountList': [{'EmailAddress': 'sam@vendor.example'},{ 'EmailAddress': 'admin@vendor.example'}], account :{'EmailAddress':'Kim@vendor.example'}}";
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            Helpers.ValidateJSONData(response);
            JToken responseObject = Helpers.ValidateJSONData(response);
            #endregion
        }

        /// <summary>
        /// Simple input with a list output. XML InnerText joins the text of every item, so
        /// comparing it to one address holds only while the list has exactly that one item. JSON
        /// reads index 0 of the array.
        /// </summary>
        public void SimpleInputSimpleListOutputGet()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=3f15c882-1ff5-11e5-806f-902b34bb40db&Action=api&outputtype=XML&InputString=sam.taylor@partner.example", baseurl, currentContext.SessionValue);
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/OutputStringList").InnerText == "sam.taylor@partner.example"), "XML reponse does not contain valid value");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=3f15c882-1ff5-11e5-806f-902b34bb40db&Action=api&outputtype=JSON&InputString=sam.taylor@partner.example", baseurl, currentContext.SessionValue);
            response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["OutputStringList"][0]).Value.ToString() == "sam.taylor@partner.example"), "Json reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// POST variant of SimpleInputSimpleListOutputGet, with the same one-item expectations in
        /// both formats.
        /// </summary>
        public void SimpleInputSimpleListOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=3f15c882-1ff5-11e5-806f-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = @"<Parameters>
                                 <InputString>sam.taylor@partner.example</InputString>
                                 </Parameters>";
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/OutputStringList").InnerText == "sam.taylor@partner.example"), "XML reponse does not contain valid value");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=3f15c882-1ff5-11e5-806f-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            string jsonData = "{'InputString': 'sam.taylor@partner.example'}";
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["OutputStringList"][0]).Value.ToString() == "sam.taylor@partner.example"), "Json reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// Complex list output. XML expects EmailAddress directly under OutputAccountList, and JSON
        /// indexes OutputAccountList by a key rather than a position. The test therefore expects
        /// the single-item list to appear as an object in JSON.
        /// </summary>
        public void SimpleInputComplexListOutputGet()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=d07d9333-209b-11e5-8463-902b34bb40db&Action=api&outputtype=XML&InputString=sam.taylor@partner.example", baseurl, currentContext.SessionValue);
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/OutputAccountList/EmailAddress").InnerText == "sam.taylor@partner.example"), "XML reponse does not contain valid value");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=d07d9333-209b-11e5-8463-902b34bb40db&Action=api&outputtype=JSON&InputString=sam.taylor@partner.example", baseurl, currentContext.SessionValue);
            response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["OutputAccountList"]["EmailAddress"]).Value.ToString() == "sam.taylor@partner.example"), "Json reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// POST variant of SimpleInputComplexListOutputGet, with the same expected paths and
        /// address.
        /// </summary>
        public void SimpleInputComplexListOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=d07d9333-209b-11e5-8463-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = @"<Parameters>
                                 <InputString>sam.taylor@partner.example</InputString>
                                 </Parameters>";
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert((xmlDocument.SelectSingleNode("Done/OutputAccountList/EmailAddress").InnerText == "sam.taylor@partner.example"), "XML reponse does not contain valid value");
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=d07d9333-209b-11e5-8463-902b34bb40db&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            string jsonData = "{'InputString': 'sam.taylor@partner.example'}";
            response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert((((JValue)responseObject["Done"]["OutputAccountList"]["EmailAddress"]).Value.ToString() == "sam.taylor@partner.example"), "Json reponse does not contain valid value");
            #endregion
        }

        /// <summary>
        /// The flow's input and output names contain spaces. In the query string the input is named
        /// without them, and the XML output appears as NoOfParameters. The check is a raw substring
        /// match, so the element must appear exactly as written, with no attributes or inner
        /// whitespace.
        /// </summary>
        public void FlowWithSpacesInInputNamesGet()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId={2}&Action=api&outputtype=xml&NumberofFinalAuditRejects=22", baseurl, currentContext.SessionValue, "5d843b04-1014-11e5-a4f9-88532e0aaabd");
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert(response.Contains("<NoOfParameters>22</NoOfParameters>"), "Response should contains <NoOfParameters>22</NoOfParameters>");
        }

        /// <summary>
        /// Same check with the input as a spaceless XML element in the POST body.
        /// </summary>
        public void FlowWithSpacesInInputNamesPost()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId={2}&Action=api&outputtype=xml", baseurl, currentContext.SessionValue, "5d843b04-1014-11e5-a4f9-88532e0aaabd");
            string xml = "<Parameters><NumberofFinalAuditRejects>22</NumberofFinalAuditRejects></Parameters>";
            string response = Helpers.PostXMLOrJsonString(url, xml, "xml");
            Helpers.ValidateXMLData(response, "Done");
            FrameworkUnitTestAssertion.Assert(response.Contains("<NoOfParameters>22</NoOfParameters>"), "Response should contains <NoOfParameters>22</NoOfParameters>");
        }

        /// <summary>
        /// JSON uses the spaced names for both the input key and the output key "No Of Parameters".
        /// The output is read as an int, so it must be numeric.
        /// </summary>
        public void FlowWithSpacesInInputNamesPostJson()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId={2}&Action=api&outputtype=json", baseurl, currentContext.SessionValue, "5d843b04-1014-11e5-a4f9-88532e0aaabd");
            string json = "{\"Number of Final Audit Rejects\": 22 }";
            string response = Helpers.PostXMLOrJsonString(url, json, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert(responseObject["Done"]["No Of Parameters"].Value<int>() == 22, "Response should contains 22");
        }

        /// <summary>
        /// A JSON key without spaces does not match the spaced input name. The reply is expected to
        /// report the input as missing, naming it with spaces.
        /// </summary>
        public void FlowWithMissingInputJSON()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId={2}&Action=api&outputtype=json", baseurl, currentContext.SessionValue, "5d843b04-1014-11e5-a4f9-88532e0aaabd");
            string json = "{\"NumberofFinalAuditRejects\": 22 }";
            string response = Helpers.PostXMLOrJsonString(url, json, "json");
            FrameworkUnitTestAssertion.Assert(response.Contains(@"Input parameter ""Number of Final Audit Rejects"" is missing"), "Expected Input Missing Error. Received: {0}", response);
        }

        /// <summary>
        /// XML element Number matches no input, so the same missing-input message is expected. Only
        /// the text returned by the helper is searched, and the status code is not checked.
        /// </summary>
        public void FlowWithMissingInputXml()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId={2}&Action=api&outputtype=xml", baseurl, currentContext.SessionValue, "5d843b04-1014-11e5-a4f9-88532e0aaabd");
            string xml = "<Parameters><Number>22</Number></Parameters>";
            string response = Helpers.PostXMLOrJsonString(url, xml, "xml");
            FrameworkUnitTestAssertion.Assert(response.Contains(@"Input parameter ""Number of Final Audit Rejects"" is missing"), "Expected Input Missing Error. Received: {0}", response);
        }
        
        /// <summary>
        /// JSON body carries sessionid as a property beside the input, and the URL has none. The
        /// session value is concatenated into the JSON text.
        /// </summary>
        public void SimpleJsonInputSessionIdInBodyComplexJsonOutputPost()
        {
            string url = string.Format("{0}?FlowId={1}&Action=api&outputtype=json", baseurl, SIMPLE_INPUT_COMPLEX_OUTPUT_FLOWID);
            string jsonData = @"{""EmailAddress"": ""kim.lee@partner.example"",""sessionid"":""" + currentContext.SessionValue + @"""}";
            string response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            Helpers.ValidateJSONData(response);
            // Plain substring check on the raw reply rather than a path into the parsed token.
            FrameworkUnitTestAssertion.Assert(response.Contains(@"kim.lee@partner.example"), "Response should contains the email address passed in the input");
        }

        /// <summary>
        /// Flow with two outputs. The reply is re-parsed to count the properties of Done, which
        /// must be a JSON object with exactly two properties.
        /// </summary>
        public void FlowWithComplexMultipleOutputsJson()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId={2}&Action=api&outputtype=json&EmailAddress={3}", baseurl, currentContext.SessionValue, "8b76ba2a-4b9f-406d-8fe7-80c662c3b3c9", "admin@vendor.example");
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            Helpers.ValidateJSONData(response);

            JToken responseObject = JToken.Parse(response);
            // The "as" cast yields a JObject only when Done is an object. Count is the number of
            // its properties.
            JObject objOutputs = responseObject["Done"] as JObject;

            FrameworkUnitTestAssertion.Assert(objOutputs.Count == 2, "Outputs Expected : 2 Actual : {0}", objOutputs.Count);
        }

        /// <summary>
        /// Credentials as userid and password properties in the JSON body, with no session anywhere
        /// in the request.
        /// </summary>
        public void SimpleJsonInputUserIdAndPwdInBodyComplexJsonOutputPost()
        {
            string url = string.Format("{0}?FlowId={1}&Action=api&outputtype=json", baseurl, SIMPLE_INPUT_COMPLEX_OUTPUT_FLOWID);
            string jsonData = "{\"EmailAddress\": \"kim.lee@partner.example\",\"userid\":\"admin@vendor.example\",\"password\":\"admin\"}";
            string response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert(response.Contains(@"kim.lee@partner.example"), "Response should contains the email address passed in the input");
        }

        public void DefinedTypeInputSimpleOutputPOST()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        public void DefinedTypeArrayInputSimpleOutputPOST()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        /// <summary>
        /// Non-GUID FlowId. A WebException with status 404 is expected, and its body must contain
        /// "Element Registration &lt;id&gt; not found", matched without regard to case.
        /// </summary>
        public void TestInvalidFlowIdWithGet()
        {
            string flowId = "dummyFlowId";
            try
            {
                // Format placeholders are out of order: {1} is the session and {2} the flow ID.
                // This URL is built from Helpers.GetBaseUrl() plus "/" rather than from baseurl.
                string url = string.Format("{0}/?FlowId={2}&Action=api&sessionId={1}&outputtype=xml", Helpers.GetBaseUrl(), currentContext.SessionValue, flowId);
                PortalURLTests.ExecuteGetWebRequestWithNoResponse(url);
            }
            catch (System.Net.WebException ex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.NotFound,
                "This should give error as we have not provided input");
                // The error body is read from the response attached to the exception.
                string executionResultStr = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                FrameworkUnitTestAssertion.Assert((executionResultStr.IndexOf("Element Registration " + flowId + " not found", StringComparison.OrdinalIgnoreCase) > -1),
                    "Element Registration not found");
            }
        }

        /// <summary>
        /// POST form of TestInvalidFlowIdWithGet. outputtype travels as a form parameter rather
        /// than in the query, and the same 404 and message are expected.
        /// </summary>
        public void InvalidFlowIdWithPost()
        {
            String flowId = "dummyFlowId";
            try
            {
                string url = string.Format("{0}/?FlowId={2}&Action=api&sessionId={1}", Helpers.GetBaseUrl(), currentContext.SessionValue, flowId);
                var parameters = new Dictionary<string, string>();
                parameters.Add("outputtype", "xml");
                PortalURLTests.ExecutePostWebRequestWithNoResponse(url, parameters);
            }
            catch (System.Net.WebException ex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.NotFound,
                "This should give error as we have not provided the correct element registration id");
                string executionResultStr = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                FrameworkUnitTestAssertion.Assert((executionResultStr.IndexOf("Element Registration " + flowId + " not found", StringComparison.OrdinalIgnoreCase) > -1),
                    "Element Registration not found");
            }
        }

        /// <summary>
        /// FlowPath in place of FlowId. An unknown path is expected to fail with 500, not the 404
        /// seen for an unknown FlowId, and the body must name the path.
        /// </summary>
        public void InvalidFlowPathWithPost()
        {
            try
            {
                string url = string.Format("{0}/?FlowPath=dummyFlowPath&Action=api&sessionId={1}", Helpers.GetBaseUrl(), currentContext.SessionValue);
                var parameters = new Dictionary<string, string>();
                parameters.Add("outputtype", "xml");
                PortalURLTests.ExecutePostWebRequestWithNoResponse(url, parameters);
            }
            catch (System.Net.WebException ex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.InternalServerError,
                "This should give error as we have not provided input");
                string executionResultStr = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                FrameworkUnitTestAssertion.Assert((executionResultStr.IndexOf("flow not found with flowPath 'dummyFlowPath'", StringComparison.OrdinalIgnoreCase) > -1),
                    "flow not found with flowPath 'dummyFlowPath' is not present in the error");
            }
        }

        /// <summary>
        /// GET variant of InvalidFlowPathWithPost. Its URL has no slash before "?", unlike the POST
        /// variant.
        /// </summary>
        public void InvalidFlowPathWithGet()
        {
            try
            {
                string url = string.Format("{0}?FlowPath=dummyFlowPath&Action=api&sessionId={1}", Helpers.GetBaseUrl(), currentContext.SessionValue);
                PortalURLTests.ExecuteGetWebRequestWithNoResponse(url);
            }
            catch (System.Net.WebException ex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.InternalServerError,
                "This should give error as we have not provided input");
                string executionResultStr = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                FrameworkUnitTestAssertion.Assert((executionResultStr.IndexOf("flow not found with flowPath 'dummyFlowPath'", StringComparison.OrdinalIgnoreCase) > -1),
                    "flow not found with flowPath 'dummyFlowPath' is not present in the error");
            }
        }

        /// <summary>
        /// In-process call rather than HTTP. It asks the configuration storage service for the XML
        /// input description of the complex-input flow and checks that its Parameters/account node
        /// deserializes into an Account.
        /// </summary>
        public void XMLGenerationForComplexInputFlow()
        {
            var flowId = "6e978a28-1f2b-11e5-aa9a-902b34bb40db";

            // Uses the current user context held by UserContextHolder, not the session in
            // currentContext. RestContentType.XML selects the XML form of the description.
            string str = ConfigurationStorageService.Instance.GetElementInputTypeDescriptionString(UserContextHolder.GetCurrent(), flowId, RestContentType.XML);

            // Arguments are the element name to deserialize as and the XPath to the node, both
            // under the Parameters root.
            var flowObject = Helpers.DeserializeXmlObject<Account>(str, "account", "Parameters/account");
            FrameworkUnitTestAssertion.AssertNotNull(flowObject, "Account object is missng from the xml");
        }

        /// <summary>
        /// The description for the complex-list flow must deserialize its account node into exactly
        /// two Account items.
        /// </summary>
        public void XMLGenerationForComplexListInputFlow()
        {
            var flowId = "4ee7b932-1fe6-11e5-806f-902b34bb40db";

            string str = ConfigurationStorageService.Instance.GetElementInputTypeDescriptionString(UserContextHolder.GetCurrent(), flowId, RestContentType.XML);

            var flowObject = Helpers.DeserializeXmlObject<Account[]>(str, "account", "Parameters/account");
            FrameworkUnitTestAssertion.Assert(flowObject.Length == 2, "Account list object does not return correct xml");
        }

        /// <summary>
        /// The echo flow's description must contain a Parameters/InputString node readable as a
        /// string.
        /// </summary>
        public void XMLGenerationForSimpleInputFlow()
        {
            var flowId = "5cda4ba6-1e6d-11e5-804d-902b34bb40db";

            string str = ConfigurationStorageService.Instance.GetElementInputTypeDescriptionString(UserContextHolder.GetCurrent(), flowId, RestContentType.XML);
            string flowObject = Helpers.DeserializeXmlObject<string>(str, "InputString", "Parameters/InputString");
            FrameworkUnitTestAssertion.AssertNotNull(flowObject, "InputString node is missng from the xml ");
        }

        /// <summary>
        /// The list flow's description must give a StringList node that deserializes to a string
        /// array.
        /// </summary>
        public void XMLGenerationForSimpleListInputFlow()
        {
            var flowId = "399708a6-1f34-11e5-aa9a-902b34bb40db";

            string str = ConfigurationStorageService.Instance.GetElementInputTypeDescriptionString(UserContextHolder.GetCurrent(), flowId, RestContentType.XML);
            string[] flowObject = Helpers.DeserializeXmlObject<string[]>(str, "StringList", "Parameters/StringList");
            FrameworkUnitTestAssertion.AssertNotNull(flowObject, "StringList node is missng from the xml ");
        }

        /// <summary>
        /// Both simple inputs must appear as separate nodes under Parameters.
        /// </summary>
        public void XMLGenerationForMultipleSimpleInputsFlow()
        {
            var flowId = "96f0fc7c-1fe9-11e5-806f-902b34bb40db";

            string str = ConfigurationStorageService.Instance.GetElementInputTypeDescriptionString(UserContextHolder.GetCurrent(), flowId, RestContentType.XML);
            string flowObject1 = Helpers.DeserializeXmlObject<string>(str, "FirstStringInput", "Parameters/FirstStringInput");
            FrameworkUnitTestAssertion.AssertNotNull(flowObject1, "FirstStringInput node is missng from the xml");
            string flowObject2 = Helpers.DeserializeXmlObject<string>(str, "SecondStringInput", "Parameters/SecondStringInput");
            FrameworkUnitTestAssertion.AssertNotNull(flowObject2, "SecondStringInput node is missng from the xml");

        }

        /// <summary>
        /// The simple input and the account must both be present in the same generated description.
        /// </summary>
        public void XMLGenerationForSimpleAndComplexInputFlow()
        {
            var flowId = "ed8bc76f-1ff1-11e5-806f-902b34bb40db";

            string str = ConfigurationStorageService.Instance.GetElementInputTypeDescriptionString(UserContextHolder.GetCurrent(), flowId, RestContentType.XML);
            string flowObject = Helpers.DeserializeXmlObject<string>(str, "InputString", "Parameters/InputString");
            FrameworkUnitTestAssertion.AssertNotNull(flowObject, "InputString node is missng from the xml");

            var accountobj = Helpers.DeserializeXmlObject<Account>(str, "account", "Parameters/account");
            FrameworkUnitTestAssertion.AssertNotNull(accountobj, "Account object is missng from the xml");

        }

        /// <summary>
        /// Uses a flow ID not posted to elsewhere in this class. The first generated list item must
        /// equal "StringValue" exactly, and an account node must also be present.
        /// </summary>
        public void XMLGenerationForSimpleListAndComplexInputFlow()
        {
            var flowId = "b7f43910-1fe3-11e5-806f-902b34bb40db";

            string str = ConfigurationStorageService.Instance.GetElementInputTypeDescriptionString(UserContextHolder.GetCurrent(), flowId, RestContentType.XML);
            string[] strList = Helpers.DeserializeXmlObject<string[]>(str, "StringList", "Parameters/StringList");
            FrameworkUnitTestAssertion.Assert(strList[0] == "StringValue", "Response does not contain valid string value");
            var accountObj = Helpers.DeserializeXmlObject<Account>(str, "account", "Parameters/account");
            FrameworkUnitTestAssertion.AssertNotNull(accountObj, "Account object is missng from the xml");

        }

        /// <summary>
        /// The accountList node must yield two Account items, and the single account node must also
        /// be present.
        /// </summary>
        public void XMLGenerationForComplexListAndComplexInputFlow()
        {
            var flowId = "a4313b0c-20b2-11e5-8463-902b34bb40db";

            string str = ConfigurationStorageService.Instance.GetElementInputTypeDescriptionString(UserContextHolder.GetCurrent(), flowId, RestContentType.XML);

            var accountListObject = Helpers.DeserializeXmlObject<Account[]>(str, "accountList", "Parameters/accountList");
            FrameworkUnitTestAssertion.Assert(accountListObject.Length == 2, "Account list object does not return correct xml");

            var accountObject = Helpers.DeserializeXmlObject<Account>(str, "account", "Parameters/account");
            FrameworkUnitTestAssertion.AssertNotNull(accountObject, "Account object is missng from the xml");
        }

        /// <summary>
        /// Byte input is sent as base64 text inside the fileBytes element. Only the validation
        /// helper is applied to the reply.
        /// </summary>
        public void SendBytesViaFlowAPI()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId={2}&Action=api&outputtype=xml", baseurl, currentContext.SessionValue, "9b9c72fc-3116-11e5-89c9-902b34bb47a3");
            string xmlData = @"<Parameters><fileBytes>iVBORw0KGgoAAAANSUhEUgAAARUAAAAnCAYAAAAhK9zwAAAAGXRFWHRTb2Z0d2FyZQBBZG9iZSBJbWFnZVJlYWR5ccllPAAAB7RJREFUeNrsXeFt6zgMZoMu4BvBHcEdwR0hGcEZwRkhGSEeoRkhHqEeIR7heYPrxYCI0/kaR5RI0UojQOj7kSdL/MhPFEVJL39/f8OziJbsWoenGJ44/JbyciWVygjcp3STf3OCFtIvCBhP66mw5bUWppY3fteb2praEb6B7XOPobDazm98A7Ftrb/9Avo+N57SjCf/4TeD+RbWUwRdHb/ZeLYvIT853K+kcr7Wb6b6x7RXX2sxekEBlbNfrrUm9nEc49GM2+d7F/PNzOFbNfMYqmv9CpDVl2LfpzUz//cSoLcjjrmwrlae7XPKTxz3lYCLObLf/lq/rvVyrbWCxyFdRmb/NGMM8ahyI6uLaSdGKUy/j46z31w7Y9//mLY0MM6Mfl1MX/KAdirTzjGgnXtlHyjzJHBfRTC+vUUuj1AqA86a2TiOhqgy4b6fBRS7UsAYjWTPLLPKmiwkSFCDgKPivoo0qMzyXoqECeUorBRrA75E+6Vw3xHjcwSjQcPPBceCWEuQ4TGizkbHfRXZKAshxoxFKFVEGWXMwH9GlNUgTCixjLISkts6klengvtKwTizBIklFqFIEQv3EmFOqbYPQig2AUh8cw+3dwkhZdxXSkaaErFUkQnFJpaSSdax+j8qVi8oj6OiDkh4FpIxNDXcXxWNFdet7wsmFAw0xy7I/CeGtigB5d58s7cwsnNw5krD1N8luPG3Zn1qbpHr5CphA2q4U0il+WEWyuDf5BmfoFlhZoBDgPB2jEBPx+ezHd4bWXVWv1BGawfvozOEwjUmV29w/N7HTDwE+1/9gHVvcJAqtYd+IQ5TIkAPsPJoc29kxO2B7QXkp4c7IXGnvJNUk3smgv25kUjD1S/fmgslz5UzyUfHmaQi3wSos0Di2XqSaFYKJm/lgkmMtYe+lkKJmhWz/NRw54yp9GaG/SDOsjHXftTZkbJc+XD0uFrz2+YHj2sLeudTKB7Z6O6+mT7vIDy1/l48g7psdPV8D3dm6VC9oHpBxSPgLhGo7TyIZb1AUqH0iWpYdsykN2vqg/J4fQLShwj9rog4NB76uiH8vgSZ/BjNxDhW3KV2fwbiDFCAXCKTL6G4gtuC/0GxrSGUTnAsA1GpMUNyCTtzJQGHUwAOLTGmITUJcu5wqeH+KqzMB3DfPSk9laJg6mvn2eYhAvChniPFCOwdr8EKdHKcIJbENtRjasA9MC9JuJgYd0gVd+kt5YZAKr5uH8eWL8Y5qErTKxgatZwCZJQZxVxPlK017UqTYkkwoFBvbzBjqpRJBXU6lMTVcJdOfhsIgikXZIg5AbilF07iQ2VDd1nyRC8FB67xdcz9CimhiXFquK8iKXVqxVVpUrlJTGJXyb4uQCodPDYOvUDffCchTIxLDvcnqfyO0gN965RSxhiA5gn0TkFXfUilAVrcsAhc3qvgvnra268pPlv9VK9C6zxXtrB25go1A7yGsN2m6LjHIJXiac+LIpZ3kDv4h9uTS12ucpKKb7xi8FiWFCnhviRS6RZmfI9MmKMLPmZGboA/2FwAX4Z0bByKiPq1fVTcpbeUKUltQwBAA7PyuraHyVmpPv1wspRrDf+9YT2kVOCfiDaNCRQRcXDdgWyZZH8AnWtWRXGXJhXKjOULlMTZk9ZRwXCrrYH0i61o9rH3tcfygmvGd03g4sAhB1peDEfZAd+9OYvBXXL5UxJIZVjY8odCUiGvBUhcHclRMBFsZ9zldw+DLSPjELqtTYkFcerqZkGeLgvuUqQyGgvlUp2lzfQduAe0cvALTmJwazS+C8Q5VOl7YTTGALYKOHQEefpe5FQTSHBgjkfgObmHwV3i3R/cu84SJhVqn6j3mBaGSIqJQUjeKYq3quPTFrWwTDRwKD10rwZaLojEqewO5C65io77iolI8AGxC9CTdRpYZoJcQ3RLcTYo73g1c6Rbg0yux9RzzMDvETPKTMeFKfWMERpP5WBsZ6K+hjxd6kJWzSPgTgnUngUEOTAw/5rRCG2loZ6ytmMkeO7CvvPTNSCHRrFjmhXRC8pmlm57Y7x4aGy48dtPghx7Rkx2RE8Qx1XD/9//db179ZbhS8Y/MHBbpIy75sXXKMRQ5eO8NW56N0oDfneZ5gz9wqVQqFt8dug/nueoJrKwx5MT5cjtNbrc7yuBg71Ekb6QChPjOIL3arhrkgr1HIRGGUHeGM9B49uhAcGQd3PLQGy5y8a47ZmiHsQoGBz9TBV3rbM/DehkFIaAHLuE3qi/Bp27f1uQuWOGepsg93djxv1OAR6qOu4apLJLiFC0SJDjzZ+TgpwHkH2q495zElKEopFDdfAkZ3XcY5IKHsM+QJoFiWWIoMQNY5/fIxrFNsK3ukiG3isSir3k61PDPQapIIu9wfKvXnQB60NoHK1RhFbACCVPqCLG7xDvJrxOeII6RDbKObluUsNdklTQDfsrYe9kTqG5wLLfS5JctzeWknXM7b4pGCBOVpxkhsS+g+WkzofG9KLj/soEbmf97YDn5HAKXgtuOY8Rc2qaPeYHNJENEfuNeTNYqYqOB9H6BRjdOJvj9jH1IBy+I7zUJEyw8KpSwP1lfKbwWdgKJlVhstt0FkRglrgMdHkTO5UJI5+MJ78xCbbwvO6UHfd/BBgA+xwP5QOWPDQAAAAASUVORK5CYII=</fileBytes></Parameters>";
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
        }

        /// <summary>
        /// Reuses the no-output flow from SimpleInputNoOutputPost, so any output in the reply plays
        /// no part in the check.
        /// </summary>
        public void InputWithSpecialCharacters()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId=3b0d39ee-1e68-11e5-804d-902b34bb40db&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            // The escaped &amp; and &lt; must survive the round trip. Only a successful Done reply
            // is checked.
            string xmlData = @"<Parameters>
                                 <InputString>Testing &amp; &lt; </InputString>
                                 </Parameters>";
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
        }

        /// <summary>
        /// Async flow: instead of Done, the reply is just a tracking ID. In XML it is the text of a
        /// flowTrackingId root element, and in JSON a top-level flowTrackingId property, checked
        /// here for GET and POST in both formats.
        /// </summary>
        public void AsyncFlowViaRest()
        {
            #region XML - get
            string url = string.Format("{0}?sessionid={1}&FlowId=59503281-3a99-11e5-bf07-902b34bb47a3&Action=api&outputtype=XML&MyChar=A", baseurl, currentContext.SessionValue);
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "flowTrackingId");
            // The root element itself holds the ID, so the path has no parent.
            string flowTrackingId =  xmlDocument.SelectSingleNode("flowTrackingId").InnerText;
            FrameworkUnitTestAssertion.AssertNotNull(flowTrackingId, "GET XML reponse does not contain  value of FlowTrackingid");
            #endregion

            #region JSON - get
            url = string.Format("{0}?sessionid={1}&FlowId=59503281-3a99-11e5-bf07-902b34bb47a3&Action=api&outputtype=Json&MyChar=A", baseurl, currentContext.SessionValue);
            response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.AssertNotNull(((JValue)responseObject["flowTrackingId"]).Value.ToString(), "GET Json reponse does not contain  value of FlowTrackingId");
            #endregion

            #region XML - post
            url = string.Format("{0}?sessionid={1}&FlowId=59503281-3a99-11e5-bf07-902b34bb47a3&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            response = null;
            // The POST body is null, so the char input given as MyChar=A on the GET is not sent.
            response = Helpers.PostXMLOrJsonString(url, null, "xml");
            xmlDocument = Helpers.ValidateXMLData(response, "flowTrackingId");
            flowTrackingId = xmlDocument.SelectSingleNode("flowTrackingId").InnerText;
            FrameworkUnitTestAssertion.AssertNotNull(flowTrackingId, "POST XML reponse does not contain value of FlowTrackingId");
            #endregion

            #region JSON - post
            url = string.Format("{0}?sessionid={1}&FlowId=59503281-3a99-11e5-bf07-902b34bb47a3&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            response = null;
            response = Helpers.PostXMLOrJsonString(url, null, "json");
            responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.AssertNotNull(((JValue)responseObject["flowTrackingId"]).Value.ToString(), "Post Json reponse does not contain value of flowTrackingId");
            #endregion
        }

        /// <summary>
        /// LastName is optional. The first GET sends only FirstName, the second sends both, and the
        /// POSTs again send only FirstName, each time checking the echoed value.
        /// </summary>
        public void OptionalInputsViaRest()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId=4ddf4f13-427d-11e5-80a8-88532e0aaabd&Action=api&outputtype=XML&FirstName=A", baseurl, currentContext.SessionValue);
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "Done");
            string firstNameOutput =  xmlDocument.SelectSingleNode("Done/FirstNameOutput").InnerText;
            FrameworkUnitTestAssertion.AssertNotNull(firstNameOutput, "First Name not received");
            FrameworkUnitTestAssertion.Assert(firstNameOutput == "A", "Incorrect value received for First Name. Expected: 'A', Received: '{0}'", firstNameOutput);


            // With both inputs given, LastNameOutput must echo B. FirstNameOutput is not checked
            // in this call.
            url = string.Format("{0}?sessionid={1}&FlowId=4ddf4f13-427d-11e5-80a8-88532e0aaabd&Action=api&outputtype=XML&FirstName=A&LastName=B", baseurl, currentContext.SessionValue);
            response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            xmlDocument = Helpers.ValidateXMLData(response, "Done");
            string lastNameOutput = xmlDocument.SelectSingleNode("Done/LastNameOutput").InnerText;
            FrameworkUnitTestAssertion.AssertNotNull(lastNameOutput, "LastNameOutput not received");
            FrameworkUnitTestAssertion.Assert(lastNameOutput == "B", "Incorrect value received for Last Name. Expected: 'B', Received: '{0}'", lastNameOutput);


            url = string.Format("{0}?sessionid={1}&FlowId=4ddf4f13-427d-11e5-80a8-88532e0aaabd&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string body = "<Parameters><FirstName>A</FirstName></Parameters>";
            response = Helpers.PostXMLOrJsonString(url, body, "xml");
            xmlDocument = Helpers.ValidateXMLData(response, "Done");
            firstNameOutput = xmlDocument.SelectSingleNode("Done/FirstNameOutput").InnerText;
            FrameworkUnitTestAssertion.AssertNotNull(firstNameOutput, "First Name not received");
            FrameworkUnitTestAssertion.Assert(firstNameOutput == "A", "Incorrect value received for First Name. Expected: 'A', Received: '{0}'", firstNameOutput);


            url = string.Format("{0}?sessionid={1}&FlowId=4ddf4f13-427d-11e5-80a8-88532e0aaabd&Action=api&outputtype=Json", baseurl, currentContext.SessionValue);
            body = "{\"FirstName\": \"A\"}";
            response = Helpers.PostXMLOrJsonString(url, body, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            // Value<string>() reads the output as a string. The next two asserts then check it is
            // non-null and equals A.
            string firstName = (responseObject["Done"]["FirstNameOutput"]).Value<string>();
            FrameworkUnitTestAssertion.AssertNotNull(firstName, "First Name not received");
            FrameworkUnitTestAssertion.Assert(firstName == "A", "Incorrect value received for First Name. Expected: 'A', Received: '{0}'", firstName);
        }

        public void OutputOfBranchingFlowsViaREST()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId=00a9a95b-4d97-11e5-a200-88532e0aaabd&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            JToken responseObject = Helpers.ValidateJSONData(response);
            string doneStatus = (responseObject["Done"]["Done"]).Value<string>();
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(doneStatus), "No response received from API");
            FrameworkUnitTestAssertion.Assert(doneStatus == "I am done", "Expected: I am done Received: {0}", doneStatus);
        }

        /// <summary>
        /// JSON variant of the exception test. It delegates to CheckforInternalServerError.
        /// </summary>
        public void FlowAPIWithExceptionJson()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId=98f0e4bb-8c4d-11e5-85ca-88532e0aaabd&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            CheckforInternalServerError(url);
        }

        /// <summary>
        /// XML variant of the exception test, using the same helper and flow.
        /// </summary>
        public void FlowAPIWithExceptionXML()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId=98f0e4bb-8c4d-11e5-85ca-88532e0aaabd&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            CheckforInternalServerError(url);
        }

        /// <summary>
        /// Shared check for flows that throw a business-rule exception. The GET must raise a
        /// WebException with status 500 whose body contains "This is a BRE Exception".
        /// </summary>
        private void CheckforInternalServerError(string url)
        {
            try
            {
                // If this returns normally, AssertAlways records the missing exception.
                WebResponse response = PortalURLTests.MakeGETWebRequest(url);
                FrameworkUnitTestAssertion.AssertAlways("Request should have thrown an exception");
            }
            catch (System.Net.WebException ex)
            {
                // The "as" cast assumes an HTTP response is attached to the exception.
                HttpWebResponse response = ex.Response as HttpWebResponse;
                FrameworkUnitTestAssertion.Assert(response.StatusCode == HttpStatusCode.InternalServerError, "Expected Internal Server Error, Received: {0}", response.StatusCode);
                StreamReader reader = new StreamReader(response.GetResponseStream());
                string text = reader.ReadToEnd();
                FrameworkUnitTestAssertion.Assert(text.Contains("This is a BRE Exception"), "Expected: [BusinessRule] This is a BRE Exception. Received: {0}", text);
            }
        }

        /// <summary>
        /// Only the root element name is checked. This flow's reply must be rooted at MyEndStep
        /// rather than Done.
        /// </summary>
        public void EndStepWithSpaces()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId=79a51420-ad55-11e5-b07e-e28363c435e5&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            Helpers.ValidateXMLData(response, "MyEndStep");
        }

        /// <summary>
        /// Raw output returns the value as plain text. The whole body must equal "YES !!" exactly,
        /// with no wrapper or whitespace.
        /// </summary>
        public void FlowAPIWithRawOutputType()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId=a4e27826-3956-11e6-9bf4-f4f26d081be3&Action=api&outputtype=Raw", baseurl, currentContext.SessionValue);
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            FrameworkUnitTestAssertion.Assert(response == "YES !!", "Expected output 'YES !!'. Received: {0}", response);
        }
       

        /// <summary>
        /// RawJson on a GET for the email-input flow. The body must parse as JSON and contain the
        /// requested address.
        /// </summary>
        public void FlowAPIWithRawJsonOutputTypeByGet()
        {
            //Arrange
            var url = string.Format("{0}?sessionid={1}&FlowId=6dcdb559-e77a-11e4-939c-902b34b816c8&Action=api&outputtype=RawJson&EmailAddress=admin@vendor.example",
                                baseurl, currentContext.SessionValue);

            //Act
            var responseText = PortalURLTests.MakeGetRequestAndGetResponse(url);

            //Assert
            AssertRawJsonOutputTypeResult(responseText);
        }

        /// <summary>
        /// RawXML on a GET for the same flow. The body must load as XML and contain the address.
        /// </summary>
        public void FlowAPIWithRawXMLOutputTypeByGet()
        {
            //Arrange
            var url = string.Format("{0}?sessionid={1}&FlowId=6dcdb559-e77a-11e4-939c-902b34b816c8&Action=api&outputtype=RawXML&EmailAddress=admin@vendor.example",
                   baseurl, currentContext.SessionValue);
            //Act
            var responseText = PortalURLTests.MakeGetRequestAndGetResponse(url);
            //Assert
            AssertRawXmlOutputTypeResult(responseText);

        }

        /// <summary>
        /// Puts outputtype in the JSON body instead of the URL. MakePostRequestRaw returns the
        /// response object, which is disposed by the using block after the text is read and
        /// checked.
        /// </summary>
        public void FlowAPIWithRawJsonOutputTypeByPost()
        {
            var url = string.Format("{0}?sessionid={1}&FlowId=6dcdb559-e77a-11e4-939c-902b34b816c8&Action=api",
                                    baseurl, currentContext.SessionValue);
            var body = @"{
                                    ""outputtype"":""RawJson"",
                                    ""EmailAddress"":""admin@vendor.example""
                                }";
            string responseText = null;
            //Act
            using (var response = PortalURLTests.MakePostRequestRaw(url, body))
            {
                var reader = new StreamReader(response.GetResponseStream());
                responseText = reader.ReadToEnd();
                //Assert
                AssertRawJsonOutputTypeResult(responseText);
            }
        }

        /// <summary>
        /// XML body carries outputtype as an element spelled RawXml, in different casing from
        /// RawXML on the GET.
        /// </summary>
        public void FlowAPIWithRawXmlOutputTypeByPost()
        {
            var url = string.Format("{0}?sessionid={1}&FlowId=6dcdb559-e77a-11e4-939c-902b34b816c8&Action=api",
                                   baseurl, currentContext.SessionValue);
            var body = @"<Parameters>
                                <outputtype>RawXml</outputtype>
                                <EmailAddress>admin@vendor.example</EmailAddress>
                                </Parameters>";
            string responseText = null;
            //Act
            using (var response = PortalURLTests.MakePostRequestRaw(url, body))
            {
                var reader = new StreamReader(response.GetResponseStream());
                responseText = reader.ReadToEnd();
                //Assert
                AssertRawXmlOutputTypeResult(responseText);
            }
        }

        /// <summary>
        /// Validity is decided by Helpers.ValidateJSONData. Containment is a plain substring search
        /// for the address sent in every raw JSON test.
        /// </summary>
        private void AssertRawJsonOutputTypeResult(string responseText)
        {
            Helpers.ValidateJSONData(responseText);
            FrameworkUnitTestAssertion.Assert(responseText.Contains("admin@vendor.example"), string.Format("Fail : Invalid Response: {0}. Response should contain", responseText));
        }

        /// <summary>
        /// XML validity is judged locally: a parse failure is turned into an AssertAlways message
        /// carrying the text and the exception message. The substring check still runs after the
        /// catch.
        /// </summary>
        private void AssertRawXmlOutputTypeResult(string responseText)
        {
            var xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.LoadXml(responseText);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(string.Format("Invalid XML Return: {0} Exception: {1}", responseText, ex.Message));
            }
            FrameworkUnitTestAssertion.Assert(responseText.Contains("admin@vendor.example"), string.Format("Fail : Invalid Response: {0}. Response should contain", responseText));
        }
        
        /// <summary>
        /// Async flow with flow outputs. The XML reply is rooted at FlowExecutionData with
        /// flowTrackingId and FlowOutputs/Name inside it. The JSON reply has both at the top level,
        /// with no wrapper object.
        /// </summary>
        public void AsyncFlowWithFlowOutputGet()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId=4d5c8784-7129-11e7-b701-9cb6d0e06c46&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "FlowExecutionData");
            string flowTrackingId = xmlDocument.SelectSingleNode("FlowExecutionData/flowTrackingId").InnerText;
            FrameworkUnitTestAssertion.AssertNotNull(flowTrackingId, "GET XML reponse does not contain value of FlowTrackingid");
            FrameworkUnitTestAssertion.Assert(xmlDocument.SelectSingleNode("FlowExecutionData/FlowOutputs/Name").InnerText == "Flow Output Value 1", "XML reponse does not contain valid value");

            url = string.Format("{0}?sessionid={1}&FlowId=4d5c8784-7129-11e7-b701-9cb6d0e06c46&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.AssertNotNull(((JValue)responseObject["flowTrackingId"]).Value.ToString(), "GET Json reponse does not contain  value of FlowTrackingId");
            FrameworkUnitTestAssertion.Assert(((JValue)responseObject["FlowOutputs"]["Name"]).Value.ToString() == "Flow Output Value 1", "Json reponse does not contain valid value");
        }

        /// <summary>
        /// POST variant of AsyncFlowWithFlowOutputGet with null bodies, checking the same tracking
        /// ID and Name output.
        /// </summary>
        public void AsyncFlowWithFlowOutputPost()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId=4d5c8784-7129-11e7-b701-9cb6d0e06c46&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string response = null;
            response = Helpers.PostXMLOrJsonString(url, null, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "FlowExecutionData");
            string flowTrackingId = xmlDocument.SelectSingleNode("FlowExecutionData/flowTrackingId").InnerText;
            FrameworkUnitTestAssertion.AssertNotNull(flowTrackingId, "Post XML reponse does not contain value of FlowTrackingid");
            FrameworkUnitTestAssertion.Assert(xmlDocument.SelectSingleNode("FlowExecutionData/FlowOutputs/Name").InnerText == "Flow Output Value 1", "XML reponse does not contain valid value");
            url = string.Format("{0}?sessionid={1}&FlowId=4d5c8784-7129-11e7-b701-9cb6d0e06c46&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            response = null;
            response = Helpers.PostXMLOrJsonString(url, null, "json");
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.AssertNotNull(((JValue)responseObject["flowTrackingId"]).Value.ToString(), "Post Json reponse does not contain  value of FlowTrackingId");
            FrameworkUnitTestAssertion.Assert(((JValue)responseObject["FlowOutputs"]["Name"]).Value.ToString() == "Flow Output Value 1", "Json reponse does not contain valid value");
        }

        /// <summary>
        /// Completed flow with both end-step outputs and flow outputs. Each format's reply is
        /// checked by its own helper below.
        /// </summary>
        public void FlowWithFlowOutputAndNormalOutputGet()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId=4ba76f3b-712a-11e7-b701-9cb6d0e06c46&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string responseTextForXML = PortalURLTests.MakeGetRequestAndGetResponse(url);
            AssertFlowWithFlowOutputAndNormalForXml(responseTextForXML);

            url = string.Format("{0}?sessionid={1}&FlowId=4ba76f3b-712a-11e7-b701-9cb6d0e06c46&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            string responseTextForJson = PortalURLTests.MakeGetRequestAndGetResponse(url);
            AssertFlowWithFlowOutputAndNormalForJson(responseTextForJson);
        }

        /// <summary>
        /// POST variant with null bodies, checked by the same two helpers as the GET.
        /// </summary>
        public void FlowWithFlowOutputAndNormalOutputPost()
        {
            #region XML
            string url = string.Format("{0}?sessionid={1}&FlowId=4ba76f3b-712a-11e7-b701-9cb6d0e06c46&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = null;
            string responseTextForXML = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            AssertFlowWithFlowOutputAndNormalForXml(responseTextForXML);
            #endregion

            #region JSON
            url = string.Format("{0}?sessionid={1}&FlowId=4ba76f3b-712a-11e7-b701-9cb6d0e06c46&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            string jsonData = null;
            string responseTextForJson = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            AssertFlowWithFlowOutputAndNormalForJson(responseTextForJson);
            #endregion
        }

        /// <summary>
        /// In XML, FlowOutputs sits inside Done next to the end-step output.
        /// </summary>
        private void AssertFlowWithFlowOutputAndNormalForXml(string responseTextForXML)
        {
            XmlDocument xmlDocument = Helpers.ValidateXMLData(responseTextForXML, "Done");
            string finalOutputHolder = xmlDocument.SelectSingleNode("Done/FinalOutputName").InnerText;
            FrameworkUnitTestAssertion.Assert(finalOutputHolder == "Final Output Value", string.Format("XML reponse does not contain valid value. Expected Value : Final OutputValue and Getting : {0}", finalOutputHolder));
            finalOutputHolder = xmlDocument.SelectSingleNode("Done/FlowOutputs/FlowOutputName").InnerText;
            FrameworkUnitTestAssertion.Assert(finalOutputHolder == "From Flow Output", string.Format("XML reponse does not contain valid value. Expected Value : From Flow Output and Getting : {0}", finalOutputHolder));
        }

        /// <summary>
        /// In JSON, FlowOutputs is a top-level sibling of Done rather than inside it, and both
        /// output names keep their spaces.
        /// </summary>
        private void AssertFlowWithFlowOutputAndNormalForJson(string responseTextForJson)
        {
            JToken responseObject = Helpers.ValidateJSONData(responseTextForJson);
            string jsonHolderValue = ((JValue)responseObject["Done"]["Final Output Name"]).Value.ToString();
            FrameworkUnitTestAssertion.Assert(jsonHolderValue == "Final Output Value", string.Format("Json reponse does not contain valid value. Expected : Final Output Value and Getting : {0}", jsonHolderValue));
            jsonHolderValue = ((JValue)responseObject["FlowOutputs"]["Flow Output Name"]).Value.ToString();
            FrameworkUnitTestAssertion.Assert(jsonHolderValue == "From Flow Output", string.Format("Json reponse does not contain valid value. Expected : From Flow Output and Getting : {0}", jsonHolderValue));
        }

        /// <summary>
        /// Runs the XML check and then the JSON check, each with its own GET request and its own
        /// cleanup.
        /// </summary>
        public void ProcessFolderWithFlowOutputsGet()
        {
            AssertProcessFolderWithFlowOutputsForXml(true);
            AssertProcessFolderWithFlowOutputsForJson(true);
        }

        /// <summary>
        /// Same two checks over POST with null bodies.
        /// </summary>
        public void ProcessFolderWithFlowOutputsPost()
        {
            AssertProcessFolderWithFlowOutputsForXml(false);
            AssertProcessFolderWithFlowOutputsForJson(false);
        }

        /// <summary>
        /// The flow creates a folder process, whose ID comes back as a flow output. The finally
        /// block deletes that folder through ORM&lt;Folder&gt;. The ID is stored before the
        /// FlowRunId assert, so a failed assert still triggers cleanup. If the request fails
        /// earlier, nothing is deleted.
        /// </summary>
        private void AssertProcessFolderWithFlowOutputsForXml(bool isGet)
        {
            ////Arrange
            string folderProcessId = null;
            try
            {
                string url = string.Format("{0}?sessionid={1}&FlowId=6d8d1fcf-7129-11e7-b701-9cb6d0e06c46&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);

                string xmlData = null;
                string response = null;

                //Act
                if (isGet)
                    response = PortalURLTests.MakeGetRequestAndGetResponse(url);
                else
                    response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");


                XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "FlowExecutionData");

                //Assert
                folderProcessId = xmlDocument.SelectSingleNode("FlowExecutionData/FlowOutputs/FolderProcessId").InnerText;
                // The run ID only has to contain "WF". The rest of its text is not checked.
                FrameworkUnitTestAssertion.Assert(xmlDocument.SelectSingleNode("FlowExecutionData/FlowOutputs/FlowRunId").InnerText.Contains("WF"), "XML reponse does not contain valid value");
            }
            finally
            {
                //Cleanup
                if (folderProcessId != null)
                {
                    var orm = new ORM<Folder>();
                    orm.Delete(folderProcessId);
                }
            }
        }

        /// <summary>
        /// JSON counterpart of the folder-process check. Here FlowOutputs is read at the top level
        /// of the reply, and cleanup follows the same rule.
        /// </summary>
        private void AssertProcessFolderWithFlowOutputsForJson(bool isGet)
        {
            ////Arrange
            string folderProcessId = null;
            try
            {
                string url = string.Format("{0}?sessionid={1}&FlowId=6d8d1fcf-7129-11e7-b701-9cb6d0e06c46&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
                string response = null;

                //Act
                if (isGet)
                    response = PortalURLTests.MakeGetRequestAndGetResponse(url);
                else
                    response = Helpers.PostXMLOrJsonString(url, null, "json");

                JToken responseObject = Helpers.ValidateJSONData(response);

                //Assert
                folderProcessId = ((JValue)responseObject["FlowOutputs"]["FolderProcessId"]).Value.ToString();
                FrameworkUnitTestAssertion.Assert(((JValue)responseObject["FlowOutputs"]["FlowRunId"]).Value.ToString().Contains("WF"), "Json reponse does not contain valid value");
            }
            finally
            {
                //Cleanup
                if (folderProcessId != null)
                {
                    var orm = new ORM<Folder>();
                    orm.Delete(folderProcessId);
                }
            }
        }

        /// <summary>
        /// Async flow without flow outputs. The tracking ID must be present, and the text
        /// "FlowOutputs" must not appear anywhere in the raw reply for either format.
        /// </summary>
        public void AsyncFlowWithoutFlowOutputGet()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId=344a61dd-7129-11e7-b701-9cb6d0e06c46&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "flowTrackingId");
            string flowTrackingId = xmlDocument.SelectSingleNode("flowTrackingId").InnerText;
            FrameworkUnitTestAssertion.AssertNotNull(flowTrackingId, "GET XML reponse does not contain value of FlowTrackingid");
            FrameworkUnitTestAssertion.Assert((!response.Contains("FlowOutputs")), "XML reponse does not contain valid value");

            url = string.Format("{0}?sessionid={1}&FlowId=344a61dd-7129-11e7-b701-9cb6d0e06c46&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.AssertNotNull(((JValue)responseObject["flowTrackingId"]).Value.ToString(), "GET Json reponse does not contain  value of FlowTrackingId");
            FrameworkUnitTestAssertion.Assert((!response.Contains("FlowOutputs")), "Json reponse does not contain valid value");
        }

        /// <summary>
        /// The XML half posts a null body. The JSON half requests the same flow with a GET, and
        /// both halves require the raw text to lack "FlowOutputs".
        /// </summary>
        public void AsyncFlowWithoutFlowOutputPost()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId=344a61dd-7129-11e7-b701-9cb6d0e06c46&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string response = null;
            response = Helpers.PostXMLOrJsonString(url, null, "xml");
            XmlDocument xmlDocument = Helpers.ValidateXMLData(response, "flowTrackingId");
            string flowTrackingId = xmlDocument.SelectSingleNode("flowTrackingId").InnerText;
            FrameworkUnitTestAssertion.AssertNotNull(flowTrackingId, "GET XML reponse does not contain value of FlowTrackingid");
            FrameworkUnitTestAssertion.Assert((!response.Contains("FlowOutputs")), "XML reponse does not contain valid value");

            url = string.Format("{0}?sessionid={1}&FlowId=344a61dd-7129-11e7-b701-9cb6d0e06c46&Action=api&outputtype=JSON", baseurl, currentContext.SessionValue);
            response = null;
            response = PortalURLTests.MakeGetRequestAndGetResponse(url);
            JToken responseObject = Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.AssertNotNull(((JValue)responseObject["flowTrackingId"]).Value.ToString(), "GET Json reponse does not contain  value of FlowTrackingId");
            FrameworkUnitTestAssertion.Assert((!response.Contains("FlowOutputs")), "Json reponse does not contain valid value");
        }

        /// <summary>
        /// Leaving outputtype out of the query is expected to fail with 400 Bad Request.
        /// </summary>
        public void OutputTypeNotSpecifiedBadRequest()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId=0529fb1f-1f2f-11e5-aa9a-902b34bb40db&Action=api", baseurl, currentContext.SessionValue);
            try
            {
                WebResponse response = PortalURLTests.MakeGETWebRequest(url);
                FrameworkUnitTestAssertion.AssertAlways("Request should have thrown an exception");
            }
            catch (System.Net.WebException ex)
            {
                HttpWebResponse response = ex.Response as HttpWebResponse;
                FrameworkUnitTestAssertion.Assert(response.StatusCode == HttpStatusCode.BadRequest, "Expected Bad Request, Received: {0}", response.StatusCode);
            }
        }

        /// <summary>
        /// No sessionid, credentials or auth header. The request is expected to fail with 403. This
        /// URL spells the parameter outputType.
        /// </summary>
        public void NoCredentialsProvided()
        {
            string url = string.Format("{0}?FlowId=0529fb1f-1f2f-11e5-aa9a-902b34bb40db&Action=api&outputType=xml", baseurl, currentContext.SessionValue);
            try
            {
                WebResponse response = PortalURLTests.MakeGETWebRequest(url);
                FrameworkUnitTestAssertion.AssertAlways("Request should have thrown an exception");
            }
            catch (System.Net.WebException ex)
            {
                HttpWebResponse response = ex.Response as HttpWebResponse;
                FrameworkUnitTestAssertion.Assert(response.StatusCode == HttpStatusCode.Forbidden, "Expected Forbidded, Received: {0}", response.StatusCode);
            }
        }

        /// <summary>
        /// Session sent as a "sessionid" request header. The added InSession cookie is scoped to
        /// localhost, so it is only sent when the base URL's host is localhost.
        /// </summary>
        public void AuthenticationViaHeaderSessionID()
        {
            string url = string.Format("{0}?FlowId=0529fb1f-1f2f-11e5-aa9a-902b34bb40db&Action=api&outputtype=JSON", baseurl);
            HttpWebRequest request = WebRequest.CreateHttp(url);
            request.AllowAutoRedirect = true;
            request.CookieContainer = new CookieContainer(20);
            request.CookieContainer.Add(new Cookie("InSession", "InSession", "/") { Domain = "localhost" });
            request.Headers["sessionid"] = currentContext.SessionValue;
            // A JSON reply that passes validation is the whole check. Any non-success status would
            // raise from GetResponse.
            WebResponse response = request.GetResponse();
            StreamReader reader = new StreamReader(response.GetResponseStream());
            string text = reader.ReadToEnd();
            Helpers.ValidateJSONData(text);
        }

        /// <summary>
        /// Basic scheme: the user ID and password are joined by a colon, ASCII-encoded and then
        /// base64-encoded after "Basic ".
        /// </summary>
        public void AuthenticationViaHeaderBasic()
        {
            string url = string.Format("{0}?FlowId=0529fb1f-1f2f-11e5-aa9a-902b34bb40db&Action=api&outputtype=JSON", baseurl);
            HttpWebRequest request = WebRequest.CreateHttp(url);
            request.AllowAutoRedirect = true;
            request.CookieContainer = new CookieContainer(20);
            request.CookieContainer.Add(new Cookie("InSession", "InSession", "/") { Domain = "localhost" });
            request.Headers["Authorization"] = "Basic " + System.Convert.ToBase64String(ASCIIEncoding.ASCII.GetBytes("admin@vendor.example:admin"));
            WebResponse response = request.GetResponse();
            StreamReader reader = new StreamReader(response.GetResponseStream());
            string text = reader.ReadToEnd();
            Helpers.ValidateJSONData(text);
        }

        /// <summary>
        /// Session value sent in the Authorization header under the "Session" scheme instead of a
        /// custom header.
        /// </summary>
        public void AuthenticationViaHeaderAuthorizationSessionId()
        {
            string url = string.Format("{0}?FlowId=0529fb1f-1f2f-11e5-aa9a-902b34bb40db&Action=api&outputtype=JSON", baseurl);
            HttpWebRequest request = WebRequest.CreateHttp(url);
            request.AllowAutoRedirect = true;
            request.CookieContainer = new CookieContainer(20);
            request.CookieContainer.Add(new Cookie("InSession", "InSession", "/") { Domain = "localhost" });
            request.Headers["Authorization"] = "Session " + currentContext.SessionValue;
            WebResponse response = request.GetResponse();
            StreamReader reader = new StreamReader(response.GetResponseStream());
            string text = reader.ReadToEnd();
            Helpers.ValidateJSONData(text);
        }

        /// <summary>
        /// Gets a JWT from AccountService by logging in with the same credentials, then sends it
        /// with the "Bearer" scheme.
        /// </summary>
        public void AuthenticationViaHeaderAuthorizationJWT()
        {
            string url = string.Format("{0}?FlowId=0529fb1f-1f2f-11e5-aa9a-902b34bb40db&Action=api&outputtype=JSON", baseurl);
            string jwtToken =  AccountService.Instance.LoginAndGetJWTToken("admin@vendor.example", "admin");
            HttpWebRequest request = WebRequest.CreateHttp(url);
            request.AllowAutoRedirect = true;
            request.CookieContainer = new CookieContainer(20);
            request.CookieContainer.Add(new Cookie("InSession", "InSession", "/") { Domain = "localhost" });
            request.Headers["Authorization"] = "Bearer " + jwtToken;
            WebResponse response = request.GetResponse();
            StreamReader reader = new StreamReader(response.GetResponseStream());
            string text = reader.ReadToEnd();
            Helpers.ValidateJSONData(text);
        }

        /// <summary>
        /// Flow that raises an API exception. A WebException with status 404 is expected, and the
        /// body must contain "API Exception", matched without regard to case.
        /// </summary>
        public void TestAPIException()
        {
            try
            {
                string url = string.Format("{0}/?FlowId=8a769149-9efd-11e8-b810-d481d7c6cd8e&Action=api&sessionId={1}&outputtype=xml",
                    Helpers.GetBaseUrl(), currentContext.SessionValue);
                PortalURLTests.ExecuteGetWebRequestWithNoResponse(url);
                FrameworkUnitTestAssertion.AssertAlways("This method should have ended in an exception");
            }
            catch (System.Net.WebException ex)
            {
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.NotFound,
                    "This should give error as we are throwing an error from the flow");
                string executionResultStr = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd();
                FrameworkUnitTestAssertion.Assert((executionResultStr.IndexOf("API Exception", StringComparison.OrdinalIgnoreCase) > -1),
                    "API Exception");
            }
        }

        /// <summary>
        /// Name input "nonAdmin" makes the flow fail with a custom message. The whole reply text
        /// must equal that message exactly.
        /// </summary>
        public void TestNonCatchableExceptionTest()
        {
            string url = string.Format("{0}?sessionid={1}&FlowId=5ede3105-100c-11e9-a390-902b34bb47a3&Action=api&outputtype=XML", baseurl, currentContext.SessionValue);
            string xmlData = @"<Parameters>                              
                                    <Name>nonAdmin</Name>                                
                                </Parameters>";
            string response = Helpers.PostXMLOrJsonString(url, xmlData, "xml");
            FrameworkUnitTestAssertion.Assert(response == "Name should be admin", "Fail : Custom error meassege does not contain 'Name should be admin'");
        }

        /// <summary>
        /// Posts to the Primary/PostDataToFlow endpoint by FlowId. After the shared checks, the
        /// FlowId token stored under the test context ID must equal the ID in the URL.
        /// </summary>
        public void PostToFlowBehaviorTestByFlowIdUsingAccount()
        {

            var flowId = "355ded6c-1593-11e9-a392-902b34bb47a3";
            string url = baseurl + "Primary/PostDataToFlow/?FlowId=" + flowId + "&compName=samplecompany";
            PostToFlowBehaviorTest(url);
            var value = UnitTestController.GetTokenValue(testContextID, "FlowId");
            FrameworkUnitTestAssertion.Assert(value == flowId, "flowid does not match, should be '" + flowId + "', getting value from token '" + value + "'");
        }

        /// <summary>
        /// Same FlowId check for the named-session flow.
        /// </summary>
        public void PostToFlowBehaviourByFlowIdUsingNamedSession()
        {
            var flowId = "6b6d6120-17f2-11e9-a392-902b34bb47a3";
            string url = baseurl + "Primary/PostDataToFlow/?FlowId=" + flowId + "&compName=samplecompany";
            PostToFlowBehaviorTest(url);
            var value = UnitTestController.GetTokenValue(testContextID, "FlowId");
            FrameworkUnitTestAssertion.Assert(value == flowId, "flowId does not match, should be '" + flowId + "', geting value from token '" + value + "'");
        }

        /// <summary>
        /// Flow addressed by folder path after PostDataToFlow/, with spaces encoded as %20. The
        /// FlowId token is not checked here.
        /// </summary>
        public void PostToFlowBehaviorTestByFlowPathUsingAccount()
        {
            string url = baseurl + "Primary/PostDataToFlow/Unit%20Tests/Flow%20Testing/API%20Test/PostFlowBehaviourUsingAccountTestFlow?compName=samplecompany";
            PostToFlowBehaviorTest(url);
            
        }

        /// <summary>
        /// Path-based address for the named-session flow.
        /// </summary>
        public void PostToFlowBehaviorTestByFlowPathUsingNamedSession()
        {
            string url = baseurl + "Primary/PostDataToFlow/Unit%20Tests/Flow%20Testing/API%20Test/PostToFlowBehaviourUsingNamedSessionTestFlow?compName=samplecompany";
            PostToFlowBehaviorTest(url);
        }

        /// <summary>
        /// Flow chosen by FlowAlias in the query rather than by ID or path.
        /// </summary>
        public void PostToFlowBehaviorTestByFlowAliasUsingAccount()
        {

            string url = baseurl  + "Primary/PostDataToFlow/?FlowAlias=PostFlowBehaviourUsingAccountTestFlow&compName=samplecompany";
            PostToFlowBehaviorTest(url);
        }

        /// <summary>
        /// Alias-based address for the named-session flow.
        /// </summary>
        public void PostToFlowBehaviorTestByFlowAliasUsingNamedSession()
        {
            string url = baseurl + "Primary/PostDataToFlow/?FlowAlias=PostToFlowBehaviourUsingNamedSessionTestFlow&compName=samplecompany";
            PostToFlowBehaviorTest(url);
        }

        /// <summary>
        /// Posts the form field department=testing, then reads tokens that the flow stored under
        /// testContextID. The compName token must equal "samplecompany" from the URL, and the
        /// payloadData token must contain the field as a &lt;department&gt; element.
        /// </summary>
        private void PostToFlowBehaviorTest(string url)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("department", "testing");
            // Appending with "&" assumes the URL already has a query. Every caller's URL contains
            // "?", so the result stays a single query string.
            if (!url.Contains("testContextID"))
            {
                url = url + "&testContextID=" + testContextID;
            }
            string response = PortalURLTests.MakePostRequestAndGetResponseText(url, parameters);

            var value = UnitTestController.GetTokenValue(testContextID, "compName");
            FrameworkUnitTestAssertion.Assert(value == "samplecompany", "CompName does not match, should be 'samplecompany', getting value from token '" + value + "'");
            var payloadData = UnitTestController.GetTokenValue(testContextID, "payloadData");
            FrameworkUnitTestAssertion.Assert(payloadData.Contains("<department>testing</department>"), "department node is not present");

        }


        /// <summary>
        /// No session. userid and password ride in the JSON body with four inputs explicitly set to
        /// null, and a reply containing "Done" counts as success.
        /// </summary>
        public void FlowWithInputCanBeNull()
        {
            string url = baseurl + "?FlowId=fd231d03-980d-11e9-8f7a-080027d39f56&Action=api&outputtype=json";
            string jsonData = @"{""userid"":""admin@vendor.example"",""password"":""admin"",""a"":null,""b"":null,""c"":null,""d"":null}";
            string response = Helpers.PostXMLOrJsonString(url, jsonData, "json");
            Helpers.ValidateJSONData(response);
            FrameworkUnitTestAssertion.Assert(response.Contains("Done"), "Flow should have completed successfully");
        }

        /// <summary>
        /// Raw JSON POST that asks for compressed output. The response is decompressed according to
        /// its Content-Encoding before the usual raw JSON checks.
        /// </summary>
        public void FlowAPIWithRawJsonOutputTypeByPostGzip()
        {
            var url = string.Format("{0}?sessionid={1}&FlowId=6dcdb559-e77a-11e4-939c-902b34b816c8&Action=api",
                                    baseurl, currentContext.SessionValue);
            var body = @"{
                                    ""outputtype"":""RawJson"",
                                    ""EmailAddress"":""admin@vendor.example""
                                }";
            
            // The callback adds Accept-Encoding: gzip,deflate to the request before it is sent.
            // The response is cast to HttpWebResponse to read ContentEncoding.
            using (var response = PortalURLTests.MakePostRequestRaw(url, body, (request) => request.Headers.Add(HttpRequestHeader.AcceptEncoding, "gzip,deflate")) as HttpWebResponse)
            {
                Stream responseStream = response.GetResponseStream();
                // Lower-casing makes the match ignore case. A Content-Encoding containing neither
                // name is recorded as a failure.
                if (response.ContentEncoding.ToLower().Contains("gzip"))
                    responseStream = new GZipStream(responseStream, CompressionMode.Decompress);
                else if (response.ContentEncoding.ToLower().Contains("deflate"))
                    responseStream = new DeflateStream(responseStream, CompressionMode.Decompress);
                else
                    FrameworkUnitTestAssertion.AssertAlways("Response ContentEncoding was not gzip or deflate");

                var reader = new StreamReader(responseStream);
                string responseText = reader.ReadToEnd();
                AssertRawJsonOutputTypeResult(responseText);
            }
        }
    }
}
