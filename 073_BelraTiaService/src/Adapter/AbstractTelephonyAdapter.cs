using System;
using System.Collections;
using System.Collections.Generic;
using BelraTia.Service.Steps;
using TorveNor;
using TorveNor.Design.Flow;

namespace BelraTia.Service.Adapter
{
    /// <summary>
    /// Abstract telephony adapter with helper methods.
    /// </summary>
    public abstract class AbstractTelephonyAdapter : ITelephonyAdapter
    {
        /// <summary>
        /// One static log shared by all adapter instances.
        /// </summary>
        private static Log log = new Log("Telephony");
        /// <summary>
        ///     Constructor.
        /// </summary>
        protected AbstractTelephonyAdapter()
        {
        }

        /// <summary>
        ///     Get the friendly name of this adapter.
        /// </summary>
        public abstract string FriendlyName { get; }

        /// <summary>
        ///     Get the type that will store any custom settings for this adapter. Should be one of expected module settings
        ///     types.
        /// </summary>
        public abstract Type ModuleSettingsType { get; }

        /// <summary>
        ///     Get the base URL for this adapter. The URLs of requests will be of the form {BaseURL}/{AccountID}/(action).{ext}.
        /// </summary>
        public abstract string BaseURL { get; }


        /// <summary>
        ///     Get the content type for this adapter.
        /// </summary>
        public abstract string ContentType { get; }


        /// <summary>
        ///     Convert path variables to parameters depending on adapter type (e.g. Twilio takes them as POST parameters)
        /// </summary>
        /// <param name="vars"> vars to be converted into parameters </param>
        public abstract string ConvertVariablesToPostData(IDictionary vars);

        /// <summary>
        ///     Set the proper header values to the request depending on telephony service.
        ///     This method will cause issues for those setting a header by name
        ///     with a slightly different case than we expect.
        /// </summary>
        /// <param name="request"> The abstract request type for the telephony service </param>
        /// <param name="values"> The request headers to be used </param>
        /// <param name="requestUrl"> The requested URL </param>
        public abstract void ProcessHeaderValues(AbstractTelephonyRequestType request, IDictionary values, string requestUrl);

        /// <summary>
        ///     Formats the phone number to match the service being used, Twilio requires a '+' and country code.
        /// </summary>
        /// <param name="phoneNumber"> </param>
        /// <returns> </returns>
        public abstract string FormatPhoneNumber(string phoneNumber);

        /// <summary>
        ///     Initiate a telephone call. The method should provide the URL expression for call start and whatever information is
        ///     needed to track the tracking ID.
        /// </summary>
        /// <param name="fromNumber"> The number to call from. </param>
        /// <param name="toNumber"> The number to call to. </param>
        /// <param name="answeredByMachine"> If true, detect answering machine. </param>
        /// <param name="recordingOption"></param>
        /// <param name="data"> Seed common data. </param>
        public abstract void StartCall(string fromNumber, string toNumber, bool answeredByMachine,
            RecordingOption recordingOption, StepStartData data);

        /// <summary>
        ///     Handle a response from a call.
        /// </summary>
        /// <param name="requestUrl"> The url requested. </param>
        /// <param name="requestParams"> The url parameters. </param>
        /// <returns> The XML text to return to caller. </returns>
        public abstract string HandleCallInteraction(string requestUrl, IDictionary requestParams);

        /// <summary>
        ///     Send a SMS message
        /// </summary>
        /// <param name="from">The number from which to send the SMS, or name, if allowed</param>
        /// <param name="to">The number to which to send the SMS</param>
        /// <param name="message">The message to send</param>
        public abstract void SendMessage(string from, string to, string message);
    }
}
