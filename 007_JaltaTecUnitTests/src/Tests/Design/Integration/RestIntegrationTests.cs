/*
 * Checks how REST service steps build their URLs. Each URL test sets a RESTServiceReference URL
 * that holds {name} tokens, fills a StepStartData with values, and compares the string from
 * RestServiceStep.GetURLForRestService against an exact expected URL. The assertions pin down
 * three behaviours: left at its default, the encoding turns a space into '+';
 * EscapeDataStringEncoding turns it into %20; NoEncoding inserts the value as written. Each test
 * builds its own objects, so no state is shared between tests and they can run in any order. One
 * test needs a live portal, and four only report themselves as missing.
 */
using System;
using JaltaTec.UnitTests.Tests.Portal;
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Integration;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.Form;
using TorveNor.ServiceLayer.Services.ExternalServiceReference.RESTService;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
    public class RestIntegrationTests : IUnitTest
    {
        /// <summary>
        /// This method and the next three only call AssertTestMissing with an owner label. They
        /// hold a place in the suite without exercising any code.
        /// </summary>
        public void CreateRestIntegration()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("testowner");
        }

        public void TestRestIntegrationInFlow()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("testowner");
        }

        public void CreateHTTPIntegration()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("testowner");
        }

        public void CreatePOSTIntegration()
        {
           FrameworkUnitTestAssertion.AssertTestMissing("testowner");
        }

      

        /// <summary>
        /// Unlike the other tests, this one needs a running server and a valid login.
        /// </summary>
        public void RunRestIntegrationStep()
        {
            SessionUserContext sessionUserContext = Helpers.LoginAndGetSessionUserContext();
            // A trailing slash is added to the base URL so the query string follows a '/'.
            string baseURL = string.Format("{0}/", Helpers.GetBaseUrl());
            // The session value from the login goes into sessionid, and the fixed FlowId selects
            // the flow to run. Action=api and outputtype=JSON ask for a JSON reply, which
            // Helpers.ValidateJSONData then checks.
            string portalUrl = string.Format("{0}?sessionid={1}&FlowId=e416ac12-1f29-11e5-aa9a-902b34bb40db&Action=api&outputtype=JSON", baseURL, sessionUserContext.SessionValue);
            string webAssetResult = PortalURLTests.MakeGetRequestAndGetResponse(portalUrl, null);
            Helpers.ValidateJSONData(webAssetResult);
        }

        public void TestSpaceEncoding()
        {
            RESTServiceReference calltoServ = new RESTServiceReference();
            

            // A URL with no tokens must come back exactly as given.
            calltoServ.RestServiceUrl = "http://www.google.com/?whatever=test";

            StepStartData testdata = new StepStartData();
            testdata["testvalue"] = "result 123";
            string url = RestServiceStep.GetURLForRestService(testdata, calltoServ);
            FrameworkUnitTestAssertion.Assert(url.Equals("http://www.google.com/?whatever=test"),
                "Malformed URL detected Test 1 - No Tokens");

            // TokenEncodingType has not been set on this object yet, so its default applies:
            // "result 123" becomes "result+123".
            calltoServ.RestServiceUrl = "http://www.whatever.com/?mything={testvalue}";
                url = RestServiceStep.GetURLForRestService(testdata, calltoServ);
            FrameworkUnitTestAssertion.Assert(url.Equals("http://www.whatever.com/?mything=result+123"),
                "Malformed URL detected Test 2 - Encoded Data");

            // The same reference object is reused here. Only the encoding type changes, so the
            // difference from the previous case is just the space: "result 123" becomes
            // "result%20123".
            calltoServ.RestServiceUrl = "http://www.whatever.com/?mything={testvalue}";
            calltoServ.TokenEncodingType = TokenEncodingType.EscapeDataStringEncoding;
            url = RestServiceStep.GetURLForRestService(testdata, calltoServ);
            FrameworkUnitTestAssertion.Assert(url.Equals("http://www.whatever.com/?mything=result%20123"),
                "Malformed URL detected Test 3 - Escaped Data");
        }

        public void TestNoEncoding()
        {
            RESTServiceReference calltoServ = new RESTServiceReference();


            calltoServ.RestServiceUrl = "http://www.google.com/?whatever={testvalue}";
            
            StepStartData testdata = new StepStartData();
            // This value mixes a space, a colon, slashes and question marks. With NoEncoding the
            // whole value is substituted exactly as written.
            testdata["testvalue"] = "result 123:///??";
            calltoServ.TokenEncodingType = TokenEncodingType.NoEncoding;
            string url = RestServiceStep.GetURLForRestService(testdata, calltoServ);
            FrameworkUnitTestAssertion.Assert(url.Equals("http://www.google.com/?whatever=result 123:///??"),
                "Malformed URL detected Test 1 - No Tokens");
        }


        public void TestWholeUrlEncoding()
        {
            RESTServiceReference calltoServ = new RESTServiceReference();

            calltoServ.RestServiceUrl = "http://{domain}/urlPart/?id={id}";
            
            StepStartData testdata = new StepStartData();
            testdata["domain"] = "www.google.com";
            testdata["id"] = "123";
            string url = RestServiceStep.GetURLForRestService(testdata, calltoServ);
            FrameworkUnitTestAssertion.Assert(url.Equals("http://www.google.com/urlPart/?id=123"),
                "URL with domain as token did not work correctly.");
        }

        public void TestWholeUrlEncodingWithProtocol()
        {
            RESTServiceReference calltoServ = new RESTServiceReference();

            // The scheme itself is also a token here, so "https" plus the literal "://" has to
            // rebuild a valid URL.
            calltoServ.RestServiceUrl = "{proto}://{domain}/urlPart/?id={id}";

            StepStartData testdata = new StepStartData();
            testdata["proto"] = "https";
            testdata["domain"] = "www.google.com";
            testdata["id"] = "123";
            string url = RestServiceStep.GetURLForRestService(testdata, calltoServ);
            FrameworkUnitTestAssertion.Assert(url.Equals("https://www.google.com/urlPart/?id=123"),
                "URL with domain as token did not work correctly.");
        }

        public void TestWholeUrlBaseToken()
        {
            RESTServiceReference calltoServ = new RESTServiceReference();

            // A single token supplies both the scheme and the host. NoEncoding is set so the
            // value's "://" reaches the URL exactly as written.
            calltoServ.RestServiceUrl = "{proto}/urlPart/?id={id}";
            calltoServ.TokenEncodingType = TokenEncodingType.NoEncoding;
            StepStartData testdata = new StepStartData();
            testdata["proto"] = "https://www.google.com";
            testdata["id"] = "123";
            string url = RestServiceStep.GetURLForRestService(testdata, calltoServ);
            FrameworkUnitTestAssertion.Assert(url.Equals("https://www.google.com/urlPart/?id=123"),
                "URL with domain and protocol as token did not work correctly.");
        }
        public void TestWholeUrl()
        {
            RESTServiceReference calltoServ = new RESTServiceReference();

            // The whole URL is one token. Under NoEncoding the result must equal the token's value
            // character for character.
            calltoServ.RestServiceUrl = "{proto}";
            calltoServ.TokenEncodingType = TokenEncodingType.NoEncoding;
            StepStartData testdata = new StepStartData();
            testdata["proto"] = "https://www.google.com/urlPart/?id=123";
            string url = RestServiceStep.GetURLForRestService(testdata, calltoServ);
            FrameworkUnitTestAssertion.Assert(url.Equals("https://www.google.com/urlPart/?id=123"),
                "URL with whole domain as token did not work correctly.");
        }
    }
}
