/*
 * Checks what a flow with PostToFlowBehavior returns when its portal URL is requested. Each test
 * builds and saves a flow through CreatePostToFlowFlow, choosing the end step's constant outputs
 * and whether results come back as JSON. It then fetches the flow's URL with
 * RunPostToFlowAndGetResult and compares the response body. A finally block deletes the stored
 * registration whether or not the assertions pass. Each test uses its own flow name, TF1 to TF4,
 * and the request path carries that name under the URL-encoded "My Apps" folder.
 */
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps.DataConversion;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actors;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ConfigurationStorage.Projects;
using TorveNor.ServiceLayer.Services.Configuration;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Tests.Design.FlowBehaviorTests
{
    [FrameworkUnitTestCategory("Flows (No Leasing)", "Flows")]
    public class PostToFlowBehaviorTests : IUnitTest
    {
        /// <summary>
        /// Null outcome data gives a single string output "out1" set to "TEST RESULT", with JSON
        /// off, so the body must equal that text exactly.
        /// </summary>
        public void TestMultiOutcomesGivesFirstRaw()
        {
            // Stays null until creation returns an id, so the finally block only deletes a flow
            // that was actually created.
            string flowRegID = null;
            try
            {
                flowRegID = CreatePostToFlowFlow("TF1", null, false);


                string results = RunPostToFlowAndGetResult("/Primary/PostDataToFlow/My%20Apps/TF1");

                FrameworkUnitTestAssertion.AssertStringNotEmpty(results, "POST should have returned result.");
                FrameworkUnitTestAssertion.Assert(results.Equals("TEST RESULT"), "POST should have returned result.");

            }
            finally
            {
                // Cleanup runs even when an assertion throws, so stored flows do not pile up
                // across runs.
                if (!String.IsNullOrEmpty(flowRegID))
                {
                    ConfigurationStorageService.Instance.Delete(new SystemUserContext(), flowRegID);
                }
            }
        }
        /// <summary>
        /// Two outputs with JSON off: the body must be exactly the first output's value, and b2's
        /// text must not appear.
        /// </summary>
        public void TestMultiOutcomesGivesONLYFirstRaw()
        {
            string flowRegID = null;
            try
            {
                flowRegID = CreatePostToFlowFlow("TF2", new DataPair[] { new DataPair("a1", "TEST RESULT"), new DataPair("b2", "anything should not show up") }, false);

                string results = RunPostToFlowAndGetResult("/Primary/PostDataToFlow/My%20Apps/TF2");

                FrameworkUnitTestAssertion.AssertStringNotEmpty(results, "POST should have returned result.");
                FrameworkUnitTestAssertion.Assert(results.Equals("TEST RESULT"), "POST should have returned result.");

            }
            finally
            {
                if (!String.IsNullOrEmpty(flowRegID))
                {
                    ConfigurationStorageService.Instance.Delete(new SystemUserContext(), flowRegID);
                }
            }
        }
        /// <summary>
        /// The same two outputs with JSON on: the expected body is one JSON object holding both
        /// values, a1 before b2.
        /// </summary>
        public void TestBasicJSON()
        {
            string flowRegID = null;
            try
            {
                flowRegID = CreatePostToFlowFlow("TF3", new DataPair[] { new DataPair("a1", "TEST RESULT"), new DataPair("b2", "anything should not show up") }, true);

                string results = RunPostToFlowAndGetResult("/Primary/PostDataToFlow/My%20Apps/TF3");

                FrameworkUnitTestAssertion.AssertStringNotEmpty(results, "POST should have returned result.");
                FrameworkUnitTestAssertion.Assert(results.Equals("{\"a1\":\"TEST RESULT\",\"b2\":\"anything should not show up\"}"), "POST returned unexepected result: {0}", results);

            }
            finally
            {
                if (!String.IsNullOrEmpty(flowRegID))
                {
                    ConfigurationStorageService.Instance.Delete(new SystemUserContext(), flowRegID);
                }
            }
        }
        /// <summary>
        /// b2 holds an Account object instead of a string, so the JSON result must contain a nested
        /// serialized object.
        /// </summary>
        public void TestJSONwithObjectResult()
        {
            string flowRegID = null;
            try
            {
                flowRegID = CreatePostToFlowFlow("TF4", new DataPair[] { 
                    new DataPair("a1", "TEST RESULT"),
                    new DataPair("b2", new Account(){ EmailAddress= "unittest@json.example" } ) }, 
                true);

                string results = RunPostToFlowAndGetResult("/Primary/PostDataToFlow/My%20Apps/TF4");

                FrameworkUnitTestAssertion.AssertStringNotEmpty(results, "POST should have returned result.");

                // Only the prefix is compared, because the serialized Account may carry more
                // properties than the one set here.
                FrameworkUnitTestAssertion.Assert(results.StartsWith("{\"a1\":\"TEST RESULT\",\"b2\":"), "POST Result started wrong: {0}", results);
                FrameworkUnitTestAssertion.Assert(results.Contains("\"EmailAddress\":\"unittest@json.example\""), "POST Result doesn't have composite type" );


            }
            finally
            {
                if (!String.IsNullOrEmpty(flowRegID))
                {
                    ConfigurationStorageService.Instance.Delete(new SystemUserContext(), flowRegID);
                }
            }
        }
        

        /// <summary>
        /// Joins the portal base URL from settings with the flow path and returns the response
        /// body. WebClient.DownloadString sends a GET, and a non-success status throws
        /// WebException, which fails the calling test.
        /// </summary>
        private string RunPostToFlowAndGetResult(string flowUri)
        {
            string uri = String.Format("{0}{1}", Settings.GetSettings().PortalBaseUrl, flowUri);

            using( System.Net.WebClient client = new System.Net.WebClient())
            {
                return client.DownloadString(uri);
            }

        }


        /// <summary>
        /// Returns the component registration id of the new flow. The flow object is deserialized
        /// from the registration, edited, then serialized back with SetData before Save, so edits
        /// made to the object alone would not be stored.
        /// </summary>
        internal string CreatePostToFlowFlow(string flowName, DataPair[] outcomeData, bool useJSONSetting)
        {
            SystemUserContext userContext = new SystemUserContext();

            string newFlowId = ConfigurationStorageService.Instance.CreateFlow(userContext, "MY__DESIGNS__FOLDER__ID", flowName);

            ElementRegistration flowReg = ConfigurationStorageService.Instance.GetByID(userContext, newFlowId);


            // Deserialize the flow and set its behavior.
            Flow flow = (Flow)ObjectGraphSerializer.Deserialize(flowReg.GetData(false));
            flow.SetFlowBehaviorType(typeof(PostToFlowBehavior));

            // Index 0 takes the first start step and first end step that the newly created flow
            // contains.
            FlowStep startStep = flow.GetStepsOfType(typeof(StartStep))[0];
            FlowStep endStep = flow.GetStepsOfType(typeof(EndStep))[0];

            // Null outcome data gives one fixed string output instead of the caller's pairs.
            if( outcomeData == null )
            {
                ((EndStep)endStep.WrappedStep).InputDataDefinitions = new EndStepDataDescription[] { 
                    new EndStepDataDescription() { Name = "out1", CanBeNull = false, IsArray = false, Type = typeof(string) } 
                };
                endStep.AddInputMapping(new ConstantInputMapping("out1", typeof(string).FullName, false, "TEST RESULT", true), false);
            }
            else
            {
                List<EndStepDataDescription> stepData = new List<EndStepDataDescription>();

                foreach (DataPair p in outcomeData)
                {
                    // Each definition's Type is the runtime type of its value, for example string
                    // for "TEST RESULT" and Account for b2. A null OutputValue would throw on
                    // GetType.
                    stepData.Add(new EndStepDataDescription() { Name = p.Name, CanBeNull = false, IsArray = false, Type = p.OutputValue.GetType() });
                }

                ((EndStep)endStep.WrappedStep).InputDataDefinitions = stepData.ToArray();

                // Mappings are added only after the definitions are set, with one constant mapping
                // per pair, matched by the same name.
                foreach (DataPair p in outcomeData)
                {
                    endStep.AddInputMapping(new ConstantInputMapping(p.Name, p.OutputValue.GetType().FullName, false, p.OutputValue, true), false);
                }


            }



            // Routes the start step's "done" outcome, index 0, into the end step's input 0.
            flow.AddStepConnection(startStep, "done", 0, endStep, 0);

            flowReg.ElementAttribute = new ElementType[] { ElementType.Flow };
            flowReg.SetData(ObjectGraphSerializer.Serialize(flow));
            // The behavior is recorded on the registration by full type name, in addition to
            // SetFlowBehaviorType on the flow itself.
            flowReg.BehaviorType = typeof(PostToFlowBehavior).FullName;

            ((PostToFlowExtensionData)flowReg.ExtensionData).UseFlowAsAccountID = "ADMINISTRATOR ACCOUNT";
            ((PostToFlowExtensionData)flowReg.ExtensionData).ResultsAsJSON = useJSONSetting;

            // Saves the registration so that the portal can serve the flow's URL.
            ConfigurationStorageService.Instance.Save(userContext, flowReg);

            return flowReg.ComponentRegistrationId;
        }
    }
}
