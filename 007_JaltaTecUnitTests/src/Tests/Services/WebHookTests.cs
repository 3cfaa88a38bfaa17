/*
 * Exercises webhooks against the running instance's own base URL, with a query that names a flow
 * id and a webhook action. Two tests each send a single POST or GET request carrying user id,
 * password and output type as request data, and require WebHookUtility.Send to report success.
 * WebHookRun saves a trigger under a fixed folder id, stores an action pointing at the same URL in
 * that folder, runs the trigger read back from the folder, and expects an empty message. It then
 * deletes the folder and checks that both the folder and its actions are gone.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.WebHooks;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace JaltaTec.UnitTests.Tests.Services
{
    public class WebHookTests : IUnitTest
    {
        private string integrationFlowId = "6cde76cd-09bd-11e9-9e75-2016d8b5209f";
        /// <summary>
        /// Serves as the folder id of the saved trigger and as the folder of its action, so
        /// deleting that one folder is expected to remove both.
        /// </summary>
        private string TestWebHookId = "Test Webhook Id";

        public void PostFlowWebHook()
        {
            var url = createPostUrl("FlowId", integrationFlowId);

            var request = GetRequest(url, RequestType.POST);

            FrameworkUnitTestAssertion.Assert(WebHookUtility.Send(request) == true, "Request failed url:" + url + ", userid: admin@company.example");
        }

        public void GetFlowWebHook()
        {
            var url = createPostUrl("FlowId", integrationFlowId);

            var request = GetRequest(url, RequestType.GET);

            // Only the GET request has the '@' in the user id percent-encoded as %40; the POST
            // test sends it unchanged.
            request.Data["userid"] = request.Data["userid"].ToString().Replace("@", "%40");

            FrameworkUnitTestAssertion.Assert(WebHookUtility.Send(request) == true, "Request failed url:" + url + ", userid: admin@company.example");
        }

        /// <summary>
        /// No value is URL-encoded; for example, name FlowId and id X give base +
        /// "/?FlowId=X&amp;Action=webhook".
        /// </summary>
        private string createPostUrl(string parameterName, string parameterId)
        {
            var baseUrl = Helpers.GetBaseUrlWithInstance();

            return baseUrl + "/?" + parameterName + "=" + parameterId + "&Action=webhook";
        }

        private static WebHookRequest GetRequest(string url, RequestType requestType)
        {
            var request = new WebHookRequest
            {
                Type = requestType,
                Url = url
            };

            // These keys match the placeholder names in GetPlaceholderDataArray and the data pairs
            // that WebHookRun passes to the trigger.
            request.Data.Add("userid", "admin@company.example");
            request.Data.Add("password", "PASSWORD_PLACEHOLDER");
            request.Data.Add("outputtype", "Json");

            return request;
        }

        public void WebHookRun()
        {
            
            var trigger = new WebHookTrigger() { 
                Name = "TestTrigger" ,
                Enabled = true,
                DataDefinitions = GetPlaceholderDataArray()
            };

            WebHookService.SaveWebHookTrigger(trigger, TestWebHookId);

            var action = new WebHookAction() {
                EntityName = "test action",
                Url = createPostUrl("FlowId", integrationFlowId)
            };

            // The final check relies on the action sitting in the trigger's folder: no
            // WebHookAction may remain there after the folder is deleted.
            action.EntityFolderID = TestWebHookId;

            action.Store();

            var folder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), TestWebHookId);

            FrameworkUnitTestAssertion.AssertNotNull(folder, "Folder doesn't created");

            FrameworkUnitTestAssertion.AssertNotNull(folder.ExtensionData, "Folder data doesn't created");

            FrameworkUnitTestAssertion.Assert(folder.ExtensionData is WebHookTrigger, "wrong ExtensionData");

            // Running the copy read back from the folder tests the stored trigger rather than the
            // object built above.
            trigger = (WebHookTrigger)folder.ExtensionData;

            var message = trigger.Run(new DataPair[] {
                new DataPair("userid", "admin@company.example"),
                new DataPair("password", "PASSWORD_PLACEHOLDER"),
                new DataPair("outputtype", "Json")
            });

            // An empty message counts as success; any other text is reported in the failure
            // message.
            FrameworkUnitTestAssertion.Assert(message == "", "Step failed url:" + action.Url + ", userid: admin@company.example, message: $" + message);

            folder.DeleteFolder(UserContextHolder.GetCurrent(), TestWebHookId);

            folder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), TestWebHookId);

            var actions = Folder.GetEntitiesInFolder<WebHookAction>(TestWebHookId).ToArray();

            FrameworkUnitTestAssertion.AssertIsNull(folder, "WebHook Trigger folder doesn't deleted");

            FrameworkUnitTestAssertion.Assert(actions.Length == 0, "WebHook Actions doesn't deleted");
        }

        private PlaceholderData[] GetPlaceholderDataArray()
        {
            return new PlaceholderData[] {
                GetPlaceholderData("userid", typeof(string)),
                GetPlaceholderData("password", typeof(string)),
                GetPlaceholderData("outputtype", typeof(string))
            };
        }

        private PlaceholderData GetPlaceholderData(string name, Type type)
        {
            return new PlaceholderData() { CanBeNull = true, DataName = name, DataType = new DecisionsNativeType(type) };
        }
    }
}
