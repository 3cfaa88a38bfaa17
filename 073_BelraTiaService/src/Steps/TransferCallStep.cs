/*
 * A flow step that transfers the live phone call to one or more numbers. Start builds a DialNumber
 * response from the step's settings and inputs and registers the conversation under the call's id.
 * The dial's action URL carries the flow tracking id so the telephony callback can find the flow
 * again. HandleResponseFromCaller then reads the dial status and ends the step on Busy, Completed
 * or the base class's no-response path. The inputs the step asks for change with its settings, and
 * Start reads them by the same names.
 */
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.ServiceLayer;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services;
using System.Diagnostics;
using BelraTia.Service;

namespace BelraTia.Service.Steps
{
    [AutoRegisterStep("Transfer Phone Call", new string[] { "Integration", "Twilio", "Phone" })]
    [Writable]
    public class TransferCallStep : BaseCallStepWithPrompt
    {
        // These names are both the declared outcomes and the results passed to the engine, so both
        // places must use the same text.
        static String PATH_COMPLETED = "Completed";
        static String PATH_BUSY = "Busy";

        TorveNor.Log log = new TorveNor.Log("Telephony");

        [WritableValue]
        private Boolean waitOnCallToEnd = false;
        [WritableValue]
        private Boolean dynamicallyDetermineFrom = true;
        [WritableValue]
        private Boolean autoCleanSIP = true;
        [WritableValue]
        private Boolean hangUpOnStar = false;
        [WritableValue]
        private int timeLimit = 14400;
        // Used as the dial timeout unless TimeoutFromInput is set, in which case Start reads the
        // Timeout input instead.
        [WritableValue]
        private int timeout = 30;
        [WritableValue]
        RecordingOption recordingOpt = RecordingOption.DoNotRecord;
        [WritableValue]
        private bool timeoutFromInput = false;

        // InputData and Start both use this input name, so renaming it on one side only would
        // leave the input unread.
        const string INPUT_TIMEOUT = "Timeout";

        [PropertyClassification(new string[] { "Call Data" }, "Dynamically determine from", 0)]
        public Boolean DynamicallyDetermineFrom { get { return dynamicallyDetermineFrom; } set { dynamicallyDetermineFrom = value; } }

        [PropertyClassification(new string[] { "Call Data" }, "Clean SIP Data from Numbers", 0)]
        public Boolean CleanSIPFromNumbers { get { return autoCleanSIP; } set { autoCleanSIP = value; } }

        [PropertyClassification(new string[] { "Call Data" }, "Wait on call to end", 1)]
        public Boolean WaitOnCallToEnd { get { return waitOnCallToEnd; } set { waitOnCallToEnd = value; } }

        [PropertyClassification(new string[] { "Call Data" }, "Hang up on 'star'", 2)]
        public Boolean HangUpOnStar { get { return hangUpOnStar; } set { hangUpOnStar = value; } }

        [PropertyClassification(new string[] { "Call Data" }, "Time limit", 3)]
        public int TimeLimit { get { return timeLimit; } set { timeLimit = value; } }

        [PropertyClassification(new string[] { "Call Data" }, "Record Call", 4)]
        public RecordingOption RecordCallOption { get { return recordingOpt; } set { recordingOpt = value; } }

        [PropertyClassification(new string[] { "Call Data" }, "Get Timeout From Input", 4)]
        public Boolean TimeoutFromInput { get { return timeoutFromInput; } 
            // Changing this also raises a change for InputData, because this flag adds or removes
            // the Timeout input.
            set { timeoutFromInput = value; OnPropertyChanged(nameof(TimeoutFromInput)); OnPropertyChanged(nameof(InputData)); }
        }
        [PropertyClassification(new string[] { "Call Data" }, "Timeout", 5)]
        [BooleanPropertyHidden(nameof(TimeoutFromInput), true)]
        public int Timeout { get { return timeout; } set { timeout = value; } }

        public override DataDescription[] InputData
        {
            get
            {
                List<DataDescription> ddData = new List<DataDescription>();
                // Base inputs come first, then this step's own. The From input exists only when
                // the number is not taken from the live call.
                if (base.InputData != null)
                {
                    ddData.AddRange(base.InputData);
                }
                if (!dynamicallyDetermineFrom)
                {
                    ddData.Add(new DataDescription(new DecisionsNativeType(typeof(string)), "From Phone Number"));
                }
                // Start reads this input as a string array, and any other type becomes null there.
                ddData.Add(new DataDescription(new DecisionsNativeType(typeof(string)), "To Phone Numbers", true, false, false));

                if (timeoutFromInput)
                    ddData.Add(new DataDescription(new DecisionsNativeType(typeof(int)), INPUT_TIMEOUT));

                return ddData.ToArray();
            }
        }

        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                List<OutcomeScenarioData> osdOutcome = new List<OutcomeScenarioData>();
                // Busy and Completed are appended to whatever outcomes the base step declares.
                if (base.OutcomeScenarios != null)
                {
                    osdOutcome.AddRange(base.OutcomeScenarios);
                }
                osdOutcome.Add(new OutcomeScenarioData(PATH_BUSY));
                osdOutcome.Add(new OutcomeScenarioData(PATH_COMPLETED));
                return osdOutcome.ToArray();
            }
        }
        public override void HandleResponseFromCaller(string flowTrackingID, string stepTrackingID, AbstractTelephonyRequestType response)
        {
            log.Debug("Transferred call is complete!");
            FlowEngine engine = FlowEngine.GetEngine(flowTrackingID);
            // Matching is exact and case-sensitive: busy goes to Busy, answered or completed go to
            // Completed, and any other status, including null, goes to the no-response path.
            if (response.DialCallStatus == "busy")
            {
                engine.Done(flowTrackingID, stepTrackingID, new ResultData(PATH_BUSY));
            }
            else if (response.DialCallStatus == "answered" || response.DialCallStatus=="completed")
            {
                engine.Done(flowTrackingID, stepTrackingID, new ResultData(PATH_COMPLETED));
            }
            else
            {
                engine.Done(flowTrackingID, stepTrackingID, new ResultData(NO_RESPONSE_PATH));
            }
        }
        public override void Start(StepStartData data)
        {
            // The from number is the live caller's own number unless the step is configured to
            // take it as an input. With SIP cleaning off, a value starting with "sip:" is cleared
            // rather than sent as caller id. With SIP cleaning on, a null from number is passed
            // to the cleaner as is.
            String fromPhoneNumber = dynamicallyDetermineFrom ? CurrentRequest.From : data.Data["From Phone Number"] as String;

            if (!autoCleanSIP && fromPhoneNumber != null && fromPhoneNumber.StartsWith("sip:"))
                fromPhoneNumber = null;
            // The as cast gives null when the input is not a string array, and the dial is then
            // built with no numbers.
            string[] toPhoneNumbers = data.Data["To Phone Numbers"] as string[];

            // clean SIP data if there was any
            if (autoCleanSIP)
            {
                log.Debug("Cleaning from number: {0}", fromPhoneNumber);
                fromPhoneNumber = SimpleTelephonySteps.CleanSIPIndicatorsFromNumber(fromPhoneNumber);
                log.Debug("After clean SIP: {0}", fromPhoneNumber);
                if (toPhoneNumbers != null && toPhoneNumbers.Length > 0)
                {
                    // Numbers are cleaned in place, so the array held in the step data is changed
                    // too.
                    for (int i = 0; i < toPhoneNumbers.Length; ++i)
                    {
                        toPhoneNumbers[i] = SimpleTelephonySteps.CleanSIPIndicatorsFromNumber(toPhoneNumbers[i]);
                    }
                }
            }

            int callTimeout = this.timeout;
            // With the input option on, a missing or null Timeout input falls back to 30 rather
            // than the configured timeout. The value must be a boxed int for the cast to work.
            if(timeoutFromInput)
            {
                if (data.Data.ContainsKey(INPUT_TIMEOUT) && data.Data[INPUT_TIMEOUT] != null)
                    callTimeout = (int)data.Data[INPUT_TIMEOUT];
                else
                    callTimeout = 30;
            }

            log.Debug("Creating Dial: {0}", fromPhoneNumber);
            // OverrideURL becomes the Dial action, so the dial result returns to HandleCall.aspx
            // with this flow's tracking id.
            CurrentResponse = new DialNumber()
            {
                CallerId = fromPhoneNumber,
                HangUpOnStart = hangUpOnStar,
                Output = GetPreOutput(data),
                Number = toPhoneNumbers,
                TimeLimit = timeLimit,
                Timeout = callTimeout,
                RecordingOption = recordingOpt,
                OverrideURL = GetTransferContinueURL(data.FlowTrackingID)
            };

            // Registering under the call id lets the callback be matched to this flow and step.
            // The stored from number is the caller's raw number, not the cleaned caller id.
            Conversations.Register(CurrentRequest.CallSid, new ConversationData()
            {
                FlowTrackingId = data.FlowTrackingID,
                FromPhoneNumber = CurrentRequest == null ? null : CurrentRequest.From,
                LastDateTime = DateUtilities.Now(),
                StepTrackingId = data.StepTrackingID
            });

            log.Debug("Dial Step End");
        }
        // Example: a base ending in /app with id abc gives
        // /app/Telephony/HandleCall.aspx?flowTrackingId=abc. The base is used as given, with no
        // slash added.
        private string GetTransferContinueURL(string ftid)
        {
            string baseUrl = TelephonyService.GetBaseUrl();
            return string.Format("{0}/Telephony/HandleCall.aspx?flowTrackingId={1}", baseUrl, ftid);
        }
    }
}
