/*
 * Builds and reads iCalendar (.ics) files with DDay.iCal, exposed as flow steps in the "iCal/iCal
 * File" category through the auto-registration attribute. The three builders share one pattern:
 * create a calendar with the local time zone, add a single event, fill its start, duration and
 * text fields, set the UID and the calendar METHOD, then serialize to UTF-8 bytes wrapped in a
 * FileData named iCalendar.ics. CreateEvent and CreateRecurrentEvent emit REQUEST messages with
 * required attendees, and CancelEvent emits a CANCEL with cancelled status. GetEventFromFile goes
 * the other way and returns the first event it finds.
 */
using TorveNor.Data.DataTypes;
using TorveNor.Design.Flow;
using System;
using System.IO;
using Rebex.Mail;
using DDay.iCal;
using DDay.iCal.Serialization.iCalendar;
using TorveNor.Data.ORMapper;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Utilities.Data;

namespace Decisions.ICal
{
    [AutoRegisterMethodsOnClass(true, "Integration", "iCal/iCal File")]
    public class ICalSteps
    {

        /// <summary>
        /// Each attendee string is prefixed with MAILTO: exactly as given, so it should be a bare
        /// address; a null or empty array produces an event with no attendees.
        /// </summary>
        public FileData CreateEvent(DateTime start, TimeSpan duration, string description,  string[] attendees = null, string summary = null, string location = null, bool isAllDay = false, string appointmentId = null)
        {
            iCalendar icalendar = new iCalendar();
            icalendar.AddLocalTimeZone();
            Event eventObj = icalendar.Create<Event>();
            eventObj.Start = new iCalDateTime(start);
            eventObj.Duration = duration;
            eventObj.Description = description;
            eventObj.Location = location;
            eventObj.Summary = summary;
            // Only a true flag is written, so a false argument leaves the library's default in
            // place.
            if (isAllDay)
                eventObj.IsAllDay = true;

            // 
            // If the appointment ID is not set, this implies we're creating a new event to which attendees are invited.  
            // If the appointment ID *is* set, this implies we are sending an update to an event to all attendees.
            // 
            if (string.IsNullOrEmpty(appointmentId))
            {
                // The generated ID is not returned separately; a caller that later needs to update
                // or cancel this event can only get it back from the file, for example through
                // GetEventFromFile.
                appointmentId = Guid.NewGuid().ToString();
            }
            if (attendees != null && attendees.Length > 0)
            {
                // Add attendees to the event
                foreach (string attendee in attendees)
                {
                    eventObj.Attendees.Add(new Attendee("MAILTO:" + attendee) { Role = "REQ-PARTICIPANT" });
                }
            }
            eventObj.UID = appointmentId;
            // REQUEST marks the calendar as an invitation, or an update when the UID matches an
            // earlier one, which recipients' clients can accept.
            icalendar.Method = "REQUEST";
            MemoryStream ms = new MemoryStream();
            iCalendarSerializer serializer = new iCalendarSerializer();
            // ToArray copies only the bytes actually written, not the stream's spare buffer
            // capacity.
            serializer.Serialize(icalendar, ms, new System.Text.UTF8Encoding());
            return new FileData("iCalendar.ics", ms.ToArray());
        }

        /// <summary>
        /// Works like CreateEvent but adds one recurrence rule: frequencyType and
        /// recurrenceInterval set the base step, and each non-empty BY array narrows it. Example:
        /// Weekly with interval 2 and weekdays Monday and Friday gives Monday and Friday of every
        /// other week.
        /// </summary>
        public FileData CreateRecurrentEvent(DateTime start, TimeSpan duration, string description,
            FrequencyType frequencyType, int recurrenceInterval, DayOfWeek[] weekDaysForRecurrence, int[] hoursForRecurrence, 
            int[] monthsForRecurrence, int[] daysOfMonthForRecurrence,int[] weeksInYearForRecurrence, string[] attendees = null, string summary = null, string location = null, bool isAllDay = false, string appointmentId = null)
        {
            iCalendar icalendar = new iCalendar();
            icalendar.AddLocalTimeZone();
            Event eventObj = icalendar.Create<Event>();
            eventObj.Start = new iCalDateTime(start);
            eventObj.Duration = duration;
            eventObj.Description = description;
            eventObj.Location = location;
            eventObj.Summary = summary;
            if (isAllDay)
                eventObj.IsAllDay = true;

            // 
            // If the appointment ID is not set, this implies we're creating a new event to which attendees are invited.  
            // If the appointment ID *is* set, this implies we are sending an update to an event to all attendees.
            // 
            if (string.IsNullOrEmpty(appointmentId))
            {
                appointmentId = Guid.NewGuid().ToString();
            }

            RecurrencePattern recurrence = new RecurrencePattern(frequencyType, recurrenceInterval);

            // Each filter is added only when its array has elements, so null and empty both leave
            // that dimension unrestricted.
            if (weekDaysForRecurrence != null && weekDaysForRecurrence.Length > 0)
            {
                foreach (DayOfWeek day in weekDaysForRecurrence)
                    recurrence.ByDay.Add(new WeekDay(day));
            }

            if (hoursForRecurrence != null && hoursForRecurrence.Length >0)
            {
                // Hour, month, month-day and week-number values are passed through unchecked;
                // their meaning follows the iCalendar format, for example hours 0 to 23 and months
                // 1 to 12.
                recurrence.ByHour.AddRange(hoursForRecurrence);
            }

            if (monthsForRecurrence != null && monthsForRecurrence.Length > 0)
            {
                recurrence.ByMonth.AddRange(monthsForRecurrence);
            }

            if (daysOfMonthForRecurrence != null && daysOfMonthForRecurrence.Length > 0)
            {
                recurrence.ByMonthDay.AddRange(daysOfMonthForRecurrence);
            }

            if (weeksInYearForRecurrence != null && weeksInYearForRecurrence.Length > 0)
            {
                recurrence.ByWeekNo.AddRange(weeksInYearForRecurrence);
            }

            // This code sets neither a count nor an end date on the rule, so the series it
            // describes has no end.
            eventObj.RecurrenceRules.Add(recurrence);
            
            if (attendees != null && attendees.Length > 0)
            {
                // Add attendees to the event
                foreach (string attendee in attendees)
                {
                    eventObj.Attendees.Add(new Attendee("MAILTO:" + attendee) { Role = "REQ-PARTICIPANT" });
                }
            }
            eventObj.UID = appointmentId;
            icalendar.Method = "REQUEST";
            MemoryStream ms = new MemoryStream();
            iCalendarSerializer serializer = new iCalendarSerializer();
            serializer.Serialize(icalendar, ms, new System.Text.UTF8Encoding());
            return new FileData("iCalendar.ics", ms.ToArray());
        }

        /// <summary>
        /// Builds a CANCEL message that calendar clients match to an existing event by UID, so
        /// appointmentId should be the UID sent in the original invite; no attendees are added.
        /// </summary>
        public FileData CancelEvent(DateTime start, TimeSpan duration, string description, string appointmentId, string summary = null, string location = null, bool isAllDay = false)
        {
            iCalendar icalendar = new iCalendar();
            icalendar.AddLocalTimeZone();
            Event eventObj = icalendar.Create<Event>();
            eventObj.Start = new iCalDateTime(start);
            eventObj.Duration = duration;
            eventObj.Description = description;
            eventObj.Location = location;
            eventObj.Summary = summary;
            if (isAllDay)
                eventObj.IsAllDay = true;

            if (string.IsNullOrEmpty(appointmentId))
            {
                appointmentId = Guid.NewGuid().ToString();
            }
            // CANCEL together with the CANCELLED status tells receiving clients to remove the
            // matching event.
            icalendar.Method = "CANCEL";
            eventObj.UID = appointmentId;
            // Set the Status flag to Cancelled
            eventObj.Status = EventStatus.Cancelled;
            MemoryStream ms = new MemoryStream();
            iCalendarSerializer serializer = new iCalendarSerializer();
            serializer.Serialize(icalendar, ms, new System.Text.UTF8Encoding());
            return new FileData("iCalendar.ics", ms.ToArray());
        }

        /// <summary>
        /// Reads the file as UTF-8 and returns the first event of the deserialized calendars, or
        /// null if there is none; a null FileData throws.
        /// </summary>
        public Event GetEventFromFile(FileData icsFileData)
        {
            byte[] filedata = icsFileData.Contents;
            iCalendarSerializer deserializer = new iCalendarSerializer();

            IICalendarCollection calendars = (IICalendarCollection)deserializer.Deserialize(
                new MemoryStream(filedata), new System.Text.UTF8Encoding()
            );
            // Only Events are selected, so other components such as to-dos are skipped; with
            // several calendars in one file, the first event of the first calendar that has one
            // wins.
            Event m_Event = (Event)calendars.SelectMany(c => c.Events).FirstOrDefault();

            return m_Event;
        }
    }

}
