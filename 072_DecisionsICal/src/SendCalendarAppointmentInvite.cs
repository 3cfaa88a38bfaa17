/*
 * Flow step that emails an appointment invitation. Like the cancellation step it extends
 * SendEmailStep, adds the same six appointment inputs grouped under "Appointment", and in
 * CreateEmail builds one event from them after the base class has built the message. Here the
 * calendar METHOD is REQUEST, and the attendee list is taken from the message's To recipients, so
 * each To address is listed as a required participant while Cc and Bcc recipients are not.
 */
using TorveNor.Data.DataTypes;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using System;
using System.Collections.Generic;
using System.IO;
using Rebex.Mail;
using DDay.iCal;
using DDay.iCal.Serialization.iCalendar;

namespace Decisions.ICal
{
    [AutoRegisterStep("Email Appointment Invite", "Integration", "iCal"), Writable]
    public class SendCalendarAppointmentInvite : SendEmailStep
    {
        /// <summary>
        /// The base message must be built first because its To list supplies the event's attendees.
        /// </summary>
        protected override MailMessage CreateEmail(StepStartData data)
        {
            MailMessage m = base.CreateEmail(data);
            iCalendar icalendar = new iCalendar();
            Event eventObj = icalendar.Create<Event>();
            icalendar.AddLocalTimeZone();
            DateTime startAppoint = (DateTime) data.Data["StartDateTime"];
            eventObj.Start = new iCalDateTime(startAppoint);
            eventObj.Duration = (TimeSpan)data.Data["Duration"];
            eventObj.Description = (string)data.Data["Appointment Description"];
            eventObj.Location = (string)data.Data["Location"];
            eventObj.Summary = (string)data.Data["Summary"];
            // The UID comes straight from the input with no GUID fallback, so a later update or
            // cancellation must send this same value to reach the event.
            eventObj.UID = (string)data.Data["Appointment ID"];
            // Only each recipient's address is copied; display names on the To entries are not
            // carried into the attendee.
            if (m.To != null && m.To.Count > 0)
            {
                // Add attendees to the event
                foreach (Rebex.Mime.Headers.MailAddress attendee in m.To)
                {
                    eventObj.Attendees.Add(new Attendee("MAILTO:" + attendee.Address) { Role = "REQ-PARTICIPANT" });
                }
            }
            
            // REQUEST makes receiving clients treat the event as an invitation, or as an update
            // when the UID matches one they already hold.
            icalendar.Method = "REQUEST";
            MemoryStream ms = new MemoryStream();
            iCalendarSerializer serializer = new iCalendarSerializer();
            serializer.Serialize(icalendar, ms, new System.Text.UTF8Encoding());

            // The serialized bytes are shared by the attachment and the alternate view, each
            // wrapped in its own stream so their read positions stay independent.
            byte[] iCalBytes = ms.ToArray();

            m.Attachments.Add(
                new Attachment(
                    new MemoryStream(iCalBytes),
                    "invite.ics",
                    "text/calendar"));


                    m.AlternateViews.Add(
                    new AlternateView(
                        new MemoryStream(iCalBytes),
                        "text/calendar"));

            return m;
        }


        /// <summary>
        /// Input names match the cancellation step exactly, so one flow can map the same values
        /// into both steps.
        /// </summary>
        public override DataDescription[] InputData
        {
            get
            {
                List<DataDescription> inputData = new List<DataDescription>();
                inputData.AddRange(base.InputData);
                {
                    inputData.Add(new DataDescription( new DecisionsNativeType(typeof(DateTime)), "StartDateTime", false, false,false){DisplayName = "Start Date / Time"});
                    inputData.Add(new DataDescription( new DecisionsNativeType(typeof(TimeSpan)), "Duration", false, false,false));
                    inputData.Add(new DataDescription( new DecisionsNativeType(typeof(String)), "Appointment Description", false, false,false));
                    inputData.Add(new DataDescription( new DecisionsNativeType(typeof(String)), "Location", false, false,false));
                    inputData.Add(new DataDescription( new DecisionsNativeType(typeof(String)), "Summary", false, false,false));
                    inputData.Add(new DataDescription( new DecisionsNativeType(typeof(String)), "Appointment ID", false, false,false));
                }
                return inputData.ToArray();
            }
        }
        /// <summary>
        /// Returns the group and sort index for each appointment input; names not listed, such as
        /// the base email inputs, get null.
        /// </summary>
        public override DataDescriptionInformation GetDataDescriptionInfo(DataDescription data)
        {
            switch (data.Name)
            {
                case "StartDateTime": 
                    return new DataDescriptionInformation(new string[]{"Appointment"}, 0);
                case "Duration": 
                    return new DataDescriptionInformation(new string[]{"Appointment"}, 1);
                case "Appointment Description": 
                    return new DataDescriptionInformation(new string[]{"Appointment"}, 2);
                case "Location": 
                    return new DataDescriptionInformation(new string[]{"Appointment"}, 3);
                case "Summary": 
                    return new DataDescriptionInformation(new string[]{"Appointment"}, 4);
                case "Appointment ID": 
                    return new DataDescriptionInformation(new string[]{"Appointment"}, 4);
            }
            return null;
        }
    }
}
