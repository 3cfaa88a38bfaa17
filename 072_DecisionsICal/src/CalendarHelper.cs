/*
 * Builds iCalendar calendars and events with Ical.Net, turns them into UTF-8 bytes and attaches
 * those bytes to Rebex mail messages as meeting invites. The expected order is CreateCalendar with
 * a METHOD value, then one or more CreateCalendarEvent calls that add events to that calendar,
 * then SetupCalendarAttachment. Every attachment overload ends in the byte-array overload, which
 * adds both a file attachment and a text/calendar alternate view. That view's method parameter is
 * read back from the bytes themselves.
 */
using System;
using System.Text;
using Ical.Net;
using Ical.Net.CalendarComponents;
using Ical.Net.DataTypes;
using Ical.Net.Serialization;
using Rebex.Mail;
using Rebex.Mime.Headers;

namespace Decisions.ICal
{
    public class CalendarHelper
    {
        public static CalendarEvent CreateCalendarEvent(CalendarComponent iCal, DateTime start, TimeSpan duration, string description, string summary, string location, string uid, bool isAllDay, bool isPrivate = false)
        {
            // When iCal is null or is a component other than a Calendar, no event is built and
            // null is returned, so callers must check the result.
            if (iCal != null && iCal is Calendar)
            {
                // The event is created through the calendar rather than on its own.
                CalendarEvent evt = ((Calendar)iCal).Create<CalendarEvent>();

                evt.Start = new CalDateTime(start);
                evt.Duration = duration;
                evt.Description = description;
                evt.Location = location;
                evt.Summary = summary;

                // A null or empty uid gets a fresh GUID, so every event has a UID; passing the
                // same uid twice yields two events sharing it.
                if (string.IsNullOrEmpty(uid))
                    uid = Guid.NewGuid().ToString();

                evt.Uid = uid;

                // Only true is assigned; false leaves the library's default untouched.
                if (isAllDay)
                    evt.IsAllDay = isAllDay;
                
                // CLASS is written only when requested, so non-private events carry no CLASS
                // property.
                if(isPrivate)
                    evt.Properties.Set("CLASS", "PRIVATE");
                
                return evt;
            }
            return null;
        }

        public static CalendarEvent CreateCalendarEvent(CalendarComponent iCal, string organizer, string[] attendees, DateTime start, TimeSpan duration, string description, string summary, string location, string uid, bool isAllDay, bool isPrivate = false)
        {
            if (iCal != null && iCal is Calendar)
            {
                // The inner overload repeats the Calendar check, so evt is non-null here because
                // the outer check already passed.
                CalendarEvent evt = CreateCalendarEvent(iCal, start, duration, description, summary, location, uid, isAllDay, isPrivate);

                if (!string.IsNullOrEmpty(organizer))
                    evt.Organizer = new Organizer(organizer);

                if (attendees != null && attendees.Length > 0)
                {
                    foreach (string s in attendees)
                    {
                        evt.Attendees.Add(new Attendee("MAILTO:" + s)
                        {
                            Role = "REQ-PARTICIPANT"
                        });
                    }
                }
                return evt;
            }
            return null;
        }

        public static CalendarComponent CreateCalendar(string method)
        {
            Calendar iCal = new Calendar();
            iCal.Method = method;
            return iCal;
        }

        public static System.IO.MemoryStream CreateCalendarStream(CalendarComponent iCal)
        {
            // Create a stream from the iCalendar object.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // The calendar is serialized with UTF-8 into a new in-memory stream; callers here only
            // use ToArray on the result.
            new CalendarSerializer().Serialize(iCal, stream, new UTF8Encoding());
            return stream;
        }

        public static void SetupCalendarAttachment(MailMessage email, CalendarComponent iCal)
        {
            // Convert the calendar stream into an array.
            byte[] invite = CreateCalendarStream(iCal).ToArray();
            SetupCalendarAttachment(email, invite);
        }
        
        /// <summary>
        /// The file's bytes are used as they are, without parsing or validating them as iCalendar.
        /// </summary>
        public static void SetupCalendarAttachment(MailMessage email, TorveNor.Data.DataTypes.FileData icsFile)
        {
            // Convert the calendar stream into an array.
            byte[] invite = icsFile.Contents;
            SetupCalendarAttachment(email, invite);
        }

        public static void SetupCalendarAttachment(MailMessage email, byte[] invite)
        {
            // Create the calendar attachment.
            email.Attachments.Add(new Attachment(new System.IO.MemoryStream(invite), "invite.ics", "text/calendar"));

            // Create the text/calendar alternative view. This fixes many formatting issues with meeting requests in different clients.
            AlternateView view;
            // Each part gets its own MemoryStream over the same bytes, so reading one part does
            // not move the other's position.
            view = new AlternateView(new System.IO.MemoryStream(invite), "text/calendar");
            // The view's content type carries the METHOD found in the calendar bytes, or REQUEST
            // when the calendar has none.
            view.ContentType.Parameters.Add("method", GetCalendarMethod(invite));
            email.AlternateViews.Add(view);
        }

        /// <summary>
        /// Returns the trimmed text after the first line that starts with "METHOD:" in any case.
        /// For example, "METHOD:CANCEL" gives "CANCEL", and a bare "METHOD:" line of length 7 is
        /// skipped.
        /// </summary>
        private static string GetCalendarMethod(byte[] invite)
        {
            string text = Encoding.UTF8.GetString(invite);
            foreach (string line in text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None))
            {
                if (line.StartsWith("METHOD:", StringComparison.OrdinalIgnoreCase) && line.Length > 7)
                    return line.Substring(7).Trim();
            }
            return "REQUEST";
        }
    }
}
