/*
 * Connects the call-flow service to Twilio's REST and webhook interface. StartCall and SendMessage
 * build form parameters and post them through the REST helper, using the account SID and token
 * from the module settings. Inbound webhooks arrive at HandleCallInteraction, which picks a
 * request type from the posted fields and URL, fills in its common fields through
 * ProcessHeaderValues, hands it to HandleCalls and returns the response as text. StartCall
 * registers a conversation under a fresh callback ID. It embeds that ID, together with the flow
 * IDs, in the URL used for both the call's instructions and its status callbacks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using BelraTia.Service.Adapter;
using BelraTia.Service.Service;
using BelraTia.Service.Steps;
using Decisions.TwilioApi;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.Utilities;

namespace BelraTia.Service.Twilio
{
    public class TwilioTelephonyAdapter : AbstractTelephonyAdapter
    {

        #region PARAMETERS

        /// <summary>
        /// Names of posted webhook fields that ProcessHeaderValues copies onto the request.
        /// </summary>
        public const string PARAM_SIP_DOMAIN_SID = "SipDomainSid";
        public const string PARAM_SIP_DOMAIN = "SipDomain";

        public const string PARAM_DIAL_CALL_STATUS = "DialCallStatus";

        /// <summary>
        /// The REST API version segment placed in front of every resource path; the constructor
        /// sets it once.
        /// </summary>
        private string API_VERSION { set; get; }

        #endregion

        public TwilioTelephonyAdapter()
        {
            this.API_VERSION = "2010-04-01";
        }

        #region Telephony Service Interface

        public override string FriendlyName
        {
            get
            {
                return "Twilio";
            }
        }

        public override Type ModuleSettingsType
        {
            get
            {
                return typeof(TwilioAccountSettings);
            }
        }

        /// <summary>
        /// Uses the configured API URL with any trailing slashes trimmed, since the request paths
        /// here begin with '/'. An empty or missing setting falls back to the public API host.
        /// </summary>
        public override string BaseURL
        {
            get
            {
                string apiUrl = ModuleSettingsAccessor<TwilioAccountSettings>.GetSettings().ApiUrl;
                return string.IsNullOrEmpty(apiUrl) ? "https://api.twilio.com" : apiUrl.TrimEnd('/');
            }
        }

        #endregion

        #region Interface Methods

        /// <summary>
        /// Starts a call through the adapter
        /// See https://www.twilio.com/docs/voice/make-calls#post-users-useraccountsidcalls-schedule
        /// </summary>
        /// <param name="fromNumber"></param>
        /// <param name="toNumber"></param>
        /// <param name="tryDetectAnsweringMachine"></param>
        /// <param name="recordingOption"></param>
        public override void StartCall(string fromNumber, string toNumber, bool tryDetectAnsweringMachine, RecordingOption recordingOption, StepStartData data)
        {
            // Posts a new call to the account's Calls resource. The response is not read.
            TelephonyRestHelper.RestHelper helper;
            var settings = ModuleSettingsAccessor<TwilioAccountSettings>.GetSettings();
            helper = new TelephonyRestHelper.RestHelper(settings.AccountSid, settings.AccountToken);
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            parameters.Add("From", fromNumber);
            parameters.Add("To", toNumber);

            //This is the status callback for all of the other interactions with the phone call
            var flowId = FlowEngine.CurrentFlow.Id;
            // A fresh sequential ID for each call keys the conversation record. Registering it
            // before the POST means the record exists before the call is placed.
            var callbackInstanceID = SequentialGuid.NewGuid().ToString();
            var conversation = new ConversationData()
            {
                FlowTrackingId = data.FlowTrackingID,
                StepTrackingId = data.StepTrackingID,
                FromPhoneNumber = fromNumber,
                ToPhoneNumber = toNumber,
                AnsweredByMachine = tryDetectAnsweringMachine,
                StartedDateTime = DateUtilities.Now()
            };
            Conversations.Register(callbackInstanceID, conversation);
            // The same URL is used for the call's instructions and as StatusCallback, so status
            // updates carry the same flow and callback IDs.
            var handleCallURL = TelephonyService.GetHandleCallUrl(flowId, data.FlowTrackingID, callbackInstanceID);
            parameters.Add("Url", handleCallURL);

            // if we want to record
            if (recordingOption != RecordingOption.DoNotRecord)
            {
                // The record field is left out for DoNotRecord rather than sent as do-not-record.
                parameters.Add("record", GetRecordingTypeString(recordingOption));
            }

            // always send the status to the handle call URL since that will have the proper CallGUID
            var statusCallback = handleCallURL;

            parameters.Add("StatusCallback", statusCallback);

            if (tryDetectAnsweringMachine)
            {
                // Asks the service to continue the call when a machine answers. Any AnsweredBy
                // field in later webhooks is copied onto requests by ProcessHeaderValues.
                parameters.Add("IfMachine", "continue");
            }

            var response = helper.request($"/{API_VERSION}/Accounts/{settings.AccountSid}/Calls", "POST", parameters);

        }

        public override string ContentType
        {
            get
            {
                // Declares the body format that ConvertVariablesToPostData produces.
                return "application/x-www-form-urlencoded";
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Maps each recording option to the service's record value. Unknown enum values fall back
        /// to do-not-record, the same as DoNotRecord.
        /// </summary>
        public static string GetRecordingTypeString(RecordingOption recordType)
        {

            switch (recordType)
            {
                case RecordingOption.DoNotRecord:
                    return "do-not-record";

                case RecordingOption.RecordFromAnswer:
                    return "record-from-answer";

                case RecordingOption.RecordFromRinging:
                    return "record-from-ringing";

                case RecordingOption.RecordFromAnswerDual:
                    return "record-from-answer-dual";

                case RecordingOption.RecordFromRingingDual:
                    return "record-from-ringing-dual";

                default:
                    return "do-not-record";
            }

        }

        /// <summary>
        /// Joins key=value pairs, URL-encoding only the values, and ends every pair with '&amp;'.
        /// For To = '+1 2' the result is 'To=%2b1+2&amp;'. A null or empty dictionary gives an
        /// empty string.
        /// </summary>
        public override string ConvertVariablesToPostData(IDictionary vars)
        {
            StringBuilder return_value = new StringBuilder();

            if (vars != null)
                foreach (object key in vars.Keys)
                {
                    return_value.Append(key.ToString());
                    return_value.Append("=");
                    return_value.Append(HttpUtility.UrlEncode(vars[key].ToString()));
                    return_value.Append("&");

                }
            return (return_value.Length > 0 ? return_value.ToString() : string.Empty);
        }

        /// <summary>
        /// Copies the posted fields it recognises onto the request. A field absent from values
        /// leaves the request's current value unchanged, except AnsweredBy, which is reset to null.
        /// Most values go through ToString, but the SIP domain fields and DialCallStatus use an
        /// as-string cast and become null when they are not strings. UrlCalled is always set.
        /// </summary>
        public override void ProcessHeaderValues(AbstractTelephonyRequestType request, IDictionary values, string urlCalled)
        {

            if (values.Contains("CallSid"))
            {

                request.CallSid = values["CallSid"].ToString();
            }

            if (values.Contains("AccountSid"))
            {

                request.AccountSid = values["AccountSid"].ToString();
            }


            if (values.Contains(PARAM_SIP_DOMAIN_SID))
            {

                request.SipDomainSID = values[PARAM_SIP_DOMAIN_SID] as string;
            }

            if (values.Contains(PARAM_SIP_DOMAIN))
            {

                request.SipDomain = values[PARAM_SIP_DOMAIN] as string;
            }

            if (values.Contains(PARAM_DIAL_CALL_STATUS))
            {
                request.DialCallStatus = values[PARAM_DIAL_CALL_STATUS] as string;
            }

            if (values.Contains("From"))
            {

                request.From = values["From"].ToString();
            }

            if (values.Contains("To"))
            {

                request.To = values["To"].ToString();
            }

            if (values.Contains("ApiVersion"))
            {

                request.ApiVersion = values["ApiVersion"].ToString();
            }

            if (values.Contains("FromCity"))
            {
                request.FromCity = values["FromCity"].ToString();
            }

            if (values.Contains("FromState"))
            {
                request.FromState = values["FromState"].ToString();
            }

            if (values.Contains("FromZip"))
            {
                request.FromZip = values["FromZip"].ToString();
            }

            if (values.Contains("FromCountry"))
            {
                request.FromCountry = values["FromCountry"].ToString();
            }

            if (values.Contains("ToCity"))
            {
                request.ToCity = values["ToCity"].ToString();
            }

            if (values.Contains("ToState"))
            {
                request.ToState = values["ToState"].ToString();
            }

            if (values.Contains("ToZip"))
            {
                request.ToZip = values["ToZip"].ToString();
            }

            if (values.Contains("ToCountry"))
            {
                request.ToCountry = values["ToCountry"].ToString();
            }

            if (values.Contains("CallStatus"))
            {
                request.CallStatus = values["CallStatus"].ToString();
            }

            //this is included for backwards compatiblity
            if (values.Contains("telaction"))
            {
                // This check runs after CallStatus, so when both fields are posted, telaction
                // wins.
                request.CallStatus = values["telaction"].ToString();
            }

            if (values.Contains("AnsweredBy"))
            {
                request.AnsweredBy = values["AnsweredBy"].ToString();
            }
            else
                request.AnsweredBy = null;

            //included for twilio to know the web address for the resource that Twilio is requisting


            request.UrlCalled = urlCalled;
        }

        /// <summary>
        /// Keeps only numeric characters, then prefixes 1 to a ten-digit number and + to an
        /// eleven-digit one. For example, '(212) 555-0100' becomes 2125550100, then 12125550100,
        /// then +12125550100. Any other length comes back as bare digits with no plus.
        /// </summary>
        public override string FormatPhoneNumber(string phoneNumber)
        {

            var listOfChars = phoneNumber.Where(c => Char.IsNumber(c)).ToList();

            if (listOfChars.Count == 10)
                listOfChars.Insert(0, '1');
            if (listOfChars.Count == 11)
                listOfChars.Insert(0, '+');
            return new string(listOfChars.ToArray());

        }

        /// <summary>
        /// The checks below are exclusive and the first match wins, so their order matters. A Body
        /// field means SMS. Otherwise the URL is checked for the call-ended and no-response pages,
        /// then CallDuration marks a final status callback, then a completed transcription starts a
        /// separate flow, then come RecordingUrl, Digits, and finally To for a new call. A request
        /// that matches nothing gets the plain reply 'BelraTia'.
        /// </summary>
        public override string HandleCallInteraction(string requestUrl, IDictionary requestParams)
        {
            string telResponse = null;

            AbstractTelephonyRequestType request = null;

            // "Body" is only in requests for SMS
            if (requestParams.Contains("Body"))
            {
                log.Debug("Got SMS request");

                // An SMS request skips the call dispatch below and is answered with HandleSMS's
                // response as XML.
                request = new SMSRequest();
                (request as SMSRequest).Body = requestParams["Body"].ToString();

                ProcessHeaderValues(request, requestParams, requestUrl);

                // get the response
                SMSResponse response = HandleCalls.HandleSMS(request as SMSRequest);

                telResponse = response.ToXML();
            }
            else
            {
                // retreive the CallStatus  (which based on the twilio doc could either be in  queued, ringing, in-progress, completed, busy, failed or no-answer)
                string telaction = null;

                // CallStatus is read up front only to classify the CallDuration branch.
                if (requestParams.Contains("CallStatus"))
                {

                    telaction = requestParams["CallStatus"].ToString();

                }


                // Most status update calls will come via the StatusCallback "handlecall"
                if (requestUrl.Contains("CallEnded.aspx"))
                {
                    request = new CallEnd();
                }
                else if (requestUrl.Contains("NoResponse.aspx"))
                {
                    // If AttemptsNoResp is missing, Attempts keeps its default.
                    var noResponse = new NoResponse();

                    if (requestParams.Contains("AttemptsNoResp"))
                        noResponse.Attempts = Convert.ToInt32(requestParams["AttemptsNoResp"].ToString());
                    request = noResponse;
                }
                else if (requestParams.Contains("CallDuration"))
                {
                    log.Debug("CallDuration");
                    // busy, failed and no-answer become NoResponse, and completed and canceled
                    // become CallEnd with the duration. Any other status leaves request null,
                    // which gives the plain reply.
                    int callDuration = Convert.ToInt32(requestParams["CallDuration"]);

                    if (telaction == "busy" || telaction == "failed" || telaction == "no-answer")
                        request = new NoResponse();
                    else if (telaction == "completed" || telaction == "canceled")
                        request = new CallEnd() { CallDuration = callDuration };
                }

                else if (requestParams.Contains("TranscriptionStatus") && requestParams["TranscriptionStatus"].ToString() == "completed" &&
                         requestParams.Contains("flowToRun"))
                {
                    log.Debug("Transcription");

                    // add the call data from the prior call
                    request = new CallInitiated();
                    // Uses the current adapter from settings to fill a CallInitiated with the call
                    // fields. It then starts the named flow with that request and the
                    // transcription text, and clears request so no call response is built.
                    TelephonySettings.GetCurrentAdapter().ProcessHeaderValues(request, requestParams, requestUrl);
                    FlowExecutionService.Instance.StartFlowWithData(new TorveNor.ServiceLayer.Utilities.SystemUserContext(), requestParams["flowToRun"].ToString(),
                        new TorveNor.ServiceLayer.Services.ContextData.DataPair("Call Data", request),
                        new TorveNor.ServiceLayer.Services.ContextData.DataPair("Transcription Text", requestParams["TranscriptionText"].ToString()));
                    request = null;

                }

                else if (requestParams.Contains("RecordingUrl"))
                {
                    log.Debug("Recording");

                    // Checked before Digits because a recording callback may also carry Digits,
                    // which is kept as the key pressed to end the recording.
                    request = new Recording()
                    {
                        ResponseUrl = requestParams["RecordingUrl"].ToString(),
                        RecordingLength = Convert.ToInt32(requestParams["RecordingDuration"]),
                        DigitPressedAtEndOfRecording = requestParams.Contains("Digits") ? requestParams["Digits"].ToString() : null
                    };
                }

                else if (requestParams.Contains("Digits"))
                {
                    log.Debug("IVR Call, Digits");
                    // AttemptsUnexpectedResp is optional; without it, Attempts keeps its default.
                    IVRResponse ivrdigitCall = new IVRResponse() { Digits = requestParams["Digits"].ToString() };
                    if (requestParams.Contains("AttemptsUnexpectedResp"))
                        ivrdigitCall.Attempts = Convert.ToInt32(requestParams["AttemptsUnexpectedResp"]);
                    request = ivrdigitCall;
                }

                else if (requestParams.Contains("To"))
                {
                    log.Debug("New call");
                    // Reached only when none of the earlier markers is present, so any other
                    // webhook with a To field is treated as a new call.
                    request = new CallInitiated();
                }

                // assemble the values for the request
                if (request != null)
                {

                    ProcessHeaderValues(request, requestParams, requestUrl);

                    AbstractTelephonyResponseType tel_response = null;

                    // With flowToRun, the request is routed to that flow and to the callGuid when
                    // one is present. Otherwise the single-argument overload is used.
                    if (requestParams.Contains("flowToRun"))
                    {
                        string callGuid = null;
                        if (requestParams.Contains("callGuid"))
                            callGuid = requestParams["callGuid"].ToString();

                        tel_response = HandleCalls.HandleCallInteraction(request, requestParams["flowToRun"].ToString(), callGuid);
                    }
                    else
                    {
                        tel_response = HandleCalls.HandleCallInteraction(request);
                    }
                    // A null response is answered with the fixed call-ended text instead of XML.
                    if (tel_response == null)
                    {
                        telResponse = "BelraTia:  Call Ended";
                    }
                    else
                    {
                        telResponse = tel_response.ToXML();
                    }

                }
                else
                {
                    telResponse = "BelraTia";
                }
            }
            // The full reply text is logged only when debug logging is on.
            if (log.IsDebugEnabled)
            {
                log.Debug(telResponse);
                log.Debug("HandleCallInteraction() end");
            }
            return telResponse;
        }

        /// <summary>
        /// Sends an SMS by posting From, To and Body to the account's SMS messages resource, with
        /// the same credentials as StartCall. The response is not read.
        /// </summary>
        public override void SendMessage(string from, string to, string message)
        {
            var settings = ModuleSettingsAccessor<TwilioAccountSettings>.GetSettings();
            TelephonyRestHelper.RestHelper helper = new TelephonyRestHelper.RestHelper(settings.AccountSid, settings.AccountToken);

            var parameters = new Dictionary<string, string>();
            parameters.Add("From", from);
            parameters.Add("To", to);
            parameters.Add("Body", message);
            var response = helper.request($"/{API_VERSION}/Accounts/{settings.AccountSid}/SMS/Messages", "POST", parameters);
        }

        #endregion

        #region Private Variables

        /// <summary>
        /// A static logger used by every method of the adapter, including both the SMS and call
        /// paths of HandleCallInteraction.
        /// </summary>
        private static Log log = new Log("Telephony");

        #endregion

    }
}
