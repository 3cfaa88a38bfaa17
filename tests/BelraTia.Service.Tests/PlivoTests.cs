/*
 * Runs the call and text jobs again with Plivo chosen as the adapter, checking the calls and
 * messages that the Plivo server records. The adapter choice is fixture-wide state: it is set once
 * before the tests and set back to Twilio afterwards, so later fixtures see Twilio again. That
 * shared setting is also why the fixture must not run in parallel.
 */
using System;
using System.Linq;
using BelraTia.Service.Steps;
using NUnit.Framework;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service.Execution;
using FlowStep = TorveNor.Design.Flow.FlowStep;

namespace BelraTia.Service.Tests
{
    /// <summary>The same jobs with Plivo chosen in the telephony settings: Plivo XML answers, Plivo's API.</summary>
    [TestFixture]
    [NonParallelizable]
    public class PlivoTests
    {
        private static PlivoServer.PlivoServer Plivo
        {
            get { return TelephonyFixture.Plivo; }
        }

        [OneTimeSetUp]
        public void UsePlivo()
        {
            TelephonyFixture.UseAdapter("Plivo");
        }

        [OneTimeTearDown]
        public void UseTwilio()
        {
            TelephonyFixture.UseAdapter("Twilio");
        }

        [Test]
        public void A_call_through_Plivo_hears_the_menu_and_goes_on_by_the_digits_pressed()
        {
            // Queued before the flow starts, so the phone answers the menu's Gather with "1" and
            // the flow takes path "1" to Sales.
            Plivo.Phone("15550006001").Press("1");
            TestFlow flow = new TestFlow("Plivo menu");
            FlowStep call = flow.Step(new InitiatePhoneCall());
            FlowStep menu = flow.Step(new RequestIVRStep { ProcessOnlyExpectedReplies = true, ShowReceivedDigitsAsPaths = true, ExpectedReplies = new[] { "1", "2" } }, "Prompt 1 Text", "Press 1 for sales");
            FlowStep sales = flow.Step(new HangupStep(), "Prompt 1 Text", "Sales");
            flow.Path(flow.Start, "Done", call).Path(call, "Call Initiated", menu).Path(menu, "1", sales).Path(sales, "Hung Up", flow.End("Sales"))
                .Path(menu, "2", flow.End("Support")).Path(menu, "Unexpected Response", flow.End("Unexpected")).Path(menu, BaseCallStep.NO_RESPONSE_PATH, flow.End("No answer"));

            // The dialled number is given in display form; the assertion below proves the adapter
            // sends it to Plivo as "15550006001".
            PrimaryFlowTrackingData run = TelephonyFixture.Run(flow.Save(), "Number To Dial", "+1 (555) 000-6001", "From Phone Number", "+15550009999");
            Assert.That(Plivo.WaitForCalls(TimeSpan.FromSeconds(60)));

            PlivoServer.PlivoCall placed = Plivo.Calls.Last();
            Assert.That(placed.Error, Is.Null);
            Assert.That(new[] { placed.From, placed.To }, Is.EqualTo(new[] { "15550009999", "15550006001" }));
            // Plivo's text verb is recorded as "Speak", and "Keys: 1" shows the digits were posted
            // back before the Sales prompt.
            Assert.That(placed.Heard, Is.EqualTo(new[] { "Speak: Press 1 for sales", "Keys: 1", "Speak: Sales", "Hangup" }));
            // The flow finishes only after the last callback is handled, so the test polls instead
            // of checking at once.
            TelephonyFixture.WaitFor(() => run.GetLastInstruction() is FlowCompletedInstruction, "the flow to end");
            Assert.That(((FlowCompletedInstruction)run.GetLastInstruction()).OutcomeName, Is.EqualTo("Sales"));
        }

        [Test]
        public void An_incoming_text_through_Plivo_is_answered_through_its_message_API()
        {
            SmsTests.AddSmsHandler("PLIVO SMS DESK", "+15550007000");
            Plivo.AddNumber(TelephonyFixture.PlivoAccount, "15550007000", TelephonyFixture.Page("HandleCall.aspx"), TelephonyFixture.Page("HandleCall.aspx"));

            Plivo.ReceiveSms("15550008000", "15550007000", "Hi");

            PlivoServer.Message reply = Plivo.Messages.Last();
            // A Plivo reply is recorded with direction "outbound", where the Twilio reply in
            // SmsTests is "outbound-reply".
            Assert.That(new[] { reply.From, reply.To, reply.Text, reply.Direction }, Is.EqualTo(new[] { "15550007000", "15550008000", "Thanks for: Hi", "outbound" }));
        }
    }
}
