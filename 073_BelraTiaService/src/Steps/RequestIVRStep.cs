/*
 * Defines a flow step that plays a prompt on a phone call, gathers keypad digits and then resumes
 * the flow down a path chosen from the reply. Writable designer settings decide which extra inputs
 * the step asks for and which exit paths it declares. Each setter raises change notifications so
 * those lists are rebuilt. Start builds a gather request from the inputs and settings, stores it
 * as the current response and registers the call's conversation. HandleResponseFromCaller later
 * takes the gathered digits and completes the step through the flow engine. ValidateReply serves
 * both design-time validation and the path list, while IsExpectedReply picks the path at run time.
 */
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Utilities;
using TorveNor.Utilities.validation.Rules;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace BelraTia.Service.Steps
{
    [Writable]
    [AutoRegisterStep("Request IVR", "Integration", "Twilio", "Phone")]
    public class RequestIVRStep : BaseCallStepWithPrompt
    {
        /// <summary>
        /// Exit path names must match between OutcomeScenarios and the ResultData built in
        /// HandleResponseFromCaller, because the step is completed by path name.
        /// </summary>
        private const string IVR_RECIEVED_PATH = "Digits Gathered";
        private const string UNEXPECTED_REPLY_PATH = "Unexpected Response";

        /// <summary>
        /// Names of optional int inputs. InputData declares each one only when its flag is on, and
        /// Start reads them back by the same names.
        /// </summary>
        private const string INPUT_NO_RESPONSE_ATTEMPTS = "Attempts with No Response Count";
        private const string INPUT_UNEXPECTED_RESPONSE_ATTEMPTS = "Attempts with Unexpected Response Count";

        private const string INPUT_TIMEOUT = "Timeout";

        /// <summary>
        /// Each flag adds an int input in InputData. The no-response flag also adds a count output
        /// to the no-response path, and the unexpected flag adds one to the Unexpected Response
        /// path.
        /// </summary>
        [WritableValue]
        private bool trackAttemptsWithNoResponse = false;
        [WritableValue]
        private bool trackAttemptsWithUnexpectedResponse = false;

        [PropertyClassification(new string[] { "Attempts" }, "Track No Responses")]
        public bool TrackAttemptsWithNoResponse
        {
            get
            {
                return trackAttemptsWithNoResponse;
            }
            set
            {
                trackAttemptsWithNoResponse = value;
                // InputData and OutcomeScenarios are computed from this flag, so both are
                // announced for the designer to rebuild.
                OnPropertyChanged(nameof(TrackAttemptsWithNoResponse));
                OnPropertyChanged(nameof(InputData));
                OnPropertyChanged(nameof(OutcomeScenarios));
            }
        }
        [PropertyClassification(new string[] { "Attempts" }, "Track Unexpected Responses")]
        [BooleanPropertyHidden(nameof(ProcessOnlyExpectedReplies), false)]
        public bool TrackAttemptsWithUnexpectedResponse
        {
            get
            {
                return trackAttemptsWithUnexpectedResponse;
            }
            set
            {
                trackAttemptsWithUnexpectedResponse = value;
                OnPropertyChanged(nameof(TrackAttemptsWithUnexpectedResponse));
                OnPropertyChanged(nameof(InputData));
                OnPropertyChanged(nameof(OutcomeScenarios));
            }
        }

        Log log = new Log("Telephony");

        [WritableValue]
        private bool processOnlyExpectedReplies = false;

        /// <summary>
        /// -1 means no fixed digit count: ValidateReply then skips its length check.
        /// GetValidationIssues rejects 0.
        /// </summary>
        [WritableValue]
        private int numberOfDigits = -1;
        /// <summary>
        /// -1 is also what Start sends when the timeout should come from input but none is
        /// supplied.
        /// </summary>
        [WritableValue]
        private int timeout = -1;
        [WritableValue]
        private string finishOnKey = null;

        [PropertyClassification(new string[] { "Replies" }, "Process only valid replies")]
        public bool ProcessOnlyExpectedReplies
        {
            get
            {
                return processOnlyExpectedReplies;
            }
            set
            {
                processOnlyExpectedReplies = value;
                OnPropertyChanged(nameof(ProcessOnlyExpectedReplies));
                OnPropertyChanged(nameof(OutcomeScenarios));
            }
        }


        /// <summary>
        /// With ProcessOnlyExpectedReplies on, this turns each valid reply into its own exit path
        /// named by its digits, in place of the single Digits Gathered path.
        /// </summary>
        [WritableValue]
        private bool _showReceivedDigitsAs = false;

        [PropertyClassification(new string[] { "Replies" }, "Show received digits as paths", 1)]
        [BooleanPropertyHidden(nameof(ProcessOnlyExpectedReplies), false)]
        public bool ShowReceivedDigitsAsPaths
        {
            get
            {
                return _showReceivedDigitsAs;
            }
            set
            {
                _showReceivedDigitsAs = value;
                OnPropertyChanged(nameof(ShowReceivedDigitsAsPaths));
                OnPropertyChanged(nameof(OutcomeScenarios));
            }

        }
        /// <summary>
        /// Compared with the gathered digits ordinally and ignoring case; a null or empty array
        /// means no reply counts as expected.
        /// </summary>
        [WritableValue]
        private string[] expectedReplies;
        [BooleanPropertyHidden(nameof(ProcessOnlyExpectedReplies), false)]
        [PropertyClassification(new string[] { "Replies" }, "Valid replies", 2)]
        [ArrayEmptyRule]
        public string[] ExpectedReplies
        {
            get
            {
                return expectedReplies;
            }
            set
            {
                expectedReplies = value;
                OnPropertyChanged(nameof(OutcomeScenarios));
                OnPropertyChanged(nameof(ExpectedReplies));
            }
        }

        /// <summary>
        /// Base inputs come first, then up to three optional ints in a fixed order. For example,
        /// with both tracking flags on and timeoutFromInput off, two ints are appended.
        /// </summary>
        public override DataDescription[] InputData
        {
            get
            {
                List<DataDescription> dataDescriptions = new List<DataDescription>();
                dataDescriptions.AddRange(base.InputData);
                if (trackAttemptsWithNoResponse)
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(int)), INPUT_NO_RESPONSE_ATTEMPTS));
                if (trackAttemptsWithUnexpectedResponse)
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(int)), INPUT_UNEXPECTED_RESPONSE_ATTEMPTS));
                if (timeoutFromInput)
                    dataDescriptions.Add(new DataDescription(new DecisionsNativeType(typeof(int)), INPUT_TIMEOUT));

                return dataDescriptions.ToArray();
            }
        }

        /// <summary>
        /// Receives the caller's reply for a flow and step, and completes the waiting step by
        /// calling Done on that flow's engine with a path name and path data.
        /// </summary>
        public override void HandleResponseFromCaller(string flowTrackingID, string stepTrackingID, AbstractTelephonyRequestType response)
        {
            log.Debug("HandleResponseFromCaller()");

            //Need to convert to IVRResponse
            if (response is IVRResponse)
            {
                IVRResponse ivrResponse = response as IVRResponse;

                // Every path carries the whole response under "IVR Data", matching the output
                // declared in OutcomeScenarios.
                Dictionary<string, object> pathData = new Dictionary<string, object>();
                pathData["IVR Data"] = ivrResponse;
                string digits = ivrResponse.Digits;
                

                // Without reply filtering, every response leaves on Digits Gathered, whatever its
                // digits.
                if (processOnlyExpectedReplies)
                {
                    if (!IsExpectedReply(digits))
                    {
                        // The count is raised on the response before it is reported, so an
                        // Attempts value of 2 is passed on as 3.
                        if (trackAttemptsWithUnexpectedResponse)
                        {
                            ivrResponse.Attempts += 1;
                            pathData.Add("Unexpected Response Attempt Data", ivrResponse.Attempts);
                        }

                        FlowEngine.GetEngine(flowTrackingID).Done(flowTrackingID, stepTrackingID, new ResultData(UNEXPECTED_REPLY_PATH, pathData));
                    }
                    else
                    {
                        // OutcomeScenarios declares a path for each listed reply that passes
                        // ValidateReply, so here the digits themselves serve as the path name.
                        if (_showReceivedDigitsAs)
                        {
                            FlowEngine.GetEngine(flowTrackingID).Done(flowTrackingID, stepTrackingID, new ResultData(digits, pathData));
                        }
                        else
                        {
                            FlowEngine.GetEngine(flowTrackingID).Done(flowTrackingID, stepTrackingID, new ResultData(IVR_RECIEVED_PATH, pathData));
                        }
                    }
                }
                else
                {
                    FlowEngine.GetEngine(flowTrackingID).Done(flowTrackingID, stepTrackingID, new ResultData(IVR_RECIEVED_PATH, pathData));
                }

                log.Debug("IVR response handled");
            }
            else
            {
                // Any other request type is logged and then raised as an exception naming the
                // type.
                log.Error(string.Format("Expected IVRResponse but got {0}", response.GetType().Name));
                throw new Exception(string.Format("Expected IVRResponse but got {0}", response.GetType().Name));
            }
        }

        /// <summary>
        /// Returns true when any configured reply equals the given one, compared ordinally and
        /// ignoring case. A null or empty list gives false. Example: with the list {"1", "2"},
        /// reply "2" gives true and "3" gives false.
        /// </summary>
        private bool IsExpectedReply(string reply)
        {
            if (expectedReplies != null && expectedReplies.Length > 0)
            {
                string tempStr = expectedReplies.FirstOrDefault(r => string.Compare(r, reply, StringComparison.OrdinalIgnoreCase) == 0);
                if (tempStr != null) return true;
            }

            return false;
        }

        /// <summary>
        /// Starts from the base scenarios. With filtering on, Unexpected Response is always added,
        /// together with either one path per valid reply or the single Digits Gathered path.
        /// Example: numberOfDigits 1, digit paths on and replies {"1", "2", "12"} give paths "1"
        /// and "2", plus Unexpected Response; "12" fails the length check.
        /// </summary>
        public override OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                List<OutcomeScenarioData> sceanriosList = new List<OutcomeScenarioData>();
                sceanriosList.AddRange(base.OutcomeScenarios);

                if (processOnlyExpectedReplies)
                {
                    if (_showReceivedDigitsAs)
                    {
                        if (expectedReplies != null)
                        {
                            foreach (string reply in expectedReplies)
                            {
                                string errMsg;
                                // A reply that fails ValidateReply gets no path here;
                                // GetValidationIssues reports it instead.
                                if (ValidateReply(reply, out errMsg))
                                    sceanriosList.Add(new OutcomeScenarioData(reply, new DataDescription[] { }));
                            }
                        }
                    }
                    else
                    {
                        sceanriosList.Add(new OutcomeScenarioData(IVR_RECIEVED_PATH, new DataDescription[] { new DataDescription(new DecisionsNativeType(typeof(IVRResponse)), "IVR Data") }));
                    }

                    var tempList = new List<DataDescription>();
                    tempList.Add(new DataDescription(new DecisionsNativeType(typeof(IVRResponse)), "IVR Data"));

                    if (trackAttemptsWithUnexpectedResponse)
                        tempList.Add(new DataDescription(new DecisionsNativeType(typeof(int)), "Unexpected Response Attempt Data"));

                    sceanriosList.Add(new OutcomeScenarioData(UNEXPECTED_REPLY_PATH, tempList.ToArray()));
                }
                else
                {
                    sceanriosList.Add(new OutcomeScenarioData(IVR_RECIEVED_PATH, new DataDescription[] { new DataDescription(new DecisionsNativeType(typeof(IVRResponse)), "IVR Data") }));
                }
                if (trackAttemptsWithNoResponse)
                {
                    // Depends on the base list already holding the no-response path, since First
                    // throws when nothing matches. The count output is added to that existing
                    // scenario rather than to a new one.
                    OutcomeScenarioData responsePath = sceanriosList.First(o => string.Equals(o.ExitPointName, NO_RESPONSE_PATH, StringComparison.OrdinalIgnoreCase));
                    responsePath.AddOutputData(new DataDescription(new DecisionsNativeType(typeof(int)), "No Response Attempt Data"));
                }

                return sceanriosList.ToArray();
            }
        }

        /// <summary>
        /// Reads the optional counts and timeout, builds the gather request that becomes the
        /// current response, then registers the conversation under the call's SID with this flow
        /// and step's tracking IDs.
        /// </summary>
        public override void Start(StepStartData data)
        {
            log.Debug("Step start");

            int attemtsWithNoResponse = 0;
            // A missing or null count becomes 0. A present value must be a boxed int for the cast
            // to succeed.
            data.Data.TryGetValue(INPUT_NO_RESPONSE_ATTEMPTS, out object tempAtemptsObj);
            attemtsWithNoResponse = tempAtemptsObj != null ? (int)tempAtemptsObj : 0;

            int unexpectedResponseAttempts = 0;
            data.Data.TryGetValue(INPUT_UNEXPECTED_RESPONSE_ATTEMPTS, out object tempUnexpectedResponseAttemptsObj);
            unexpectedResponseAttempts = tempUnexpectedResponseAttemptsObj != null ? (int)tempUnexpectedResponseAttemptsObj : 0;

            // The configured timeout applies unless timeoutFromInput is on. Then the input wins,
            // and a missing or null input gives -1 instead of the configured value.
            int timeoutVal = timeout;
            if (timeoutFromInput)
            {
                if(data.Data.ContainsKey(INPUT_TIMEOUT) && data.Data[INPUT_TIMEOUT] != null)
                    timeoutVal = (int)data.Data[INPUT_TIMEOUT];
                else timeoutVal = -1;
            }

            // When counting unexpected replies, the count goes into the callback URL as an extra
            // query parameter. For example, 2 gives "...&AttemptsUnexpectedResp=2". The markup
            // writers escape the URL themselves.
            GatherIVR ivr = new GatherIVR()
            {
                FinishOnKey = finishOnKey,
                Output = base.GetPreOutput(data),
                NumberOfDigits = numberOfDigits,
                Timeout = timeoutVal,
                Url = trackAttemptsWithUnexpectedResponse ? string.Format("{0}&{1}={2}", TelephonyService.GetHandleCallUrl(FlowEngine.CurrentFlow.Id, data.FlowTrackingID), "AttemptsUnexpectedResp", unexpectedResponseAttempts) : TelephonyService.GetHandleCallUrl(FlowEngine.CurrentFlow.Id, data.FlowTrackingID),
                AttemptsWithNoResponse = attemtsWithNoResponse
            };
            // Runs after every field is set and before the request is stored, so an override can
            // change any of them.
            OverrideGatherIVRSettings(ivr);

            CurrentResponse = ivr;

            //Register conversation so we know what to do with incoming response
            Conversations.Register(CurrentRequest.CallSid, new ConversationData()
            {
                FlowTrackingId = data.FlowTrackingID,
                FromPhoneNumber = CurrentRequest == null ? null : CurrentRequest.From,
                LastDateTime = DateUtilities.Now(),
                StepTrackingId = data.StepTrackingID
            });
            
        }
        /// <summary>
        /// Empty hook for subclasses, called from Start just before the request is stored.
        /// </summary>
        public virtual void OverrideGatherIVRSettings(GatherIVR currentResponse) { }
        [PropertyClassification(new string[] { "IVR Data" }, "Number of digits")]
        public int NumberOfDigits
        {
            get
            {
                return numberOfDigits;
            }
            set
            {
                // ValidateReply depends on the digit count, so the path list and the reply check
                // are announced again.
                numberOfDigits = value;
                OnPropertyChanged(nameof(OutcomeScenarios));
                OnPropertyChanged(nameof(ExpectedReplies));
                OnPropertyChanged(nameof(NumberOfDigits));
            }
        }

        /// <summary>
        /// When on, InputData declares an int Timeout input, and Start uses that input in place of
        /// the configured timeout.
        /// </summary>
        [WritableValue]
        private bool timeoutFromInput = false;
        [PropertyClassification(new string[] { "IVR Data" }, "Get Timeout From Input", 5)]
        public bool TimeoutFromInput
        {
            get { return timeoutFromInput; }
            set
            {
                timeoutFromInput = value;
                OnPropertyChanged(nameof(TimeoutFromInput));
                OnPropertyChanged(nameof(InputData));
            }
        }
        [PropertyClassification(new string[] { "IVR Data" }, "Timeout", 10)]
        [BooleanPropertyHidden(nameof(TimeoutFromInput), true)]
        public int Timeout
        {
            get
            {
                return timeout;
            }
            set
            {
                timeout = value;
            }
        }
        [PropertyClassification(new string[] { "IVR Data" }, "Finish on key", 20)]
        public string FinishOnKey { get { return finishOnKey; } set { finishOnKey = value; } }

        /// <summary>
        /// A digit count of 0 is fatal and skips the reply checks. Otherwise, with filtering on,
        /// only the first reply that fails ValidateReply is reported, so fixing it may expose the
        /// next one.
        /// </summary>
        public override ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            issues.AddRange(base.GetValidationIssues());

            if (numberOfDigits == 0)
            {
                issues.Add(new ValidationIssue(this, "Number of digits must be equal to -1 or be greater than 0", null, BreakLevel.Fatal, "NumberOfDigits"));
            }
            else
            {
                if (processOnlyExpectedReplies)
                {
                    if (expectedReplies != null)
                    {
                        foreach (string r in expectedReplies)
                        {
                            bool status = ValidateReply(r, out string message);

                            if (!status)
                            {
                                issues.Add(new ValidationIssue(this, message, null, BreakLevel.Fatal, "ExpectedReplies"));
                                break;
                            }
                        }
                    }
                }
            }

            return issues.ToArray();
        }

        /// <summary>
        /// First checks the length against numberOfDigits unless it is -1, then checks that every
        /// character passes char.IsDigit, so '*' and '#' fail. The message is empty on success.
        /// Example: with numberOfDigits 3, "12" fails on length; with -1, "1#" fails on digits.
        /// </summary>
        private bool ValidateReply(string r, out string message)
        {
            bool status = true;
            message = string.Empty;

            if (numberOfDigits != -1)
            {
                if (r.Length != numberOfDigits)
                {
                    status = false;
                    message = "Reply length must be equal to number of digits";
                }
            }

            if (status)
            {
                foreach (char c in r)
                {
                    if (!char.IsDigit(c))
                    {
                        status = false;
                        message = "Reply may consist only of digits";
                    }
                }
            }

            return status;
        }
    }
}
