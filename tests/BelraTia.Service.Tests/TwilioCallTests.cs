/*
 * Drives phone-call flows end to end against the Twilio server that TelephonyFixture runs, and
 * checks both what the callee heard and which end the flow reached. Each test first scripts the
 * callee's phone on the server, for example with keys to press or a busy answer. It then builds a
 * TestFlow whose first step places the call and hands it to Call, which wires the start, runs the
 * flow and waits for the call to end. Outcome then waits for the run to finish and returns the
 * name of the end it reached. The fixture is non-parallel because every test shares one server and
 * its call and recording lists.
 */
using System;
using System.Linq;
using BelraTia.Service.Steps;
using NUnit.Framework;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Utilities;
using FlowStep = TorveNor.Design.Flow.FlowStep;

namespace BelraTia.Service.Tests
{
    /// <summary>
    /// Calls through Twilio (its stand-in): each flow starts with "Start Phone Call", and Twilio's
    /// callbacks, through the web application, run it on step by step.
    /// </summary>
    [TestFixture]
    [NonParallelizable]
    public class TwilioCallTests
    {
        private const string From = "+15550009999";

        /// <summary>
        /// Calls and recordings from earlier tests stay on this shared server, so lookups filter by
        /// the dialled number.
        /// </summary>
        private static TwilioServer.TwilioServer Twilio
        {
            get { return TelephonyFixture.Twilio; }
        }

        [OneTimeSetUp]
        public void UseTwilio()
        {
            // Runs once before any test, so every flow in this fixture goes out through the Twilio
            // adapter.
            TelephonyFixture.UseAdapter("Twilio");
        }

        /// <summary>Places the call of the flow to the number and gives the call once it has ended.</summary>
        private static TwilioServer.TwilioCall Call(TestFlow flow, FlowStep call, string number, out PrimaryFlowTrackingData run)
        {
            // Only the path from start to the call step is wired here, so tests must build every
            // other path themselves.
            flow.Path(flow.Start, "Done", call);
            run = TelephonyFixture.Run(flow.Save(), "Number To Dial", number, "From Phone Number", From);
            // WaitForCalls gives false if calls are still live after 60 seconds, which fails the
            // test.
            Assert.That(Twilio.WaitForCalls(TimeSpan.FromSeconds(60)), "the call ended");
            // Last with a predicate picks the newest call to this number, skipping any older call
            // an earlier test placed to it.
            TwilioServer.TwilioCall placed = Twilio.Calls.Last(c => c.To == number);
            Assert.That(placed.Error, Is.Null);
            return placed;
        }

        private static string Outcome(PrimaryFlowTrackingData run)
        {
            // The run goes on asynchronously after the call ends, so this polls until its last
            // instruction is either a completion or an exception.
            TelephonyFixture.WaitFor(() => run.GetLastInstruction() is FlowCompletedInstruction || run.GetLastInstruction() is ExceptionResultInstruction, "the flow to end");
            ExceptionResultInstruction error = run.GetLastInstruction() as ExceptionResultInstruction;
            // If the run threw, the exception's text becomes the assertion message, so the cause
            // shows in the test output.
            Assert.That(error, Is.Null, error == null ? null : error.ExceptionValue.ToString());
            // This is reached only when no exception ended the run, so the cast holds; OutcomeName
            // is the name given to flow.End.
            return ((FlowCompletedInstruction)run.GetLastInstruction()).OutcomeName;
        }

        [Test]
        public void An_answered_call_hears_the_queued_steps_and_the_menu_and_goes_on_by_the_digits_pressed()
        {
            // The scripted key press must be in place before the call is placed.
            Twilio.Phone("+15550001002").Press("2");
            TestFlow flow = new TestFlow("Menu");
            FlowStep call = flow.Step(new InitiatePhoneCall());
            FlowStep say = flow.Step(new SayStep(), SayStep.INPUT_SAY_TEXT, "Welcome");
            FlowStep pause = flow.Step(new PauseStep(), PauseStep.INPUT_PAUSE_LENGTH, 1);
            FlowStep digits = flow.Step(new PlayDigitsStep(), PlayDigitsStep.DIGITS_TO_PLAY, "1w2");
            // The menu takes one digit, 1 or 2, and leaves by a path named after the digit; other
            // input goes to "Unexpected Response" and silence to the no-response path.
            FlowStep menu = flow.Step(new RequestIVRStep { ProcessOnlyExpectedReplies = true, ShowReceivedDigitsAsPaths = true, ExpectedReplies = new[] { "1", "2" }, NumberOfDigits = 1 }, "Prompt 1 Text", "Press 1 for sales or 2 for support");
            FlowStep support = flow.Step(new HangupStep(), "Prompt 1 Text", "Support");
            flow.Path(call, "Call Initiated", say).Path(say, "Say Queued", pause).Path(pause, "Pause Queued", digits).Path(digits, "Digits Played", menu)
                .Path(menu, "2", support).Path(support, "Hung Up", flow.End("Support"))
                .Path(menu, "1", flow.End("Sales")).Path(menu, "Unexpected Response", flow.End("Unexpected")).Path(menu, BaseCallStep.NO_RESPONSE_PATH, flow.End("No answer"));

            PrimaryFlowTrackingData run;
            TwilioServer.TwilioCall placed = Call(flow, call, "+15550001002", out run);

            // The expected order: the three queued steps, the menu prompt, the key 2 the phone
            // pressed, the support prompt and the hangup.
            Assert.That(placed.Heard, Is.EqualTo(new[] { "Say: Welcome", "Pause: 1", "Play digits: 1w2", "Say: Press 1 for sales or 2 for support", "Keys: 2", "Say: Support", "Hangup" }));
            Assert.That(Outcome(run), Is.EqualTo("Support"));
        }

        [Test]
        public void A_busy_number_ends_Start_Phone_Call_on_No_Response()
        {
            // The server answers this number as busy, so the call never connects.
            Twilio.Phone("+15550001003").Answer = "busy";
            TestFlow flow = new TestFlow("Busy");
            FlowStep call = flow.Step(new InitiatePhoneCall());
            flow.Path(call, "Call Initiated", flow.End("Answered")).Path(call, BaseCallStep.NO_RESPONSE_PATH, flow.End("Not reached"));

            PrimaryFlowTrackingData run;
            TwilioServer.TwilioCall placed = Call(flow, call, "+15550001003", out run);

            Assert.That(placed.Status, Is.EqualTo("busy"));
            Assert.That(Outcome(run), Is.EqualTo("Not reached"));
            // The no-response path also leaves a NoResponse object in the run's state.
            Assert.That(run.LastFlowStateData["No Response Data"], Is.InstanceOf<NoResponse>());
        }

        [Test]
        public void A_call_is_transferred_without_caller_id_when_the_from_number_input_is_null()
        {
            TestFlow flow = new TestFlow("Transfer without caller id");
            FlowStep call = flow.Step(new InitiatePhoneCall());
            // With DynamicallyDetermineFrom off and "From Phone Number" null, the transfer is
            // dialled with no caller id.
            FlowStep transfer = flow.Step(new TransferCallStep { DynamicallyDetermineFrom = false, CleanSIPFromNumbers = false }, "Prompt 1 Text", "Transferring you", "To Phone Numbers", new[] { "+15550002000" }, "From Phone Number", null);
            FlowStep goodbye = flow.Step(new HangupStep(), "Prompt 1 Text", "Goodbye");
            flow.Path(call, "Call Initiated", transfer).Path(transfer, "Completed", goodbye).Path(goodbye, "Hung Up", flow.End("Completed"));

            PrimaryFlowTrackingData run;
            TwilioServer.TwilioCall placed = Call(flow, call, "+15550001005", out run);

            Assert.That(placed.Heard, Is.EqualTo(new[] { "Say: Transferring you", "Dial: +15550002000", "Say: Goodbye", "Hangup" }));
            Assert.That(Outcome(run), Is.EqualTo("Completed"));
        }

        [Test]
        public void A_transferred_call_is_dialled_and_recorded_and_its_recording_deleted()
        {
            TestFlow flow = new TestFlow("Transfer");
            FlowStep call = flow.Step(new InitiatePhoneCall());
            FlowStep transfer = flow.Step(new TransferCallStep { RecordCallOption = RecordingOption.RecordFromAnswer }, "Prompt 1 Text", "Transferring you", "To Phone Numbers", new[] { "+15550002000" });
            FlowStep goodbye = flow.Step(new HangupStep(), "Prompt 1 Text", "Goodbye");
            flow.Path(call, "Call Initiated", transfer).Path(transfer, "Completed", goodbye).Path(goodbye, "Hung Up", flow.End("Completed"))
                .Path(transfer, "Busy", flow.End("Busy")).Path(transfer, BaseCallStep.NO_RESPONSE_PATH, flow.End("No answer"));

            PrimaryFlowTrackingData run;
            TwilioServer.TwilioCall placed = Call(flow, call, "+15550001004", out run);

            Assert.That(placed.Heard, Is.EqualTo(new[] { "Say: Transferring you", "Dial: +15550002000", "Say: Goodbye", "Hangup" }));
            Assert.That(Outcome(run), Is.EqualTo("Completed"));
            // Single requires exactly one recording on the server, the one made by this transfer.
            string recording = Twilio.Recordings.Single();

            ISyncStep delete = new DeleteRecordingStep();
            StepStartData data = new StepStartData();
            // The URL is the server address, the REST API path, the account and the recording id.
            data[DeleteRecordingStep.INPUT_RECORDING_URL] = Twilio.Address + "2010-04-01/Accounts/" + TelephonyFixture.TwilioAccount + "/Recordings/" + recording;
            Assert.That(delete.Run(data).ExitPointName, Is.EqualTo("Recording Deleted"));
            // An empty list shows the step removed the recording on the server, not just that it
            // reported success.
            Assert.That(Twilio.Recordings, Is.Empty);
        }

        [Test]
        public void A_held_caller_is_dequeued_for_an_agent_through_the_Twilio_library()
        {
            TestFlow flow = new TestFlow("Hold");
            FlowStep call = flow.Step(new InitiatePhoneCall());
            // Callers wait in the "support" queue; the step leaves by "Agent Available" when
            // dequeued.
            FlowStep hold = flow.Step(new QueueHoldStep(), "Call Queue", "support", "Prompt 1 Text", "Please hold");
            FlowStep agent = flow.Step(new HangupStep(), "Prompt 1 Text", "Connecting you to an agent");
            // Call isn't used here, because it would block until the call ends; the test must act
            // while the caller is still held.
            flow.Path(flow.Start, "Done", call).Path(call, "Call Initiated", hold).Path(hold, "Agent Available", agent).Path(agent, "Hung Up", flow.End("Connected"))
                .Path(hold, "Digits Gathered", flow.End("Pressed"));
            PrimaryFlowTrackingData run = TelephonyFixture.Run(flow.Save(), "Number To Dial", "+15550001005", "From Phone Number", From);
            // The caller has to be in the queue before it's dequeued, so the test waits for the
            // hold prompt.
            TelephonyFixture.WaitFor(() => Twilio.Calls.Any(c => c.To == "+15550001005" && c.Heard.Contains("Say: Please hold")), "the caller to hold");

            StepStartData data = new StepStartData();
            data["Call Queue"] = "support";
            // The step runs outside the flow on the same queue name, and the held flow then goes
            // on by "Agent Available".
            Assert.That(((ISyncStep)new DequeueCallerStep()).Run(data).ExitPointName, Is.EqualTo("Done"));

            Assert.That(Twilio.WaitForCalls(TimeSpan.FromSeconds(60)));
            Assert.That(Twilio.Calls.Last(c => c.To == "+15550001005").Heard, Is.EqualTo(new[] { "Say: Please hold", "Say: Connecting you to an agent", "Hangup" }));
            Assert.That(Outcome(run), Is.EqualTo("Connected"));
        }
    }
}
