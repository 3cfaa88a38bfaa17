/*
 * Serializable summary of one incoming phone number, copying its name, SID, number and voice and
 * SMS URLs from the Twilio resource, plus a combined display label.
 */
using TorveNor.Design.Properties;
using Twilio.Rest.Api.V2010.Account;
using System.Runtime.Serialization;

namespace BelraTia.Service.Twilio
{
    [DataContract]
    public class RegisteredNumber
    {
        [DataMember]
        public string FriendlyName { get; set; }
        [DataMember]
        public string SID { get; set; }
        [DataMember]
        public string PhoneNumber { get; set; }
        [DataMember]
        public string VoiceURL { get; set; }
        [DataMember]
        public string SMSUrl { get; set; }
        

        /// <summary>
        /// Built as "FriendlyName (PhoneNumber)", e.g. "Front desk (+15550100)". The empty setter
        /// lets the data contract round-trip this member, but any incoming value is discarded.
        /// </summary>
        [DataMember]
        public string LongDisplayName
        {
            set { }
            get
            {
                return string.Format("{0} ({1})", FriendlyName, PhoneNumber);
            }
        }

        public RegisteredNumber(IncomingPhoneNumberResource twilioNumberData)
        {
            FriendlyName = twilioNumberData.FriendlyName;
            SID = twilioNumberData.Sid;
            // The URLs may be null; the phone number must be non-null, or construction throws.
            VoiceURL = twilioNumberData.VoiceUrl?.ToString();
            SMSUrl = twilioNumberData.SmsUrl?.ToString();
            PhoneNumber = twilioNumberData.PhoneNumber.ToString();
        }

        public RegisteredNumber()
        {
        }
    }
}
