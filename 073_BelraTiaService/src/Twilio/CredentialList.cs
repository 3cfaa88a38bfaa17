/*
 * Serializable summary of a SIP credential list that keeps only its friendly name and SID. It can
 * be built from a credential list resource or from a domain's credential list mapping, and an
 * empty constructor is also provided.
 */
using Twilio.Rest.Api.V2010.Account.Sip.Domain;
using System.Runtime.Serialization;

namespace BelraTia.Service.Twilio
{
    [DataContract]
    public class CredentialList
    {
        global::Twilio.Rest.Api.V2010.Account.Sip.Domain.CredentialListMappingResource credsMap;

        [DataMember]
        public string FriendlyName { get; set; }

        [DataMember]
        public string SID { get; set; }

        public CredentialList(global::Twilio.Rest.Api.V2010.Account.Sip.CredentialListResource credsMap)
        {
            this.FriendlyName = credsMap.FriendlyName;
            this.SID = credsMap.Sid;
        }

        public CredentialList()
        {
            
        }


        /// <summary>
        /// Used by GetCredentialsForDomain; the mapping's SID is what
        /// AddCredentialsToSIPCredentialsList later fetches as a credential list.
        /// </summary>
        public CredentialList(
            global::Twilio.Rest.Api.V2010.Account.Sip.Domain.CredentialListMappingResource credsMap)
        {
            this.SID = credsMap.Sid;
            this.FriendlyName = credsMap.FriendlyName;
        }
    }
}
