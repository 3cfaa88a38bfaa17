/*
 * Flow step that emails an iCalendar cancellation. It extends SendEmailStep: InputData appends six
 * appointment inputs to the base email inputs, GetDataDescriptionInfo groups them under
 * "Appointment", and CreateEmail lets the base class build the message, then builds a CANCEL
 * calendar from those inputs and attaches it. The Appointment ID input must match the UID of the
 * original invite for clients to find the event to remove.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using DDay.iCal;
using DDay.iCal.Serialization.iCalendar;
using Rebex.Mail;

namespace Decisions.ICal
{
    [Writable]
    [AutoRegisterStep("Email Appointment Cancellation", "Integration", "iCal")]
    public class SendCalendarAppointmentCancellation : SendEmailStep
    {
        /// <summary>
        /// Reads the appointment inputs by the exact names declared in InputData, so a rename in
        /// one place must be made in the other.
        /// </summary>
        protected override MailMessage CreateEmail(StepStartData data)
        {
            MailMessage m = base.CreateEmail(data);
            iCalendar icalendar = new iCalendar();
            Event eventObj = icalendar.Create<Event>();
            icalendar.AddLocalTimeZone();
            // The DateTime and TimeSpan unboxing casts throw if the input is null or of another
            // type, so those two inputs must be mapped; the string inputs may be null.
            DateTime startAppoint = (DateTime)data.Data["StartDateTime"];
            eventObj.Start = new iCalDateTime(startAppoint);
            eventObj.Duration = (TimeSpan)data.Data["Duration"];
            eventObj.Description = (string)data.Data["Appointment Description"];
            eventObj.Location = (string)data.Data["Location"];
            eventObj.Summary = (string)data.Data["Summary"];
            eventObj.UID = (string)data.Data["Appointment ID"];

            icalendar.Method = "CANCEL";
            // Set the Status flag to Cancelled
            eventObj.Status = EventStatus.Cancelled;
            MemoryStream ms = new MemoryStream();
            iCalendarSerializer serializer = new iCalendarSerializer();
            serializer.Serialize(icalendar, ms, new System.Text.UTF8Encoding());

            // The bytes are taken once and each consumer below gets its own MemoryStream over
            // them, so the attachment and the alternate view read independently from position
            // zero.
            byte[] iCalBytes = ms.ToArray();

            // The calendar goes out twice: as a named invite.ics attachment and as a text/calendar
            // alternate view, which mail clients can show as a calendar item.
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
        /// Appends to the base email inputs instead of replacing them, building a fresh array on
        /// each get with the base inputs first.
        /// </summary>
        public override DataDescription[] InputData
        {
            get
            {
                List<DataDescription> inputData = new List<DataDescription>();
                inputData.AddRange(base.InputData);
                {
                    // Only StartDateTime gets a display name; the key CreateEmail reads stays
                    // "StartDateTime".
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
        /// Places each appointment input in the "Appointment" group with a sort index; any other
        /// name, including the base email inputs, gets null here.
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
