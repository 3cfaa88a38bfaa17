/*
 * Builds and starts a flow of a start step, the message-with-outcomes custom form step fed a
 * constant Message and Title, and one end step per outcome; the flow then waits with a custom form
 * instruction for the current user. One test answers on the web form: it fetches the handler page,
 * posts its Done button, follows the redirect to the callback page, and checks that the flow ended
 * on Done. The other answers through the form service's client: it reads the step's data, responds
 * Cancel, and checks both the returned instruction and the flow's last instruction.
 */
extern alias client;

using System.Collections.Generic;
using System.Linq;
using System.Net;
using Decisions.Demos.QuestionAnswer;
using NUnit.Framework;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using FormClient = client::Decisions.Demos.QuestionAnswer.MyCustomFormServiceClient;

namespace Decisions.WebPages.Tests
{
    /// <summary>
    /// The "Show Message with Outcomes" custom form step (023) in a flow: the user answers on its
    /// web form (089) under the web server, or a client answers through the form's service
    /// (IMyCustomFormService, called through 016's client).
    /// </summary>
    [TestFixture]
    public class DemosTests
    {
        /// <summary>Runs a flow of the step (Message, Title) with an end per outcome, as far as it goes: it waits at the form.</summary>
        private static PrimaryFlowTrackingData StartAsking(string message, string title)
        {
            Flow flow = new Flow("Ask the user");
            // The start step must precede the form step so that its DONE outcome can be connected
            // to it below.
            FlowStep start = flow.AddStep(new FlowStep(new StartStep()));
            FlowStep ask = flow.AddStep(new FlowStep(new ShowMessageWithOutcomesCustomFormStep())
            {
                InputMapping = new IInputMapping[]
                {
                    new ConstantInputMapping { InputDataName = "Message", Value = message },
                    new ConstantInputMapping { InputDataName = "Title", Value = title }
                }
            });
            flow.AddStepConnection(start, StartStep.DONE_OUTCOME, 1, ask, 3);
            // Done and Cancel each lead to their own end step named after them, so the outcome the
            // user takes becomes the completed flow's outcome name.
            foreach (string outcome in new[] { "Done", "Cancel" })
                flow.AddStepConnection(ask, outcome, 1, flow.AddStep(new FlowStep(new EndStep(outcome))), 3);
            // The flow starts with empty state data and runs until the form step waits; the
            // returned tracking data is then asked for the pending instruction and, after an
            // answer, for the last one.
            return FlowEngine.Start(flow, new FlowStateData(new Dictionary<string, object>()), false, null);
        }

        [Test]
        public void The_form_shows_the_message_and_its_Done_button_ends_the_step_on_Done()
        {
            // The title holds markup characters so the page can be checked to show them
            // HTML-encoded.
            PrimaryFlowTrackingData run = StartAsking("Ship the release now", "Invoice <Acme-42> & co");
            CustomFormInstruction form = (CustomFormInstruction)run.GetInstructionForCurrentUser();
            Assert.That(form.HandlerUrl, Does.StartWith(WebFixture.Url("demos-web") + "/Demos/ShowMessageWithOutcomes.aspx?"));

            WebFixture.Response page = WebFixture.Request(form.HandlerUrl);
            Assert.That(page.Status, Is.EqualTo(HttpStatusCode.OK), page.Text);
            Assert.That(page.Text, Does.Contain("Ship the release now").And.Contain("Invoice &lt;Acme-42&gt; &amp; co"));

            // The post sends back the page's hidden fields plus the Done button. Request does not
            // follow redirects, so the 302 answer and its Location header can be checked.
            Dictionary<string, string> post = WebFixture.HiddenFields(page.Text);
            post["btnDone"] = "Done";
            WebFixture.Response answered = WebFixture.Request(form.HandlerUrl, post);
            Assert.That(answered.Status, Is.EqualTo(HttpStatusCode.Found), answered.Text);
            string callback = answered.Headers["Location"];
            // The callback URL carries the chosen outcome as its last query parameter.
            Assert.That(callback, Does.StartWith(WebFixture.Url("demos-web") + "/CustomFormCallback.aspx?").And.EndWith("&OutcomePath=Done"));

            // The callback page is requested before the flow's last instruction is checked for
            // completion on Done.
            WebFixture.Response taken = WebFixture.Request(callback);
            Assert.That(taken.Text, Does.Contain("<p id=\"outcome\">Done</p>"));
            Assert.That(((FlowCompletedInstruction)run.GetLastInstruction()).OutcomeName, Is.EqualTo("Done"));
        }

        [Test]
        public void The_form_service_gives_the_steps_data_and_takes_the_dialogs_answer()
        {
            PrimaryFlowTrackingData run = StartAsking("Delete it?", "Clean up");
            CustomFormInstruction form = (CustomFormInstruction)run.GetInstructionForCurrentUser();
            // The service client calls as the fixture's signed-in user.
            SessionUserContext user = new SessionUserContext(WebFixture.Session);
            FormClient client = new FormClient();

            // Step data are looked up by the pending form's flow and step tracking ids, and the
            // constant Message input comes back among them.
            DataPair[] data = client.GetStepData(user, form.FlowTrackingId, form.StepTrackingId);
            Assert.That(data.Single(d => d.Name == "Message").OutputValue, Is.EqualTo("Delete it?"));

            // "Cancel" is passed as the outcome, and the returned instruction is already the
            // completion, because the Cancel end step follows directly.
            FlowExecutionStateInstruction next = client.RespondToMessageDialog(user, form.FlowTrackingId, form.StepTrackingId, "Cancel");

            Assert.That(((FlowCompletedInstruction)next).OutcomeName, Is.EqualTo("Cancel"));
            Assert.That(((FlowCompletedInstruction)run.GetLastInstruction()).OutcomeName, Is.EqualTo("Cancel"));
        }
    }
}
