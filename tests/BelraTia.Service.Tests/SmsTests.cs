/*
 * Covers text messages both ways through the Twilio server. In one direction, a handler's number
 * runs its SMS flow when a text arrives and replies with the flow's result; in the other, the
 * "Send SMS Message" step sends a text and waits until a reply continues the flow. AddSmsHandler
 * is shared with PlivoTests. It makes a handler folder under the telephony folder, gives it an SMS
 * flow and a number, and the server's AddNumber then points that number's webhooks at
 * HandleCall.aspx.
 */
extern alias client;
using System;
using System.Linq;
using BelraTia.Service.Service;
using BelraTia.Service.Steps;
using NUnit.Framework;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using FlowStep = TorveNor.Design.Flow.FlowStep;

namespace BelraTia.Service.Tests
{
    /// <summary>Text messages: the SMS flow of a handler's number answers an incoming text, and "Send SMS Message" sends one and waits for the reply.</summary>
    [TestFixture]
    [NonParallelizable]
    public class SmsTests
    {
        [OneTimeSetUp]
        public void UseTwilio()
        {
            TelephonyFixture.UseAdapter("Twilio");
        }

        /// <summary>A handler whose number answers texts with its SMS flow (the reply: "Thanks for: " + the text).</summary>
        internal static void AddSmsHandler(string folderId, string number)
        {
            // The flow has a single ReplyStep, and its "Done" end exposes "Result", which becomes
            // the reply text.
            TestFlow flow = new TestFlow("Reply " + folderId);
            FlowStep reply = flow.Step(new ReplyStep());
            flow.Path(flow.Start, "Done", reply).Path(reply, "Done", flow.End("Done", "Result"));
            string flowId = flow.Save();
            SystemUserContext system = new SystemUserContext();
            // The folder id and the name are both folderId, so each caller must pass an id that no
            // other handler uses.
            FolderService.Instance.CreateSubFolder(system, folderId, folderId, typeof(TelephonyHandlerFolderBehavior).FullName, TelephonyFolderBehavior.TELEPHONY_FOLDER_ID);
            var service = TelephonyServiceTests.Client();
            // The null argument leaves the other flow unset; only the third argument gives this
            // handler the SMS flow.
            service.SetTelephonyHandlerDataOnFolder(system, folderId, null, flowId);
            service.AddNumberToHandler(system, folderId, number);
        }

        [Test]
        public void An_incoming_text_runs_the_SMS_flow_of_the_number_and_is_answered_with_its_result()
        {
            AddSmsHandler("SMS DESK", "+15550004000");
            TelephonyFixture.Twilio.AddNumber(TelephonyFixture.TwilioAccount, "+15550004000", TelephonyFixture.Page("HandleCall.aspx"), TelephonyFixture.Page("HandleCall.aspx"));

            // The ampersand and markup must come back unchanged in the reply, so any escaping on
            // the way in has to be undone on the way out.
            TelephonyFixture.Twilio.ReceiveSms("+15550005000", "+15550004000", "Hello & <b>welcome</b>");

            TwilioServer.Message reply = TelephonyFixture.Twilio.Messages.Last();
            Assert.That(new[] { reply.From, reply.To, reply.Body, reply.Direction }, Is.EqualTo(new[] { "+15550004000", "+15550005000", "Thanks for: Hello & <b>welcome</b>", "outbound-reply" }));
        }

        [Test]
        public void Send_SMS_Message_sends_through_Twilio_and_goes_on_with_the_reply()
        {
            TestFlow flow = new TestFlow("Ask");
            FlowStep send = flow.Step(new SendSMSMessage(), "Message", "Shall we call you?", "From Phone Number", "+15550004100", "To Phone Number", "+15550005100");
            flow.Path(flow.Start, "Done", send).Path(send, SmsResponseStep.RESPONSE_RECEIVED_PATH, flow.End("Replied"));
            // Run returns while the step still waits, which is why the last instruction is checked
            // for null below.
            PrimaryFlowTrackingData run = TelephonyFixture.Run(flow.Save());

            TwilioServer.Message sent = TelephonyFixture.Twilio.Messages.Last();
            // A text sent through the API is recorded as "outbound-api", unlike a webhook reply,
            // which is "outbound-reply".
            Assert.That(new[] { sent.From, sent.To, sent.Body, sent.Direction }, Is.EqualTo(new[] { "+15550004100", "+15550005100", "Shall we call you?", "outbound-api" }));
            Assert.That(run.GetLastInstruction(), Is.Null, "the step waits for the reply");

            // The sending number gets its webhook only now, just before the reply arrives, so the
            // incoming text reaches HandleCall.aspx.
            TelephonyFixture.Twilio.AddNumber(TelephonyFixture.TwilioAccount, "+15550004100", TelephonyFixture.Page("HandleCall.aspx"), TelephonyFixture.Page("HandleCall.aspx"));
            TelephonyFixture.Twilio.ReceiveSms("+15550005100", "+15550004100", "Yes please");

            Assert.That(((FlowCompletedInstruction)run.GetLastInstruction()).OutcomeName, Is.EqualTo("Replied"));
            // The reply is handed on through the flow data under SMS_RESPONSE_DATA as an
            // SMSRequest.
            Assert.That(((SMSRequest)run.LastFlowStateData[SmsResponseStep.SMS_RESPONSE_DATA]).Body, Is.EqualTo("Yes please"));
        }
    }
}
