/*
 * Tests the external form step in two ways. Two tests start a stored flow, expect it to pause on a
 * custom form instruction, then log in and call the portal's ReturnFromCustomForm action. One
 * sends the data as a GET query string and the other as a form-encoded POST. Each carries the
 * tracking ids, the outcome path Done and a FirstName field, and expects the response text to
 * report that the flow completed. Three tests build a form step subclass directly, set its
 * callback options and inspect the handler URL in the instruction it creates. A last test checks
 * that an imported flow and a generated form service type can be found.
 */
using JaltaTec.UnitTests.Extensions;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using TorveNor;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Tests.Portal;
using JaltaTec.UnitTests.Pages;

namespace JaltaTec.UnitTests.Tests.Design.Flow.ExternalFormStep
{
    public class ExternalFormStepTests : IUnitTest
    {
        public void ScriptFormStepWithGet()
        {
            string flowFullName = "39870418-fadd-11e4-8b15-88532e0aaabd";
            // Each run is given a fresh sequential GUID as its tracking id and starts from an
            // empty FlowStateData.
            PrimaryFlowTrackingData flowTrackingData = FlowEngine.Start(FlowEngine.GetFlow(flowFullName), new FlowStateData(), false, SequentialGuid.NewGuid().ToString());
            // The flow must be waiting on a custom form for the current user. Otherwise the cast
            // gives null, and the assertion fails and reports the instruction's actual type.
            FlowExecutionStateInstruction postInstruction = flowTrackingData.GetInstructionForCurrentUser();
            CustomFormInstruction customFormInstruction = postInstruction as CustomFormInstruction;

            FrameworkUnitTestAssertion.AssertNotNull(customFormInstruction, "Expected Custom Form Instruction. Received: {0}", postInstruction.GetType());
            // The step tracking id is sent back together with the flow's full tracking id, so the
            // return call names the paused step.
            string stepTrackingId = customFormInstruction.StepTrackingId;

            SessionUserContext session = Utilities.Helpers.LoginAndGetSessionUserContext();
            // All return data travels in the query string: both tracking ids, the outcome path
            // Done, the field FirstName and the logged-in session id.
            string url = string.Format("{0}/nosl/?action=ReturnFromCustomForm&FlowTrackingId={1}&StepTrackingID={2}&OutcomePath=Done&FirstName=Decisions&SessionId={3}", Utilities.Helpers.GetBaseUrl(), flowTrackingData.FullFlowTrackingID, stepTrackingId, session.SessionId);
            string result = PortalURLTests.MakeGetRequestAndGetResponse(url);

            // Success is judged by text alone: the response body must contain the name
            // FlowCompletedInstruction.
            FrameworkUnitTestAssertion.Assert(result.Contains("FlowCompletedInstruction"), "Expected Response: Flow Completed Instruction. Received: {0}", result);
            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FirstName"), "Decisions");
        }

        public void ScriptFormStepWithPost()
        {
            string flowFullName = "39870418-fadd-11e4-8b15-88532e0aaabd";
            PrimaryFlowTrackingData flowTrackingData = FlowEngine.Start(FlowEngine.GetFlow(flowFullName), new FlowStateData(), false, SequentialGuid.NewGuid().ToString());
            FlowExecutionStateInstruction postInstruction = flowTrackingData.GetInstructionForCurrentUser();
            CustomFormInstruction customFormInstruction = postInstruction as CustomFormInstruction;

            FrameworkUnitTestAssertion.AssertNotNull(customFormInstruction, "Expected Custom Form Instruction. Received: {0}", postInstruction.GetType());
            string stepTrackingId = customFormInstruction.StepTrackingId;

            SessionUserContext session = Utilities.Helpers.LoginAndGetSessionUserContext();
            // Only the session id stays in the query string here. The tracking ids, outcome path
            // and FirstName go in the POST body under lower-case key names.
            string url = string.Format("{0}/nosl/?action=ReturnFromCustomForm&SessionId={1}", Utilities.Helpers.GetBaseUrl(), session.SessionId);
            Dictionary<string, string> postValues = new Dictionary<string, string>();
            postValues.Add("flowTrackingId", flowTrackingData.FullFlowTrackingID);
            postValues.Add("stepTrackingId", stepTrackingId);
            postValues.Add("outcomepath", "Done");
            postValues.Add("FirstName", "Decisions");
            string result = MakeSimplePostRequestAndGetResponse(url, postValues);

            FrameworkUnitTestAssertion.Assert(result.Contains("FlowCompletedInstruction"), "Expected Response: Flow Completed Instruction. Received: {0}", result);
            FrameworkUnitTestAssertion.Assert(UnitTestController.HasToken("FirstName"), "Decisions");
        }
        public void TestReturnURLEncoding()
        {
            // The step is configured and asked for its instruction directly, with no flow running.
            TestDefaultCustomFormStep testClass = new TestDefaultCustomFormStep();
            testClass.SetCustomCallbackParamName = true;
            testClass.URLEncodeCallbackURL = true;

            // The keys name the step's inputs: one overrides the callback parameter name, the
            // other gives the target URL. StepStartData wraps them as start data.
            KeyValuePairDataStructure[] inputs = new[]
            {
                new KeyValuePairDataStructure()
                {
                    Key="Callback URL Parameter Name",
                    Value="testmeparamName"
                },
                new KeyValuePairDataStructure()
                {
                    Key="Url",
                    Value="http://www.testing.com/"
                }
                
            };

            CustomFormInstruction customForm = testClass.CreateInstruction(new StepStartData(inputs));

            if (customForm != null && string.IsNullOrEmpty(customForm.HandlerUrl) == false)
            {
                // Keeps the handler URL from testmeparamName= onward, so only the callback value
                // is checked. With URL encoding on, its slashes should be escaped, so any
                // remaining slash fails. If the name is absent, IndexOf returns -1 and Substring
                // throws.
                string testCallbackUrl = customForm.HandlerUrl.Substring(customForm.HandlerUrl.IndexOf("testmeparamName="));
                FrameworkUnitTestAssertion.Assert(testCallbackUrl.Contains("/") == false, "call back url should not have any unsafe characters.");
            }
            else
            {
                // AssertAlways fails unconditionally, covering both a null instruction and an
                // empty handler URL.
                FrameworkUnitTestAssertion.AssertAlways("External Form should have an instruction with a handler url but none was found.");
            }

        }

        public void TestOverrideCallbackURLParam()
        {
            TestDefaultCustomFormStep testClass = new TestDefaultCustomFormStep();
            // Only the custom parameter name is enabled. The test passes if the handler URL
            // contains the supplied name followed by '='.
            testClass.SetCustomCallbackParamName = true;

            KeyValuePairDataStructure[] inputs = new[]
            {
                new KeyValuePairDataStructure()
                {
                    Key="Callback URL Parameter Name",
                    Value="testmeparamName"
                },
                new KeyValuePairDataStructure()
                {
                    Key="Url",
                    Value="http://www.testing.com/"
                }

            };

            CustomFormInstruction customForm = testClass.CreateInstruction(new StepStartData(inputs));

            FrameworkUnitTestAssertion.Assert(customForm.HandlerUrl.Contains("testmeparamName="), "Override callback url parameter name not working");
           
        }

        public void TestReturnURLStandard()
        {
            TestDefaultCustomFormStep testClass = new TestDefaultCustomFormStep();
            // URLEncodeCallbackURL is left unset here, unlike the encoding test. So the callback
            // keeps its raw '://' sequence, and the check expects exactly that.
            testClass.SetCustomCallbackParamName = true;

            KeyValuePairDataStructure[] inputs = new[]
            {
                new KeyValuePairDataStructure()
                {
                    Key="Callback URL Parameter Name",
                    Value="testmeparamName"
                },
                new KeyValuePairDataStructure()
                {
                    Key="Url",
                    Value="http://www.testing.com/"
                }

            };

            CustomFormInstruction customForm = testClass.CreateInstruction(new StepStartData(inputs));

            FrameworkUnitTestAssertion.Assert(customForm.HandlerUrl.Contains("://"), "call back url should not be url encoded, but appears to be.");

        }

        /// <summary>
        /// Sends the given fields as an application/x-www-form-urlencoded POST body and returns the
        /// whole response text. ParseQueryString(String.Empty) yields an empty collection whose
        /// ToString URL-encodes and joins the pairs with '&amp;', so the pair FirstName/Decisions
        /// becomes FirstName=Decisions. An InSession cookie for the localhost domain is attached.
        /// GetResponse throws WebException on an error status.
        /// </summary>
        private static string MakeSimplePostRequestAndGetResponse(string url, Dictionary<string, string> values)
        {
            HttpWebRequest request = WebRequest.CreateHttp(url);
            request.AllowAutoRedirect = true;
            request.CookieContainer = new CookieContainer(20);
            Cookie sessionCookie = new Cookie("InSession", "InSession", "/");
            sessionCookie.Domain = "localhost";
            request.CookieContainer.Add(sessionCookie);
            request.ContentType = "application/x-www-form-urlencoded";
            request.Method = "POST";
            NameValueCollection parameters = System.Web.HttpUtility.ParseQueryString(String.Empty);
            foreach (var item in values)
            {
                parameters.Add(item.Key, item.Value);
            }

            // The encoded text is percent-escaped, so ASCII bytes carry it. ContentLength must be
            // set to the byte count before the request stream is opened.
            byte[] bytes = Encoding.ASCII.GetBytes(parameters.ToString());
            request.ContentLength = bytes.Length;

            using (Stream os = request.GetRequestStream())
            {
                os.Write(bytes, 0, bytes.Length);
                os.Close();
            }

            string result = null;
            // The body is read inside the using block because disposing the response closes its
            // stream.
            using (WebResponse resp = request.GetResponse())
            {
                var stream = resp.GetResponseStream();
                StreamReader sr = new StreamReader(stream);
                result = sr.ReadToEnd();
            }

            return result;
        }
        
        /// <summary>
        /// Only checks presence: the flow must be found by its id, and the generated service type
        /// must be found by its full name.
        /// </summary>
        public void ImportingFlowsWithExternalFormsWithGenerateService()
        {
            string flowFullName = "fbab6503-4279-11e5-80a8-88532e0aaabd";
            var flow = FlowEngine.GetFlow(flowFullName);
            FrameworkUnitTestAssertion.AssertNotNull(flow, "External Forms flow not imported");
            var externalForm1FormService = TypeUtilities.FindTypeByFullName("DecisionsCustomFormService.ExternalForm1FormService", true);
            FrameworkUnitTestAssertion.AssertNotNull(externalForm1FormService, "DecisionsCustomFormService.ExternalForm1FormService not found");
        }
    }

    /// <summary>
    /// Subclass of DefaultCustomFormStep that wraps the base GetCallbackUrl in an internal method.
    /// The tests above set its callback options and call CreateInstruction on it.
    /// </summary>
    public class TestDefaultCustomFormStep : DefaultCustomFormStep
    {
        internal string GetCallbackURLForTesting(StepStartData data)
        {
            return base.GetCallbackUrl(data);
        }
    }


    /// <summary>
    /// The attributes give the step the name Test Script Form under Unit Testing. Its script is the
    /// fixed JavaScript alert('hello') for any start data.
    /// </summary>
    [Writable]
    [AutoRegisterStep("Test Script Form", "Unit Testing")]
    public class TestScriptFormStep : AbstractScriptFormStep
    {
        protected override string GetScript(StepStartData data)
        {
            return "alert('hello');";
        }
    }


}
