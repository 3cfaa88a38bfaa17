/*
 * Tests the portal's REST endpoints over HTTP and the sample request payloads that
 * ConfigurationStorageService generates for service methods. The endpoint tests build a URL from
 * the helper's base address. They send parameters either in the query string of a GET or as a raw
 * JSON or XML body in a POST, read the whole response as a string, and check it with
 * Newtonsoft.Json, XmlDocument and FrameworkUnitTestAssertion. The two tests that create accounts
 * delete any account with the same email before they start and again in a finally block, so a
 * rerun never finds a leftover account. The payload-generation tests reuse one
 * ServiceIntegrationModel and change AuthParamInUrl and OutputType between calls, covering all
 * four combinations of XML or JSON with the auth parameter in the URL or in the body.
 */
using System;
using TorveNor;
using TorveNor.Data.ORMapper;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Xml;
using Newtonsoft.Json.Linq;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ServiceManagement;
using TorveNor.ServiceLayer.Services.ExternalServiceReference.RESTService;
using TorveNor.ServiceLayer.Utilities;
using System.Xml.Serialization;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Design;
using System.Web.Script.Serialization;
using System.Text;

namespace JaltaTec.UnitTests.Tests.Portal
{
    /// <summary>
    /// Has no fields, so the tests share state only through the server and its account store. Every
    /// method is public, takes no arguments and returns void.
    /// </summary>
    public class RestAPIHandlerTests : IUnitTest
    {

        /// <summary>
        /// Creates an account through a JSON POST and reads the new account's GUID from the
        /// response. It then uses that GUID in a second POST that adds the account to groups, and
        /// finally reloads the account from the store to count its groups. The second request needs
        /// the first one's result, so the calls must stay in this order.
        /// </summary>
        public void AddNewAccountUsingJSON()
        {
            // First delete an account to make sure not to fail because of existing accounts
            ORM<Account> ormAccount = new ORM<Account>();
            // The email searched here must match the EmailAddress inside jsonData and the lookup
            // in the finally block, or the cleanup and the checks would look at a different
            // account.
            Account existingRestAccount = AccountService.Instance.GetByEmail(new SystemUserContext(), "restaccount@testcorp.example");
            if (existingRestAccount !=null)
                ormAccount.Delete(existingRestAccount, true);

            // The route is the base URL followed by /Primary/REST/, the service name and the
            // method name; every test in this class builds its endpoint the same way.
            string url = Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/REST/AccountService/AddNewAccount";
            // The body has three top-level parameters: authid, account and password. Inside
            // account, the date fields hold DateTime.MinValue written in the en-US short date and
            // long time format, and every other optional member is sent as null.
            string jsonData = @"{
            ""authid"":""YOUR_AUTH_ID"",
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
            ""EmailAddress"":""restaccount@testcorp.example"",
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
            // try/finally runs the cleanup even when an assertion throws partway through, for
            // example after the account was created but before the group check.
            try
            {
                // The using block disposes the response when the block exits; the nested second
                // response is disposed first, because its using block closes inside this one.
                using (WebResponse resp = PortalURLTests.MakePostRequestRaw(url, jsonData))
                {
                    StreamReader sr = new StreamReader(resp.GetResponseStream());
                    string result = sr.ReadToEnd();
                    // Starts as Guid.Empty so that a failed TryParse leaves a value that the same
                    // assertion also rejects.
                    Guid newAccountId = Guid.Empty;
                    // Deserializing to dynamic yields a JObject, so the indexer and .Value below
                    // are bound at runtime instead of through fixed typed classes.
                    dynamic jObject = JsonConvert.DeserializeObject(result);
                    FrameworkUnitTestAssertion.AssertNotNull(jObject, "Add Account Result is Null");
                    // Expects a body like {"AddNewAccountResult":"<guid>"}. If the token's value
                    // is not a string, "as string" yields null and TryParse returns false. A
                    // parsed Guid.Empty is also rejected by the second condition.
                    FrameworkUnitTestAssertion.Assert(Guid.TryParse(jObject["AddNewAccountResult"].Value as string,out newAccountId) && newAccountId != Guid.Empty,
                        "Expected Guid Response. Received: {0}",result);
                    // The verbatim pieces join around the GUID: @"...""accountId""":""" ends in
                    // "accountId":" and @""",..." begins with ", so the text becomes
                    // "accountId":"<guid>", with the GUID quoted as a JSON string.
                    string groupAssociationJSON = @"{
                        ""authid"":""YOUR_AUTH_ID"",
                        ""accountId"":""" + newAccountId.ToString() + @""",
                        ""groupIds"":[
                        ""ADMINISTRATORS GROUP"",
                        ""DESIGNERS GROUP""
                        ]
                        }";
                    // A separate endpoint on the same service; here the groups are sent by name in
                    // the groupIds array.
                    string groupAssociationURL = Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/REST/AccountService/AddAccountToGroups";
                    using (WebResponse resp2 = PortalURLTests.MakePostRequestRaw(groupAssociationURL, groupAssociationJSON))
                    {
                        StreamReader sr2 = new StreamReader(resp2.GetResponseStream());
                        string result2 = sr2.ReadToEnd();
                        // The cast assumes an HTTP response. The body text is passed as the
                        // message so that a failure shows what the server returned.
                        FrameworkUnitTestAssertion.Assert(((HttpWebResponse)resp2).StatusCode == HttpStatusCode.OK,"Error in Response: {0}",result2);
                        // Reads the account back from the store instead of trusting the HTTP
                        // reply, so the check covers what was actually saved.
                        Account currentAccount = AccountService.Instance.GetByEmail(new SystemUserContext(), "restaccount@testcorp.example");
                        Group[] groups = currentAccount.GetGroupsForCurrentAccount();
                        FrameworkUnitTestAssertion.AssertNotNull(groups,"Groups for restaccount@testcorp.example cannot be null");
                        // The test fails unless GetGroupsForCurrentAccount returns exactly three
                        // groups.
                        FrameworkUnitTestAssertion.Assert(groups.Length == 3,"Expected the user to be present in Three Groups. Actual Groups {0} ",groups.Length);
                    }
                }
            }
            finally
            {
                // Looks the account up again by email because newAccountId is declared inside the
                // try block and is not in scope here.
                Account currentAccount = AccountService.Instance.GetByEmail(new SystemUserContext(), "restaccount@testcorp.example");
                ormAccount.Delete(currentAccount, true);
            }
        }

        /// <summary>
        /// The XML counterpart of the JSON test. AddNewAccountByGroupsIDs takes the group list in
        /// the same request, so one POST both creates the account and adds it to groups.
        /// </summary>
        public void AddNewAccountWithGroupsXMLPost()
        {
            // First delete an account to make sure not to fail because of existing accounts
            ORM<Account> ormAccount = new ORM<Account>();
            Account existingRestAccount = AccountService.Instance.GetByEmail(new SystemUserContext(), "xmlaccount@testcorp.example");
            if (existingRestAccount != null)
                ormAccount.Delete(existingRestAccount, true);

            string url = Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/REST/AccountService/AddNewAccountByGroupsIDs";
            // Each parameter is a child element of the Parameters root, and empty elements stand
            // for unset members. Dates use the ISO form 0001-01-01T00:00:00. The memberOf list
            // uses <string> items, the element name XmlSerializer uses for a string[] by default.
            string xmlData = @"<Parameters>
                    <authid>YOUR_AUTH_ID</authid>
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
                    <EmailAddress>xmlaccount@testcorp.example</EmailAddress>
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
                    <memberOf>
                    <string>ADMINISTRATORS GROUP</string>
                    <string>DESIGNERS GROUP</string>
                    </memberOf>
                    <password>admin</password>
                    </Parameters>";
            try
            {
                // Only one request is made here, so a single using block covers it.
                using (WebResponse resp = PortalURLTests.MakePostRequestRaw(url, xmlData))
                {
                    StreamReader sr = new StreamReader(resp.GetResponseStream());
                    string result = sr.ReadToEnd();
                    // The response body is read before the status check so that it can appear in
                    // the failure message.
                    FrameworkUnitTestAssertion.Assert(((HttpWebResponse)resp).StatusCode == HttpStatusCode.OK, "Error in Response: {0}", result);
                    // As in the JSON test, the group membership is checked against the stored
                    // account and not against the response.
                    Account currentAccount = AccountService.Instance.GetByEmail(new SystemUserContext(), "xmlaccount@testcorp.example");
                    Group[] groups = currentAccount.GetGroupsForCurrentAccount();
                    FrameworkUnitTestAssertion.AssertNotNull(groups, "Groups for restaccount@testcorp.example cannot be null");
                    // The same exact count of three applies here.
                    FrameworkUnitTestAssertion.Assert(groups.Length == 3, "Expected the user to be present in Three Groups. Actual Groups {0} ", groups.Length);
                }
            }
            finally
            {
                // Uses a new ORM<Account> instead of one kept from the start of the method; either
                // way, the account found by email is deleted with the same true argument.
                Account currentAccount = AccountService.Instance.GetByEmail(new SystemUserContext(), "xmlaccount@testcorp.example");
                new ORM<Account>().Delete(currentAccount, true);
            }
        }
       
        /// <summary>
        /// Sends the method's parameters in the query string of a GET, with outputtype=json
        /// choosing the response format.
        /// </summary>
        public void JsonGetByEmailAddress()
        {
            string url = Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/REST/AccountService/GetByEmail?authid=YOUR_AUTH_ID" +
                "&outputtype=json&emailAddress=admin@testcorp.example";

            // MakeGetRequestAndGetResponse returns the body as a string, so no response object
            // needs disposing here.
            string result = PortalURLTests.MakeGetRequestAndGetResponse(url);
            // The JToken that ValidateJSONData returns is discarded; only the helper's own checks
            // apply to the text.
            Tests.Utilities.Helpers.ValidateJSONData(result);
            // Contains is a plain substring test on the raw text, so it passes if the email
            // appears anywhere in the payload, not only in the email field.
            FrameworkUnitTestAssertion.Assert(result.Contains("admin@testcorp.example"), "Invalid Response: {0}", result);

        }

        /// <summary>
        /// Same request as the JSON test except outputtype=xml; the response must parse as XML
        /// instead of JSON.
        /// </summary>
        public void XmlGetByEmailAddress()
        {
            string url = Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/REST/AccountService/GetByEmail?authid=YOUR_AUTH_ID" +
                "&outputtype=xml&emailAddress=admin@testcorp.example";

            string result = PortalURLTests.MakeGetRequestAndGetResponse(url);
            XmlDocument xDoc = new XmlDocument();
            // LoadXml throws on malformed text. The catch turns that exception into a test failure
            // that shows both the body and the parser message, instead of letting a bare exception
            // escape.
            try
            {
                xDoc.LoadXml(result);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways("Invalid XML Return: {0} Exception: {1}", result, ex.Message);
            }
            // This runs only when the XML loaded; AssertAlways in the catch is expected to end the
            // test first.
            FrameworkUnitTestAssertion.Assert(result.Contains("admin@testcorp.example"), "Invalid Response: {0}", result);

        }

        /// <summary>
        /// The attribute names WebException with an "Internal Server Error" message as this test's
        /// expected outcome, so the parsing and checks inside the using block run only if the POST
        /// returns a successful response.
        /// </summary>
        [ExpectedUnitTestException(typeof(WebException), "Internal Server Error")]
        public void XMLGetByEmailAddressPost()
        {

            // Same GetByEmail method as the GET tests, this time with its parameters sent in an
            // XML body.
            string url = Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/REST/AccountService/GetByEmail";
            string xmlData = @"<Parameters>
                <authid>YOUR_AUTH_ID</authid>
                <emailAddress>admin@testcorp.example</emailAddress>
                </Parameters>";
            // The disposal and XML parsing follow the same pattern as XmlGetByEmailAddress, but
            // the body is read from the raw response stream.
            using (WebResponse resp = PortalURLTests.MakePostRequestRaw(url, xmlData))
            {
                StreamReader sr = new StreamReader(resp.GetResponseStream());
                string result = sr.ReadToEnd();

                XmlDocument xDoc = new XmlDocument();
                try
                {
                    xDoc.LoadXml(result);
                }
                catch (Exception ex)
                {
                    FrameworkUnitTestAssertion.AssertAlways("Invalid XML Return: {0} Exception: {1}", result, ex.Message);
                }
                FrameworkUnitTestAssertion.Assert(result.Contains("admin@testcorp.example"), "Invalid Response: {0}", result);

            }
        }

        /// <summary>
        /// Calls LoginUser with the user id and password in the query string, then requires a
        /// session value in the JSON reply.
        /// </summary>
        public void LoginTest()
        {
            string url = string.Format("{0}/Primary/REST/AccountService/LoginUser?userid=admin@testcorp.example&password=admin",Tests.Utilities.Helpers.GetBaseUrl());

            string result = PortalURLTests.MakeGetRequestAndGetResponse(url);
            // Rejects both a null and an empty body before any parsing is attempted.
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(result),"Expected Response With SesisonID, received null");

            dynamic jObject = JsonConvert.DeserializeObject(result);
            FrameworkUnitTestAssertion.AssertNotNull(jObject,"Login Result is Null");

            // Follows LoginUserResult.SessionValue. If LoginUserResult is missing, the dynamic
            // indexer returns null and the second index throws at runtime before the null
            // assertion below can run.
            string sessionID = jObject["LoginUserResult"]["SessionValue"].Value;
            FrameworkUnitTestAssertion.AssertNotNull(sessionID,"Login Result is Null");
        }
        
        /// <summary>
        /// Passes a string, a bool, an int and a date as query values, which reach the server as
        /// text and must be converted there to the method's parameter types. Only the shape of the
        /// reply is checked, not the values it echoes.
        /// </summary>
        public void TestSimpleInputsWithGet()
        {
            string url = Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/REST/RestAPITestService/SimpleInputsViaGetTest?userid=admin@testcorp.example&Password=admin&outputType=JSON"+
                "&stringValue=Test&boolValue=true&intValue=22&dateTimeValue=6/26/2015";

            string result = PortalURLTests.MakeGetRequestAndGetResponse(url);
            Tests.Utilities.Helpers.ValidateJSONData(result);

        }

        public void TestDifferentParameterNamesInInterface()
        {
            // Authenticates with userid and Password in the query instead of authid, and sends one
            // interfaceName value.
            string url = Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/REST/RestAPITestService/TestDifferentParameterNamesInInterface?userid=admin@testcorp.example&Password=admin" +
                "&interfaceName=Decisions";

            string result = PortalURLTests.MakeGetRequestAndGetResponse(url);
            Tests.Utilities.Helpers.ValidateJSONData(result);

            // Parsed a second time as dynamic so that the result can be read by property name
            // below.
            dynamic jObject = JsonConvert.DeserializeObject(result);

            // With dynamic binding, == is resolved at runtime. When .Value is a string, the string
            // equality operator runs, so this is a value comparison and not a reference
            // comparison.
            FrameworkUnitTestAssertion.Assert(jObject["TestDifferentParameterNamesInInterfaceResult"].Value == "Decisions",
                "Response Value does not match");

        }

        /// <summary>
        /// The attribute names WebException with an "Internal Server Error" message as the expected
        /// outcome, as in XMLGetByEmailAddressPost.
        /// </summary>
        [ExpectedUnitTestException(typeof(WebException), "Internal Server Error")]
        public void UserDefinedTypeAsParameterJson()
        {
            // Targets a flow-backed method whose single parameter, Input, is an object with
            // FirstName and LastName.
            string url = Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/REST/APIService/RunUserDefinedTypeInputFlow";
            // Input is a nested JSON object that the server must turn into the parameter's
            // user-defined type.
            string jsonData = @"{
                ""authid"":""YOUR_AUTH_ID"",
                ""Input"":{
                ""FirstName"":""Decisions"",
                ""LastName"":""Platform""
                }
                }";

            using (WebResponse resp = PortalURLTests.MakePostRequestRaw(url, jsonData))
            {
                StreamReader sr = new StreamReader(resp.GetResponseStream());
                string result = sr.ReadToEnd();
                FrameworkUnitTestAssertion.Assert(((HttpWebResponse)resp).StatusCode == HttpStatusCode.OK, "Error in Response: {0}",result);
                // Here the JToken that ValidateJSONData returns is kept and indexed; the checks
                // below expect the flow to return the same names it was given.
                JToken jObject = Tests.Utilities.Helpers.ValidateJSONData(result);
                // Check for Passed data as well
                FrameworkUnitTestAssertion.Assert(jObject["RunUserDefinedTypeInputFlowResult"]["FirstName"].Value<string>().Equals("Decisions"),
                    "Expected First Name: Decisions. Received: {0}",jObject["RunUserDefinedTypeInputFlowResult"]["FirstName"].Value<string>());
                // Value<string>() converts the token; a missing LastName makes the indexer return
                // null, and the call then throws instead of failing the assertion.
                FrameworkUnitTestAssertion.Assert(jObject["RunUserDefinedTypeInputFlowResult"]["LastName"].Value<string>().Equals("Platform"),
                    "Expected Last Name: Platform. Received: {0}", jObject["RunUserDefinedTypeInputFlowResult"]["LastName"].Value<string>());
            }

        }

        /// <summary>
        /// Asks GetServiceIntegrationData for the sample request body of
        /// AccountService.AddNewAccountByGroupsIDs four times: XML and JSON, each with
        /// AuthParamInUrl true and false. Each time it checks that the account and memberOf parts
        /// can be turned back into an Account and a string[].
        /// </summary>
        public void TestXmlJsonGenerationForServiceMethod()
        {
            // Verify Account Method
            string methodName = "AddNewAccountByGroupsIDs";
            string serviceName = "AccountService";
            // The model holds every input to the generator; the later steps change only
            // AuthParamInUrl and OutputType on this same instance.
            ServiceIntegrationModel model = new ServiceIntegrationModel();
            model.CredentialType = CredentialType.BasicAuth;
            model.MethodName = methodName;
            model.Password = "admin";
            model.ServiceName = serviceName;
            model.UserID = "admin@testcorp.example";
            model.AuthParamInUrl = true;
            model.OutputType = RestContentType.XML;
            
            // Uses UserContextHolder.GetCurrent() instead of a new SystemUserContext, so the call
            // runs as whatever user context the test runner has set.
            string result = ConfigurationStorageService.Instance.GetServiceIntegrationData(UserContextHolder.GetCurrent(), model);

            // Besides checking the text, the helper returns the parsed XmlDocument; the second
            // argument is the root element name that the document is expected to have.
            XmlDocument xmlDoc = Tests.Utilities.Helpers.ValidateXMLData(result, "Parameters");

            // Overrides the root element name so that XmlSerializer accepts an Account stored in
            // an element named account; without it, the serializer expects the root to be named
            // after the type, Account.
            XmlRootAttribute attrib = new XmlRootAttribute();
            attrib.ElementName = "account";            
            XmlSerializer serializer = new XmlSerializer(typeof(Account), attrib);
            
            XmlRootAttribute attrib2 = new XmlRootAttribute();
            attrib2.ElementName = "memberOf";
            // For string[], XmlSerializer reads <string> child items by default, the same shape as
            // memberOf in the XML POST test.
            XmlSerializer serializer2 = new XmlSerializer(typeof(string[]), attrib2);

            // SelectSingleNode returns null when the path does not match, so a missing node throws
            // at OuterXml instead of reaching the assertion.
            XmlNode accountNode = xmlDoc.SelectSingleNode("Parameters/account");
            using (TextReader reader = new StringReader(accountNode.OuterXml))
            {
                // Deserialize throws InvalidOperationException if the root element name differs
                // from the override. The "as Account" cast yields null only for a result of
                // another type.
                Account account = serializer.Deserialize(reader) as Account;
                FrameworkUnitTestAssertion.AssertNotNull(account, "Account object is missng from the xml");
            }

            XmlNode memberOfNode = xmlDoc.SelectSingleNode("Parameters/memberOf");
            using (TextReader reader = new StringReader(memberOfNode.OuterXml))
            {
                string[] memberOf = serializer2.Deserialize(reader) as string[];
                FrameworkUnitTestAssertion.AssertNotNull(memberOf, "MemberOf node is missng from the xml");
            }
                        
            // The second XML round only moves the auth parameter out of the URL. Both serializers
            // are reused because the expected element names do not change.
            model.AuthParamInUrl = false;

            string result2 = ConfigurationStorageService.Instance.GetServiceIntegrationData(UserContextHolder.GetCurrent(), model);

            XmlDocument xmlDoc2 = Tests.Utilities.Helpers.ValidateXMLData(result2, "Parameters");

            XmlNode accountNode2 = xmlDoc2.SelectSingleNode("Parameters/account");
            using (TextReader reader = new StringReader(accountNode2.OuterXml))
            {
                Account account = serializer.Deserialize(reader) as Account;
                FrameworkUnitTestAssertion.AssertNotNull(account, "Account object is missng from the xml");
            }

            XmlNode memberOfNode2 = xmlDoc2.SelectSingleNode("Parameters/memberOf");
            using (TextReader reader = new StringReader(memberOfNode2.OuterXml))
            {
                string[] memberOf = serializer2.Deserialize(reader) as string[];
                FrameworkUnitTestAssertion.AssertNotNull(memberOf, "MemberOf node is missng from the xml");
            }

            // Test Json with auth param in url
            model.AuthParamInUrl = true;
            // JSON round with the auth parameter back in the URL. The XML paths are replaced by
            // property lookups on the parsed token.
            model.OutputType = RestContentType.JSON;
            string jsonResult = ConfigurationStorageService.Instance.GetServiceIntegrationData(UserContextHolder.GetCurrent(), model);
            JToken jObj = Tests.Utilities.Helpers.ValidateJSONData(jsonResult);
            JToken accountJSONObj = jObj["account"];
            // Each part is written back to JSON text and deserialized into the target type. A part
            // that is absent gives a null token, and ToString then throws before the assertion.
            Account jsonParsedAccount = JsonConvert.DeserializeObject(accountJSONObj.ToString(), typeof(Account)) as Account;
            FrameworkUnitTestAssertion.AssertNotNull(jsonParsedAccount, "Account object is missng from the json");

            JToken memberOfObj = jObj["memberOf"];
            string[] jsonParsedMemberOfList = JsonConvert.DeserializeObject(memberOfObj.ToString(),typeof(string[])) as string[];
            FrameworkUnitTestAssertion.AssertNotNull(jsonParsedMemberOfList, "MemberOf node is missng from the json");

            //test json with auth param in body still passing
            model.AuthParamInUrl = false;
            // The last combination: JSON with the auth parameter in the body. Setting OutputType
            // again keeps this step correct even if the step above is removed.
            model.OutputType = RestContentType.JSON;
            string jsonResult2 = ConfigurationStorageService.Instance.GetServiceIntegrationData(UserContextHolder.GetCurrent(), model);
            JToken jObj2 = Tests.Utilities.Helpers.ValidateJSONData(jsonResult2);
            JToken accountJSONObj2 = jObj2["account"];
            Account jsonParsedAccount2 = JsonConvert.DeserializeObject(accountJSONObj2.ToString(), typeof(Account)) as Account;
            FrameworkUnitTestAssertion.AssertNotNull(jsonParsedAccount2, "Account object is missng from the json");

            JToken memberOfObj2 = jObj2["memberOf"];
            string[] jsonParsedMemberOfList2 = JsonConvert.DeserializeObject(memberOfObj2.ToString(), typeof(string[])) as string[];
            FrameworkUnitTestAssertion.AssertNotNull(jsonParsedMemberOfList2, "MemberOf node is missng from the json");

        }

        /// <summary>
        /// Same four-way check for ConfigurationStorage.StoreElementUsageDatas. The generated body
        /// carries one parameter, elementRegistrationUsages.
        /// </summary>
        public void TestXmlJsonGenerationForStoreElementUsageDatasMethod()
        {
            string methodName = "StoreElementUsageDatas";
            string serviceName = "ConfigurationStorage";
            ServiceIntegrationModel model = new ServiceIntegrationModel();
            model.CredentialType = CredentialType.BasicAuth;
            model.MethodName = methodName;
            model.Password = "admin";
            model.ServiceName = serviceName;
            model.UserID = "admin@testcorp.example";
            model.AuthParamInUrl = true;
            model.OutputType = RestContentType.XML;

            // The model fields match the previous test except ServiceName and MethodName.
            string result = ConfigurationStorageService.Instance.GetServiceIntegrationData(UserContextHolder.GetCurrent(), model);

            // The helper takes the element name and the node path, the two values the previous
            // test passed by hand to XmlRootAttribute and SelectSingleNode. The XML part is read
            // as a single ElementUsageData.
            ElementUsageData usageData =
                Tests.Utilities.Helpers.DeserializeXmlObject<ElementUsageData>(result, "elementRegistrationUsages", "Parameters/elementRegistrationUsages");
            FrameworkUnitTestAssertion.AssertNotNull(usageData, "ElementUsageData object is missng from the xml");

            // Only the auth placement changes between the two XML calls, so the same element name
            // and path apply to both.
            model.AuthParamInUrl = false;
            string result2 = ConfigurationStorageService.Instance.GetServiceIntegrationData(UserContextHolder.GetCurrent(), model);

            ElementUsageData usageData2 = Tests.Utilities.Helpers.DeserializeXmlObject<ElementUsageData>(result2, "elementRegistrationUsages", "Parameters/elementRegistrationUsages");
            FrameworkUnitTestAssertion.AssertNotNull(usageData2, "ElementUsageData object is missng from the xml");
                        
            // Test Json with auth param in url
            model.AuthParamInUrl = true;
            model.OutputType = RestContentType.JSON;
            string jsonResult = ConfigurationStorageService.Instance.GetServiceIntegrationData(UserContextHolder.GetCurrent(), model);
            JToken jObj = Tests.Utilities.Helpers.ValidateJSONData(jsonResult);
            JToken usagesObj = jObj["elementRegistrationUsages"];
            // In the JSON rounds, the same parameter is read as an ElementUsageData[] array and
            // not as a single object.
            ElementUsageData[] parsedUsages = JsonConvert.DeserializeObject(usagesObj.ToString(), typeof(ElementUsageData[])) as ElementUsageData[];
            FrameworkUnitTestAssertion.AssertNotNull(parsedUsages, "ElementUsageData object is missng from the json");
            
            //test json with auth param in body still passing
            model.AuthParamInUrl = false;
            model.OutputType = RestContentType.JSON;
            string jsonResult2 = ConfigurationStorageService.Instance.GetServiceIntegrationData(UserContextHolder.GetCurrent(), model);
            JToken jObj2 = Tests.Utilities.Helpers.ValidateJSONData(jsonResult2);
            JToken usagesObj2 = jObj2["elementRegistrationUsages"];
            ElementUsageData[] parsedUsages2 = JsonConvert.DeserializeObject(usagesObj2.ToString(), typeof(ElementUsageData[])) as ElementUsageData[];
            FrameworkUnitTestAssertion.AssertNotNull(parsedUsages2, "ElementUsageData object is missng from the json");
        }

        /// <summary>
        /// Same four-way check for ConfigurationStorage.CreateElement, whose sample body is
        /// expected to carry folderId and templateId values.
        /// </summary>
        public void TestXmlJsonGenerationCreateElementMethods()
        {
            string methodName = "CreateElement";
            string serviceName = "ConfigurationStorage";
            ServiceIntegrationModel model = new ServiceIntegrationModel();
            model.CredentialType = CredentialType.BasicAuth;
            model.MethodName = methodName;
            model.Password = "admin";
            model.ServiceName = serviceName;
            model.UserID = "admin@testcorp.example";
            model.AuthParamInUrl = true;
            model.OutputType = RestContentType.XML;

            string result = ConfigurationStorageService.Instance.GetServiceIntegrationData(UserContextHolder.GetCurrent(), model);

            // Both values are read as plain strings from the same result, each with its own
            // element name and path.
            string folderID = Tests.Utilities.Helpers.DeserializeXmlObject<string>(result, "folderId", "Parameters/folderId");
            FrameworkUnitTestAssertion.AssertNotNull(folderID, "folderId node is missng from the xml");

            string templateID = Tests.Utilities.Helpers.DeserializeXmlObject<string>(result, "templateId", "Parameters/templateId");
            FrameworkUnitTestAssertion.AssertNotNull(templateID, "templateId node is missng from the xml");

            // The second XML round again changes only where the auth parameter goes.
            model.AuthParamInUrl = false;
            string result2 = ConfigurationStorageService.Instance.GetServiceIntegrationData(UserContextHolder.GetCurrent(), model);

            string folderID2 = Tests.Utilities.Helpers.DeserializeXmlObject<string>(result2, "folderId", "Parameters/folderId");
            FrameworkUnitTestAssertion.AssertNotNull(folderID2, "folderId node is missng from the xml");

            string templateID2 = Tests.Utilities.Helpers.DeserializeXmlObject<string>(result2, "templateId", "Parameters/templateId");
            FrameworkUnitTestAssertion.AssertNotNull(templateID2, "templateId node is missng from the xml");
            
            // Test Json with auth param in url
            model.AuthParamInUrl = true;
            model.OutputType = RestContentType.JSON;
            string jsonResult = ConfigurationStorageService.Instance.GetServiceIntegrationData(UserContextHolder.GetCurrent(), model);
            JToken jObj = Tests.Utilities.Helpers.ValidateJSONData(jsonResult);
            JToken folderIdObj = jObj["folderId"];
            // JavaScriptSerializer.ConvertToType converts the token. The "as string" cast yields
            // null for a result of any other type, and only non-null is asserted.
            string parsedFolderId =  new JavaScriptSerializer().ConvertToType(folderIdObj,typeof(string)) as string;
            FrameworkUnitTestAssertion.AssertNotNull(parsedFolderId, "folderId node is missng from the json");
            JToken templateIdObj = jObj["templateId"];
            string parsedtemplateId = new JavaScriptSerializer().ConvertToType(templateIdObj, typeof(string)) as string;
            FrameworkUnitTestAssertion.AssertNotNull(parsedtemplateId, "folderId node is missng from the json");

            //test json with auth param in body still passing
            model.AuthParamInUrl = false;
            // The JSON round with the auth parameter in the body reads both values the same way as
            // the round above.
            model.OutputType = RestContentType.JSON;
            string jsonResult2 = ConfigurationStorageService.Instance.GetServiceIntegrationData(UserContextHolder.GetCurrent(), model);
            JToken jObj2 = Tests.Utilities.Helpers.ValidateJSONData(jsonResult2);
            JToken folderIdObj2 = jObj2["folderId"];
            string parsedFolderId2 = new JavaScriptSerializer().ConvertToType(folderIdObj2, typeof(string)) as string;
            FrameworkUnitTestAssertion.AssertNotNull(parsedFolderId2, "folderId node is missng from the json");
            
            JToken templateIdObj2 = jObj2["templateId"];
            string parsedtemplateId2 = new JavaScriptSerializer().ConvertToType(templateIdObj2, typeof(string)) as string;
            FrameworkUnitTestAssertion.AssertNotNull(parsedtemplateId2, "templateId node is missng from the json");

        }

        /// <summary>
        /// Calls GetSessionUserContext through the AccountService route with the credentials in the
        /// query string. The reply must contain GetSessionUserContextResult.SessionValue.
        /// </summary>
        public void CallMethodOnBaseInterface()
        {
            string url = Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/REST/AccountService/GetSessionUserContext?outputType=JSON&userid=admin@testcorp.example&password=admin";

            string result = PortalURLTests.MakeGetRequestAndGetResponse(url);
            JToken jObj = Tests.Utilities.Helpers.ValidateJSONData(result);
            // AssertNotNull is applied to the JToken itself, so an explicit JSON null still counts
            // as present.
            FrameworkUnitTestAssertion.AssertNotNull(jObj["GetSessionUserContextResult"]["SessionValue"], "Expected Session Value but not found");
        }

        /// <summary>
        /// Starts a flow by id and passes its input as a name/value list. The body is {authid,
        /// flowID, data:[{Name:"account", OutputValue:{...}}]}, built with a JsonTextWriter instead
        /// of a literal string.
        /// </summary>
        public void DataPairsInputTest()
        {
            string svcUrl = Tests.Utilities.Helpers.GetBaseUrl() + "/Primary/REST/FlowExecutionService/StartFlowWithData";
            // The writer writes into sbJson through the StringWriter, so sbJson holds the request
            // body once the last WriteEndObject has run.
            StringBuilder sbJson = new StringBuilder();
            StringWriter sw = new StringWriter(sbJson);
            JsonWriter writer = new JsonTextWriter(sw);
            writer.WriteStartObject();
            writer.WritePropertyName("authid");
            writer.WriteValue("YOUR_AUTH_ID");

            writer.WritePropertyName("flowID");
            // The flow id is written as a plain string value.
            writer.WriteValue("6e978a28-1f2b-11e5-aa9a-902b34bb40db");

            writer.WritePropertyName("data");
            // data is an array of name/value objects; this request holds one entry, named account.
            writer.WriteStartArray();

            writer.WriteStartObject();
            writer.WritePropertyName("Name");
            writer.WriteValue("account");
            writer.WritePropertyName("OutputValue");
            // The $type key names the full .NET type and assembly in Json.NET's type-name format,
            // so a receiver that reads type names can build an Account instead of a generic
            // object.
            string account = @"{
            ""$type"" : ""TorveNor.ServiceLayer.Services.Accounts.Account, TorveNor"",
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
            ""EmailAddress"":""restaccount@testcorp.example"",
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
            }";
            // WriteRawValue inserts the text unchanged and unescaped, so OutputValue becomes a
            // JSON object. WriteValue would have quoted the whole block as one string.
            writer.WriteRawValue(account);
            // The closes must mirror the opens in reverse: opened as object, array, object, they
            // close as object, array, object. A wrong order makes the writer throw.
            writer.WriteEndObject();
            writer.WriteEndArray();
            writer.WriteEndObject();

            // The builder is read only after all the closing calls, so the posted text is a
            // complete JSON document.
            using (WebResponse response = PortalURLTests.MakePostRequestRaw(svcUrl, sbJson.ToString()))
            {
                StreamReader receiveStream = new StreamReader(response.GetResponseStream());
                string outputJson = receiveStream.ReadToEnd();
                // ValidateJSONData checks the reply and returns the token that is indexed below.
                JToken jObj = Tests.Utilities.Helpers.ValidateJSONData(outputJson);                
                // Passes only when the flow's ResultName is exactly "Done"; the whole reply goes
                // into the failure message.
                FrameworkUnitTestAssertion.Assert(jObj["StartFlowWithDataResult"]["ResultName"].Value<string>() == "Done", "Flow Not executed correctly. Expected Done. Received: {0}", outputJson);
            }
        }
        
    }
}
