using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using Twilio;
using Twilio.Rest.Api.V2010.Account;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelraTia.Service.Twilio
{
    /// <summary>
    /// Each public static method is registered as a flow step under Integration/Twilio.
    /// </summary>
    [AutoRegisterMethodsOnClass(true, "Integration/Twilio")]
    public class TwilioAdvancaedSteps
    {
        private static void SetupClient()
        {
            TelephonySettings settings = ModuleSettingsAccessor<TelephonySettings>.Instance;
            Decisions.TwilioApi.TwilioApiClient.Init(settings.AuthenticationToken, settings.SecretAuthToken);
        }

        /// <summary>
        /// This step gets the call log for a single call. This will
        /// provide information about an incoming call, who made it to
        /// who it was to, and how long it took.
        /// </summary>
        public static CallResource GetCallLogForCall(string CallSID)
        {
            SetupClient();
            return CallResource.Fetch(CallSID);
        }

        /// <summary>
        /// Gets the call log for a set of calls. This fetches each call
        /// and reduces the number of calls to a single step that returns an array
        /// of call logs.
        /// </summary>
        public static CallResource[] GetCallLogsForCalls(string[] CallSID)
        {
            // Fetches are made one at a time, one request per SID. Any failure aborts the whole
            // step, and an empty input gives an empty array.
            SetupClient();
            List<CallResource> calls = new List<CallResource>();
            foreach (string call in CallSID)
            {
                CallResource cr = CallResource.Fetch(call);
                calls.Add(cr);
            }
            return calls.ToArray();
        }

        /// <summary>
        /// This step will return all of the recordings for a call, which
        /// is recorded by calling the RECORD Verb inside of Twilios twiml.
        /// This returns a list of recording resources, which contain record id,
        /// duration, and other information. 
        /// </summary>
        public static RecordingResource[] GetRecordingsByCallSID(string CallSID)
        {
            SetupClient();
            List<RecordingResource> recs = new List<RecordingResource>();
            var records = RecordingResource.Read(callSid: CallSID);
            foreach (RecordingResource recording in records)
            {
                recs.Add(recording);
            }
            return recs.ToArray();
        }


        /// <summary>
        /// This method will collect all of the recordings for a call SID that
        /// was set in the RECORD Verb.
        /// </summary>
        public static string[] GetRecordingURLsByCallSID(string CallSID )
        {
            SetupClient();
            List<string> urls = new List<string>();
            var recordings = RecordingResource.Read(callSid: CallSID);
            foreach(RecordingResource recording in recordings)
            {
                string url = "https://api.twilio.com" + recording.Uri.Replace(".json", ".mp3");
                urls.Add(url);
            }
            return urls.ToArray();
        }


}
}
