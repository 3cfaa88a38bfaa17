/*
 * Initialises the Twilio library for an account, then replaces its REST client with one whose HTTP
 * layer resends every request to the telephony adapter's BaseURL. The path, query, credentials,
 * headers and form fields are kept.
 */
using System;
using Twilio;
using Twilio.Clients;
using Twilio.Http;

namespace Decisions.TwilioApi
{
    /// <summary>
    /// Sets up the Twilio library for the account, its requests sent to the API address of the
    /// Twilio settings (ApiUrl; by default Twilio's own).
    /// </summary>
    public static class TwilioApiClient
    {
        public static void Init(string accountSid, string authToken)
        {
            TwilioClient.Init(accountSid, authToken);
            // This call must come after TwilioClient.Init, which installs a default REST client
            // that this one then overrides. Each Init call builds a new HTTP client.
            TwilioClient.SetRestClient(new TwilioRestClient(accountSid, authToken, httpClient: new ApiUrlHttpClient()));
        }

        private class ApiUrlHttpClient : HttpClient
        {
            private readonly SystemNetHttpClient client = new SystemNetHttpClient(new System.Net.Http.HttpClient());

            public override Response MakeRequest(Request request)
            {
                Uri address = request.ConstructUrl();
                // A new adapter is made for every request, so BaseURL is read each time.
                // PathAndQuery begins with '/' and is appended directly to the base.
                Request sent = new Request(request.Method, new BelraTia.Service.Twilio.TwilioTelephonyAdapter().BaseURL + address.PathAndQuery);
                sent.SetAuth(request.Username, request.Password);
                foreach (var header in request.HeaderParams)
                    sent.AddHeaderParam(header.Key, header.Value);
                foreach (var field in request.PostParams)
                    sent.AddPostParam(field.Key, field.Value);
                return client.MakeRequest(sent);
            }

            public override System.Threading.Tasks.Task<Response> MakeRequestAsync(Request request)
            {
                // The request runs synchronously and its result is wrapped in a completed task, so
                // the calling thread blocks for the whole request.
                return System.Threading.Tasks.Task.FromResult(MakeRequest(request));
            }
        }
    }
}
