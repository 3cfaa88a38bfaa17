/*
 * Serializable summary of a SIP domain that copies the resource's friendly name, its SID as Id,
 * and its domain name. GetCredentialsForDomain later uses Id to read that domain's credential list
 * mappings.
 */
using Twilio.Rest.Api.V2010.Account.Sip;
using System.Runtime.Serialization;

namespace BelraTia.Service.Twilio
{
    [DataContract]
    public class SIPDomain
    {
        private global::Twilio.Rest.Api.V2010.Account.Sip.DomainResource dr;

        public SIPDomain(global::Twilio.Rest.Api.V2010.Account.Sip.DomainResource dr)
        {
            this.FriendlyName = dr.FriendlyName;
            this.Id = dr.Sid;
            this.Domain = dr.DomainName;
        }

        public SIPDomain()
        {
        }

        [DataMember]
        public string FriendlyName { get; set; }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Domain { get; set; }
    }
}
