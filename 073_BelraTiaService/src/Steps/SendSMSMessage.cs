/*
 * Defines a flow step that sends one SMS through the current telephony adapter and then passes a
 * conversation record to the base step's callback handling. Start reads the three string inputs
 * declared in InputData and throws before sending if any of them is null.
 */
using System;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Utilities;

namespace BelraTia.Service.Steps
{
    [Writable()]
    [AutoRegisterStepAttribute("Send SMS Message", "Integration", "Twilio", "SMS")]
    public class SendSMSMessage : SmsResponseStep
    {
        Log log = new Log("Telephony");

        const string API_VERSION = "2010-04-01";

        public override void Start(StepStartData data)
        {
            // The ?. only guards a null value, and each value goes through ToString, so non-string
            // inputs are also accepted.
            string from = data.Data["From Phone Number"]?.ToString();
            string to = data.Data["To Phone Number"]?.ToString();
            string message = data.Data["Message"]?.ToString();

            if (from == null)
                throw new Exception("From Phone Number is missing");
            if (to == null)
                throw new Exception("To Phone Number is missing");
            if (message == null)
                throw new Exception("Message is missing");

            TelephonySettings.GetCurrentAdapter().SendMessage(from, to, message);

            log.Debug("SMS sent");

            // The conversation is tied to the recipient: the To number is stored as
            // FromPhoneNumber, together with this flow and step's tracking IDs.
            HandleCallback(new ConversationData()
            {
                FlowTrackingId = data.FlowTrackingID,
                FromPhoneNumber = (string)data.Data["To Phone Number"],
                LastDateTime = DateUtilities.Now(),
                StepTrackingId = data.StepTrackingID
            });
        }
        public override DataDescription[] InputData
        {
            get
            {
                return new DataDescription[] {
                    new DataDescription(new DecisionsNativeType(typeof(string)), "Message"),
                    new DataDescription(new DecisionsNativeType(typeof(string)), "From Phone Number"),
                    new DataDescription(new DecisionsNativeType(typeof(string)), "To Phone Number")
                };
            }
        }
    }
}
