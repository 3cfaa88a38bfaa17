using System;
using System.Collections;
using System.Collections.Generic;
using BelraTia.Service.Steps;
using TorveNor.Design.Flow;

namespace BelraTia.Service.Adapter
{
    /// <summary>
    ///     A telephony adapter.
    /// </summary>
    public interface ITelephonyAdapter
    {
        /// <summary>
        ///     Get the friendly name of this adapter.
        /// </summary>
        string FriendlyName { get; }

        /// <summary>
        ///     Get the base URL for this adapter. The URLs of requests will be of the form {BaseURL}/{AccountID}/(action).action_request_extension?SessionStepID={sessionStepID}.
        /// </summary>
        string BaseURL { get; }

        /// <summary>
        ///     Get the content type for this adapter.
        /// </summary>
        string ContentType { get; }

        /// <summary>
        ///     Get the type that will store any custom settings for this adapter. Should be one of expected module settings
        ///     types.
        /// </summary>
        Type ModuleSettingsType { get; }

        /// <summary>
        ///     Convert path variables to parameters depending on type.
        /// </summary>
        /// <param name="vars"> Variables to be converted. </param>
        string ConvertVariablesToPostData(IDictionary vars);

        /// <summary>
        /// Updates any request values from the headers.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="values"></param>
        /// <param name="urlCalled"></param>
        void ProcessHeaderValues(AbstractTelephonyRequestType request, IDictionary values, string urlCalled);

        /// <summary>
        ///     Formats the phone number to match the service being used, Twilio requires a '+' and country code.
        /// </summary>
        /// <param name="phoneNumber"> </param>
        /// <returns> </returns>
        string FormatPhoneNumber(string phoneNumber);

        /// <summary>
        ///     Initiate a telephone call. The method should provide the URL expression for call start and whatever information is
        ///     needed to track the tracking ID.
        /// </summary>
        /// <param name="fromNumber"> The number to call from. </param>
        /// <param name="toNumber"> The number to call to. </param>
        /// <param name="answeredByMachine"> If true, detect answering machine. </param>
        /// <param name="recordingOption"></param>
        /// <param name="data"> Seed common data. </param>
        void StartCall(string fromNumber, string toNumber, bool answeredByMachine, RecordingOption recordingOption, StepStartData data);

        /// <summary>
        ///     Handle a response from a call.
        /// </summary>
        /// <param name="requestUrl"> The url requested. </param>
        /// <param name="requestParams"> The url parameters. </param>
        /// <returns> The XML text to return to caller. </returns>
        string HandleCallInteraction(string requestUrl, IDictionary requestParams);

        /// <summary>
        ///     Send a SMS message
        /// </summary>
        /// <param name="from">The number from which to send the SMS</param>
        /// <param name="to">The number to which to send the SMS</param>
        /// <param name="message">The message to send</param>
        void SendMessage(string from, string to, string message);
    }
}
