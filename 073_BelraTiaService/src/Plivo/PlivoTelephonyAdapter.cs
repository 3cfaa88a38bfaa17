/*
 * Connects the flow platform to Plivo telephony. Outbound calls and SMS go out as RestHelper POSTs
 * built from the account SID and token in PlivoAccountSettings. Incoming Plivo callbacks are
 * sorted into typed request objects, filled from their parameters and passed to HandleCalls. The
 * reply is either Plivo XML or an empty body, with SMS replies sent as separate outbound messages.
 * StartCall registers a conversation under a fresh id and puts that id into the answer URL, so
 * later callbacks for the call can be tied back to the flow that placed it. Settings are fetched
 * through ModuleSettingsAccessor on each use.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Script.Serialization;
using System.Xml;
using BelraTia.Service.Adapter;
using BelraTia.Service.Service;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.Utilities;
using TelephonyRestHelper;

#endregion

namespace BelraTia.Service.Plivo
{
    public class PlivoTelephonyAdapter : AbstractTelephonyAdapter
    {
        #region Attributes
        private static Log log = new Log("Telephony");
        /// <summary>
        /// Resource paths handed to RestHelper.request for placing a call and for sending a
        /// message.
        /// </summary>
        public const string START_CALL_URL = "/Call/";
        public const string MESSAGE_URL = "/Message/";
        #endregion

        #region Override Methods 
        public override string FriendlyName { get { return "Plivo"; } }
        public override Type ModuleSettingsType
        {
            get
            {
                return typeof(PlivoAccountSettings);
            }
        }

        public override string BaseURL
        {
            get
            {
                PlivoAccountSettings moduleSettings = ModuleSettingsAccessor<PlivoAccountSettings>.Instance;
                // The public Plivo host is used when UseDefaultApiUrl is set or ApiUrl is blank or
                // whitespace. Otherwise the account SID is appended to ApiUrl after a slash, so an
                // ApiUrl ending in a slash yields a double slash.
                if (moduleSettings.UseDefaultApiUrl || string.IsNullOrWhiteSpace(moduleSettings.ApiUrl))
                {
                    return $"https://api.plivo.com/v1/Account/{moduleSettings.AccountSid}";
                }
                else
                {
                    return $"{moduleSettings.ApiUrl}/{moduleSettings.AccountSid}";
                }
            }
        }

        public override void StartCall(string fromNumber, string toNumber, bool tryDetectAnsweringMachine, Steps.RecordingOption recordingOption, TorveNor.Design.Flow.StepStartData data)
        {
            log.Debug("Start Call");

            // These entries become the request body: from, to and answer_url. The numbers are sent
            // exactly as given, without FormatPhoneNumber.
            Dictionary<string, string> outVariables = new Dictionary<string, string>();

            PlivoAccountSettings moduleSettings = ModuleSettingsAccessor<PlivoAccountSettings>.GetSettings();
            TelephonyRestHelper.RestHelper helper = new TelephonyRestHelper.RestHelper(moduleSettings.AccountSid, moduleSettings.AccountToken);
            outVariables.Add("from", fromNumber);

            outVariables.Add("to", toNumber);

            // Requires a flow to be executing; CurrentFlow supplies the id that the answer URL
            // routes back to.
            string flowId = TorveNor.Design.Flow.FlowEngine.CurrentFlow.Id;
            string conversationId = SequentialGuid.NewGuid().ToString();
            ConversationData conversationData = new ConversationData
            {
                FlowTrackingId = data.FlowTrackingID,
                StepTrackingId = data.StepTrackingID,
                FromPhoneNumber = fromNumber,
                ToPhoneNumber = toNumber,
                AnsweredByMachine = tryDetectAnsweringMachine,
                StartedDateTime = DateUtilities.Now()
            };

            // The conversation is registered before the call request is sent, so the id carried in
            // answer_url already resolves when Plivo first calls back.
            Conversations.Register(conversationId, conversationData);

            string answerUrl = TelephonyService.GetHandleCallUrl(flowId, data.FlowTrackingID, conversationId);
            outVariables.Add("answer_url", answerUrl);

            helper.request(START_CALL_URL, "POST", outVariables);
        }

        public override string ContentType { get { return "application/json"; } }

        public override string ConvertVariablesToPostData(IDictionary vars)
        {
            // Serializes to JSON to match ContentType.
            JavaScriptSerializer js = new JavaScriptSerializer();
            return js.Serialize(vars);
        }

        public override void ProcessHeaderValues(AbstractTelephonyRequestType request, IDictionary values, string urlCalled)
        {
            // First pass: keys are compared case-insensitively through ToString, so "calluuid" or
            // "CALLUUID" still fill CallSid, From, To and CallStatus. Other recognised Plivo keys
            // are deliberately ignored. A null value for a handled key throws here.
            foreach (object key in values.Keys)
            {
                switch (key.ToString().ToUpperInvariant())
                {
                    case "CALLUUID":
                        request.CallSid = values[key].ToString();
                        break;
                    case "DIRECTION":
                        break;
                    case "FROM":
                        request.From = values[key].ToString();
                        break;
                    case "CALLERNAME":
                        break;
                    case "TO":
                        request.To = values[key].ToString();
                        break;
                    case "SCHEDULEDHANGUPID":
                        break;
                    case "ALEGUUID":
                        break;
                    case "ALEGREQUESTUUID":
                        break;
                    case "FORWARDEDFROM":
                        break;
                    case "HANGUPCAUSE":
                        break;
                    case "CALLSTATUS":
                        request.CallStatus = values[key].ToString();
                        break;
                }
            }

            // Second pass: these checks use the exact key names. They repeat values the switch
            // already set, and add AccountSid, ApiVersion and the location fields, which the first
            // pass never sets.
            if (values.Contains("CallUUID"))
            {
                request.CallSid = values["CallUUID"].ToString();
            }

            if (values.Contains("AccountSid"))
            {
                request.AccountSid = values["AccountSid"].ToString();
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

            // AnsweredBy is always assigned and becomes null when the callback omits it.
            if (values.Contains("AnsweredBy"))
            {
                request.AnsweredBy = values["AnsweredBy"].ToString();
            }
            else
                request.AnsweredBy = null;

            request.UrlCalled = urlCalled;
        }


        /// <summary>
        /// This method is to format number for plivo
        /// </summary>
        public static string FormatPhoneNumberForPlivo(string phoneNumber) {
            // Keeps only characters that char.IsNumber accepts, then prefixes a country code of 1
            // to exactly ten digits. For example, "(555) 123-4567" becomes "5551234567" and then
            // "15551234567". Inputs of any other length are left unprefixed. A null input throws
            // from Where.
            List<char> characters = phoneNumber.Where(c =>  char.IsNumber(c)).ToList();
            if (characters.Count == 10)
                characters.Insert(0, '1');

            return new string(characters.ToArray());
        }

        public override string FormatPhoneNumber(string phoneNumber)
        {
            return FormatPhoneNumberForPlivo(phoneNumber);
        }


        public override string HandleCallInteraction(string requestUrl, IDictionary requestParams)
        {
            AbstractTelephonyRequestType request;
            // The branch order decides the request type. An SMS is recognised by Type equal to
            // "sms" in any case, and its Text parameter must be present.
            if (requestParams.Contains("Type") && string.Equals(requestParams["Type"].ToString(), "sms", StringComparison.OrdinalIgnoreCase))
            {
                log.Debug("Got SMS Message");
                request = new SMSRequest();
                (request as SMSRequest).Body = requestParams["Text"].ToString();
            }
            else if (requestUrl.Contains("CallEnded.aspx") ||
                     (requestParams.Contains("CallStatus") && string.Equals(requestParams["CallStatus"].ToString(), "completed", StringComparison.OrdinalIgnoreCase)))
            {
                log.Debug("Call End");
                request = new CallEnd();
            }
            else if (requestParams.Contains("RecordFile"))
            {
                
                log.Debug("Recording");
                request = new Recording
                {
                    ResponseUrl = requestParams["RecordFile"].ToString(),
                    DigitPressedAtEndOfRecording = requestParams.Contains("Digits") ?
                        requestParams["Digits"].ToString() : null
                };
            }
            else if (requestParams.Contains("Digits"))
            {
                log.Debug("IVR Call, Digits");
                var ivrResponse = new IVRResponse()
                {
                    Digits = requestParams["Digits"].ToString(),
                };

                // The retry counter is optional. A non-numeric value makes Convert.ToInt32 throw a
                // FormatException.
                if (requestParams.Contains("AttemptsUnexpectedResp"))
                    ivrResponse.Attempts = Convert.ToInt32(requestParams["AttemptsUnexpectedResp"]);
                request = ivrResponse;
            }
            else if (requestUrl.Contains("NoResponse.aspx"))
            {
                var noResponse = new NoResponse();
                if (requestParams.Contains("AttemptsNoResp"))
                    noResponse.Attempts = Convert.ToInt32(requestParams["AttemptsNoResp"].ToString());
                request = noResponse;
            }
            else
            {
                // Any callback that matches none of the above is treated as the start of a new
                // call.
                log.Debug("New call");
                request = new CallInitiated { };
            }

            // Runs after the type is chosen so every request type carries the same caller, callee,
            // status and URL fields.
            ProcessHeaderValues(request, requestParams, requestUrl);

            AbstractTelephonyResponseType response = null;
            if (request is SMSRequest)
            {
                response = HandleCalls.HandleSMS(request as SMSRequest);
            }
            else if (requestParams.Contains("flowToRun"))
            {
                string callGuid = null;
                if (requestParams.Contains("callGuid"))
                    callGuid = requestParams["callGuid"].ToString();

                response = HandleCalls.HandleCallInteraction(request, requestParams["flowToRun"].ToString(), callGuid);
            }
            else
            {
                response = HandleCalls.HandleCallInteraction(request);
            }

            if (response != null)
            {
                if (response is SMSResponse)
                {
                    SMSResponse currentResponse = response as SMSResponse;

                    // Each reply message goes out as its own Plivo message, and the HTTP reply
                    // body stays empty.
                    foreach (string message in currentResponse.Messages)
                        SendMessage(currentResponse.From, currentResponse.To, message);

                    log.Debug("HandleCallInteraction() end");
                    return string.Empty;
                }

                StringBuilder responseStr = new StringBuilder();

                // Any other response is written as Plivo XML through the formatter, without an XML
                // declaration.
                PlivoRestXmlFormatter plivoRestXmlFormatter = new PlivoRestXmlFormatter();
                plivoRestXmlFormatter.CallOutput.Add(response);

                using (XmlWriter writer = XmlWriter.Create(responseStr, new XmlWriterSettings() { Encoding = Encoding.UTF8, OmitXmlDeclaration = true }))
                {
                    plivoRestXmlFormatter.WriteTo(writer);
                }

                log.Debug("HandleCallInteraction() end");
                return responseStr.ToString();
            }
            
            log.Debug("HandleCallInteraction() end");
            // A null response from HandleCalls yields an empty body.
            return string.Empty;
        }
        /// <summary>
        /// method to send message 
        /// </summary>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <param name="message"></param>
        public override void SendMessage(string from, string to, string message)
        {
            PlivoAccountSettings moduleSettings = ModuleSettingsAccessor<PlivoAccountSettings>.GetSettings();
            RestHelper helper = new RestHelper(moduleSettings.AccountSid, moduleSettings.AccountToken);

            var vars = new Dictionary<string, string>();
            vars.Add("src", FormatPhoneNumber(from));
            vars.Add("dst", FormatPhoneNumber(to));
            vars.Add("text", message);

            helper.request(MESSAGE_URL, "POST", vars);
        }
        #endregion
    }
}
