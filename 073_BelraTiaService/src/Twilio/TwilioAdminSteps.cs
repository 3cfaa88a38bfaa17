/*
 * Exposes static steps, registered under "Integration/Twilio/Admin", that list numbers and manage
 * SIP domains and their credentials through the Twilio REST client. Most steps first call
 * SetupClient, which initializes the shared client with the stored AuthenticationToken and
 * SecretAuthToken. They then read or create resources and wrap each result in a serializable
 * summary type. The domain steps chain by SID: a domain's Id leads to its credential lists, and a
 * list's SID leads to its individual credentials.
 */
using TorveNor.Design.Flow;
using TorveNor.Utilities;
using TorveNor.ServiceLayer;
using BelraTia.Service.Adapter;
using Twilio;
using Twilio.Rest.Api;
using Twilio.Rest.Api.V2010.Account;
using Twilio.Rest.Api.V2010.Account.Sip;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelraTia.Service.Twilio
{
    [AutoRegisterMethodsOnClass(true, "Integration/Twilio/Admin")]
    public class TwilioAdminSteps
    {
        #region Setting Up Twilio 
        /// <summary>
        /// Re-reads the settings on each call, so a saved credential change applies to the next
        /// step that calls this.
        /// </summary>
        internal static void SetupClient()
        {
            TelephonySettings settings = ModuleSettingsAccessor<TelephonySettings>.Instance;
            Decisions.TwilioApi.TwilioApiClient.Init(settings.AuthenticationToken, settings.SecretAuthToken);
        }
        #endregion

        #region SIP Domain Management

        #region Methods
        /// <summary>
        /// Fetches the list by SID first, then creates the credential under the SID the service
        /// returned; UserName and Password are passed through unchanged.
        /// </summary>
        public static void AddCredentialsToSIPCredentialsList(CredentialList listToAddUserTo, string UserName, string Password)
        {
            SetupClient();
            global::Twilio.Rest.Api.V2010.Account.Sip.CredentialListResource creds = global::Twilio.Rest.Api.V2010.Account.Sip.CredentialListResource.Fetch(listToAddUserTo.SID);
            var resource = global::Twilio.Rest.Api.V2010.Account.Sip.CredentialList.CredentialResource.Create(creds.Sid, UserName, Password);
        }



        /// <summary>
        /// Deletes every credential in the list whose username equals UserName exactly, compared
        /// case-sensitively; when nothing matches, nothing is deleted.
        /// </summary>
        public static void DeleteCredsFor(CredentialList listToRemoveUserFrom, string UserName)
        {
            var creds = global::Twilio.Rest.Api.V2010.Account.Sip.CredentialList.CredentialResource.Read(listToRemoveUserFrom.SID);
            foreach (global::Twilio.Rest.Api.V2010.Account.Sip.CredentialList.CredentialResource res in creds)
            {
                if (res.Username == UserName)
                {
                    global::Twilio.Rest.Api.V2010.Account.Sip.CredentialList.CredentialResource.Delete(listToRemoveUserFrom.SID, res.Sid);
                }
            }
        }


        /// <summary>
        /// This step will get the account registrations. This is the list of registered numbers for an account.
        /// </summary>
        public static RegisteredNumber[] GetRegisteredNumbers()
        {
            SetupClient();
            // Each number returned for the account becomes one RegisteredNumber, in the order the
            // service lists them.
            var numbers = global::Twilio.Rest.Api.V2010.Account.IncomingPhoneNumberResource.Read();
            List<RegisteredNumber> result = new List<RegisteredNumber>();
            foreach (IncomingPhoneNumberResource twilioNumberData in numbers)
            {
                result.Add(new RegisteredNumber(twilioNumberData));
            }
            return result.ToArray();
        }


        /// <summary>
        /// This step gets all the credential lists for a domain. A domain can have multiple
        /// credential list, and users can be in one or more of the credential lists.
        /// </summary>
        public static CredentialList[] GetCredentialsForDomain(SIPDomain sIPDomain)
        {
            SetupClient();
            // Reads the mappings attached to this domain's SID, so the result holds only the
            // credential lists linked to that domain, not every list in the account.
            var mapping = global::Twilio.Rest.Api.V2010.Account.Sip.Domain.CredentialListMappingResource.Read(sIPDomain.Id);
            List<CredentialList> result = new List<CredentialList>();
            foreach (global::Twilio.Rest.Api.V2010.Account.Sip.Domain.CredentialListMappingResource p in mapping)
            {
                result.Add(new CredentialList(p));
            }
            return result.ToArray();
        }


        #endregion
        #region SIP Domains


        /// <summary>
        /// This step lists all the SIP Domains that the account has.
        /// </summary>
        public static SIPDomain[] ListSIPDomains()
        {
            SetupClient();
            List<SIPDomain> result = new List<SIPDomain>();
            // Each domain's SID becomes the SIPDomain Id that GetCredentialsForDomain needs.
            var domains = DomainResource.Read();
            foreach (DomainResource domain in domains)
            {
                result.Add(new SIPDomain(domain));
            }
            return result.ToArray();
        }

        /// <summary>
        /// This step creates a new domain for sip use.
        /// </summary>
        public static string CreateSIPDomain(string NewDomain, string FriendlyName)
        {
            // The new domain's voice URL is PortalBaseUrl plus "/Telephony/HandleCall.aspx", the
            // handler the settings URL action shows; only the new SID is returned.
            var domain = DomainResource.Create(NewDomain, friendlyName: FriendlyName, voiceUrl:
                new Uri(Settings.GetSettings().PortalBaseUrl + "/Telephony/HandleCall.aspx"));
            return domain.Sid;
        }


        #endregion
        #endregion
    }
}
