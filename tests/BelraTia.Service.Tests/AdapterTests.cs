/*
 * Pins down what the adapters and the IVR step must keep: how each adapter writes a phone number,
 * how a callback's fields map onto CallInitiated, and which path a RequestIVRStep takes for the
 * digits it gets. The IVR tests build a flow with MenuFlow, start it through
 * HandleCalls.HandleCallInteraction with a CallInitiated, then send an IVRResponse or NoResponse
 * carrying the same CallSid. The outcome is read back from the Say of the Hangup step that the
 * chosen path leads to. The CallSid is the only link between the two callbacks, so it has to match
 * for the second one to continue the call.
 */
using System.Collections;
using System.Linq;
using BelraTia.Service.Plivo;
using BelraTia.Service.Steps;
using BelraTia.Service.Twilio;
using NUnit.Framework;
using TorveNor.Design.Flow;
using FlowStep = TorveNor.Design.Flow.FlowStep;

namespace BelraTia.Service.Tests
{
    /// <summary>The rules the adapters and the IVR step rest on: phone numbers, callbacks, the IVR's outcome.</summary>
    [TestFixture]
    [NonParallelizable]
    public class AdapterTests
    {
        /// <summary>
        /// Twilio gets a plus and country code 1 for a ten-digit number ("(555) 000-1234" becomes
        /// "+15550001234") and Plivo gets the same digits without the plus. A twelve-digit number
        /// like "44 20 7946 0000" keeps only its digits for both, with no plus even for Twilio, and
        /// a short "12345" passes unchanged.
        /// </summary>
        [TestCase("(555) 000-1234", "+15550001234", "15550001234")]
        [TestCase("+1 555 000 1234", "+15550001234", "15550001234")]
        [TestCase("44 20 7946 0000", "442079460000", "442079460000")]
        [TestCase("12345", "12345", "12345")]
        public void Phone_numbers_are_written_as_each_provider_wants_them(string number, string twilio, string plivo)
        {
            Assert.That(new TwilioTelephonyAdapter().FormatPhoneNumber(number), Is.EqualTo(twilio));
            Assert.That(new PlivoTelephonyAdapter().FormatPhoneNumber(number), Is.EqualTo(plivo));
        }

        [Test]
        public void A_Twilio_callback_fills_the_call_data_from_Twilio_names()
        {
            CallInitiated call = new CallInitiated();
            // CallStatus is expected to come back as "agent-available", which shows that telaction
            // overrides CallStatus in the Twilio adapter. AnsweredBy stays null because the
            // callback has no such field, and UrlCalled comes from the third argument, not from
            // the table.
            new TwilioTelephonyAdapter().ProcessHeaderValues(call, new Hashtable
            {
                { "CallSid", "CA1" }, { "AccountSid", "AC1" }, { "From", "+15550001" }, { "To", "+15550002" }, { "CallStatus", "in-progress" },
                { "telaction", "agent-available" }, { "SipDomain", "sip.example.com" }, { "DialCallStatus", "busy" }, { "ToCity", "Springfield" }
            }, "http://portal/Telephony/HandleCall.aspx");

            Assert.That(new[] { call.CallSid, call.AccountSid, call.From, call.To, call.CallStatus, call.SipDomain, call.DialCallStatus, call.ToCity, call.AnsweredBy, call.UrlCalled },
                Is.EqualTo(new[] { "CA1", "AC1", "+15550001", "+15550002", "agent-available", "sip.example.com", "busy", "Springfield", null, "http://portal/Telephony/HandleCall.aspx" }));
        }

        [Test]
        public void A_Plivo_callback_fills_the_call_data_from_Plivo_names()
        {
            CallInitiated call = new CallInitiated();
            // Plivo's CallUUID fills CallSid, its unprefixed numbers are kept as sent, and its
            // AnsweredBy is copied. Direction is passed in but not asserted.
            new PlivoTelephonyAdapter().ProcessHeaderValues(call, new Hashtable
            {
                { "CallUUID", "9f2c" }, { "From", "15550001" }, { "To", "15550002" }, { "CallStatus", "in-progress" }, { "Direction", "inbound" }, { "AnsweredBy", "machine" }
            }, "http://portal/Telephony/HandleCall.aspx");

            Assert.That(new[] { call.CallSid, call.From, call.To, call.CallStatus, call.AnsweredBy },
                Is.EqualTo(new[] { "9f2c", "15550001", "15550002", "in-progress", "machine" }));
        }

        /// <summary>A flow that answers a new call with the menu; each outcome hangs up saying its name.</summary>
        private static string MenuFlow(RequestIVRStep menu, params string[] outcomes)
        {
            // Each outcome's path name is also the text its hangup says, so Answer can tell which
            // path the IVR took. The start path leads into the menu, and each hangup ends in an
            // End of the same name.
            TestFlow flow = new TestFlow("IVR outcomes");
            FlowStep ask = flow.Step(menu, "Prompt 1 Text", "Your choice?");
            flow.Path(flow.Start, "Done", ask);
            foreach (string outcome in outcomes)
            {
                FlowStep hangup = flow.Step(new HangupStep(), "Prompt 1 Text", outcome);
                flow.Path(ask, outcome, hangup).Path(hangup, "Hung Up", flow.End(outcome));
            }
            return flow.Save();
        }

        private static string Answer(AbstractTelephonyResponseType response)
        {
            // Throws unless the response is a Hangup whose output is exactly one Say, so a wrong
            // response type fails the test instead of comparing text.
            return ((Say)((Hangup)response).Output.Single()).TextToSay;
        }

        /// <summary>
        /// With only "1" and "2" expected, a "9" and an empty reply both take "Unexpected
        /// Response"; an empty Digits does not take the No Response path here.
        /// </summary>
        [TestCase("2", "2")]
        [TestCase("9", "Unexpected Response")]
        [TestCase("", "Unexpected Response")]
        public void The_IVR_goes_on_by_the_digits_pressed_when_only_expected_replies_count(string digits, string outcome)
        {
            string flowId = MenuFlow(new RequestIVRStep { ProcessOnlyExpectedReplies = true, ShowReceivedDigitsAsPaths = true, ExpectedReplies = new[] { "1", "2" }, TrackAttemptsWithUnexpectedResponse = true },
                "1", "2", "Unexpected Response", BaseCallStep.NO_RESPONSE_PATH);
            // A fresh CallSid for each case keeps one case's call state from being continued by
            // another case.
            string callSid = "CA-" + System.Guid.NewGuid();

            // The first callback must answer with a GatherIVR, meaning the menu is waiting for
            // digits; the second callback then resumes that call by its CallSid.
            Assert.That(HandleCalls.HandleCallInteraction(new CallInitiated { CallSid = callSid, To = "+15550001" }, flowId, null), Is.InstanceOf<GatherIVR>());
            AbstractTelephonyResponseType next = HandleCalls.HandleCallInteraction(new IVRResponse { CallSid = callSid, Digits = digits });

            Assert.That(Answer(next), Is.EqualTo(outcome));
        }

        [Test]
        public void The_IVR_takes_any_digits_without_expected_replies_and_a_caller_who_presses_nothing_goes_to_No_Response()
        {
            // With no ExpectedReplies set, any digits go to "Digits Gathered", and a NoResponse
            // callback goes to the No Response path.
            string flowId = MenuFlow(new RequestIVRStep { TrackAttemptsWithNoResponse = true }, "Digits Gathered", BaseCallStep.NO_RESPONSE_PATH);
            HandleCalls.HandleCallInteraction(new CallInitiated { CallSid = "CA-any", To = "+15550001" }, flowId, null);
            Assert.That(Answer(HandleCalls.HandleCallInteraction(new IVRResponse { CallSid = "CA-any", Digits = "12345" })), Is.EqualTo("Digits Gathered"));

            HandleCalls.HandleCallInteraction(new CallInitiated { CallSid = "CA-silent", To = "+15550001" }, flowId, null);
            Assert.That(Answer(HandleCalls.HandleCallInteraction(new NoResponse { CallSid = "CA-silent" })), Is.EqualTo(BaseCallStep.NO_RESPONSE_PATH));

            // A callback whose CallSid matches no call started here gets null instead of a
            // response.
            Assert.That(HandleCalls.HandleCallInteraction(new IVRResponse { CallSid = "CA-unknown", Digits = "1" }), Is.Null, "a callback of no call in progress");
        }
    }
}
