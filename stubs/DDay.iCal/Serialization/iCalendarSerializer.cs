// Stand-in for DDay.iCal's type DDay.iCal.Serialization.iCalendar.iCalendarSerializer: writes a
// calendar as iCalendar text (RFC 5545) and reads calendars back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Calendar = DDay.iCal.iCalendar;

namespace DDay.iCal.Serialization.iCalendar
{
    public class iCalendarSerializer
    {
        private const string DateTimeFormat = "yyyyMMdd'T'HHmmss";
        private const string DateFormat = "yyyyMMdd";

        private static readonly string[] DayCodes = { "SU", "MO", "TU", "WE", "TH", "FR", "SA" };

        public void Serialize(Calendar calendar, Stream stream, Encoding encoding)
        {
            StringBuilder text = new StringBuilder();
            Line(text, "BEGIN:VCALENDAR");
            Line(text, "VERSION:2.0");
            // The product identifier is fixed here, while DDay.iCal writes the calendar's own
            // PRODID property.
            Line(text, "PRODID:-//TorveNor//iCal steps//EN");
            if (!string.IsNullOrEmpty(calendar.Method))
            {
                Line(text, "METHOD:" + calendar.Method);
            }
            if (calendar.TimeZone != null)
            {
                WriteTimeZone(text, calendar.TimeZone);
            }
            // Only events are written, each with a fixed set of properties; DDay.iCal's serializer
            // also writes to-dos, journals, free/busy and any other components and properties the
            // calendar holds.
            foreach (Event calendarEvent in calendar.Events)
            {
                WriteEvent(text, calendarEvent, calendar.TimeZone);
            }
            Line(text, "END:VCALENDAR");
            byte[] bytes = encoding.GetBytes(text.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Reads the calendars (VCALENDAR) of the stream, each with its METHOD and events.</summary>
        public object Deserialize(Stream stream, Encoding encoding)
        {
            string text;
            using (StreamReader reader = new StreamReader(stream, encoding))
            {
                text = reader.ReadToEnd();
            }
            iCalendarCollection calendars = new iCalendarCollection();
            Calendar calendar = null;
            Event calendarEvent = null;
            // Only VCALENDAR, METHOD and VEVENT lines and the event properties handled in
            // ReadProperty are read, and everything else is dropped; DDay.iCal reads every
            // component and keeps properties it does not know.
            foreach (string line in Unfold(text))
            {
                string name;
                Dictionary<string, string> parameters;
                string value;
                if (!Split(line, out name, out parameters, out value))
                {
                    continue;
                }
                if (name == "BEGIN" && value.ToUpperInvariant() == "VCALENDAR")
                {
                    calendar = new Calendar();
                    calendars.Add(calendar);
                }
                else if (name == "BEGIN" && value.ToUpperInvariant() == "VEVENT" && calendar != null)
                {
                    calendarEvent = calendar.Create<Event>();
                }
                else if (name == "END" && value.ToUpperInvariant() == "VEVENT")
                {
                    calendarEvent = null;
                }
                else if (calendarEvent != null)
                {
                    ReadProperty(calendarEvent, name, parameters, value);
                }
                else if (name == "METHOD" && calendar != null)
                {
                    calendar.Method = value;
                }
            }
            return calendars;
        }

        internal static void WriteEvent(StringBuilder text, Event calendarEvent, TimeZoneInfo timeZone)
        {
            Line(text, "BEGIN:VEVENT");
            // DTSTAMP is the time of writing in this stub, unlike DDay.iCal, which writes the
            // event's own DTStamp value.
            Line(text, "DTSTAMP:" + DateTime.UtcNow.ToString(DateTimeFormat, CultureInfo.InvariantCulture) + "Z");
            if (calendarEvent.UID != null)
            {
                Line(text, "UID:" + Escape(calendarEvent.UID));
            }
            if (calendarEvent.Start != null)
            {
                Line(text, "DTSTART" + FormatDateTime(calendarEvent.Start, calendarEvent.IsAllDay, timeZone));
            }
            Line(text, "DURATION:" + FormatDuration(calendarEvent.Duration));
            WriteText(text, "SUMMARY", calendarEvent.Summary);
            WriteText(text, "DESCRIPTION", calendarEvent.Description);
            WriteText(text, "LOCATION", calendarEvent.Location);
            if (calendarEvent.Status != null)
            {
                Line(text, "STATUS:" + calendarEvent.Status.Value.ToString().ToUpperInvariant());
            }
            foreach (RecurrencePattern rule in calendarEvent.RecurrenceRules)
            {
                Line(text, "RRULE:" + FormatRule(rule));
            }
            foreach (Attendee attendee in calendarEvent.Attendees)
            {
                Line(text, "ATTENDEE" + (attendee.Role != null ? ";ROLE=" + attendee.Role : "") + ":" + attendee.Value);
            }
            Line(text, "END:VEVENT");
        }

        /// <summary>
        /// Rule parts other than FREQ, INTERVAL, BYMONTH, BYWEEKNO, BYMONTHDAY, BYDAY and BYHOUR
        /// (UNTIL, COUNT, BYSETPOS and the rest) are neither written nor read in this stub, while
        /// DDay.iCal handles all of them.
        /// </summary>
        internal static string FormatRule(RecurrencePattern rule)
        {
            List<string> parts = new List<string> { "FREQ=" + rule.Frequency.ToString().ToUpperInvariant() };
            if (rule.Interval > 1)
            {
                parts.Add("INTERVAL=" + rule.Interval.ToString(CultureInfo.InvariantCulture));
            }
            AddPart(parts, "BYMONTH", rule.ByMonth);
            AddPart(parts, "BYWEEKNO", rule.ByWeekNo);
            AddPart(parts, "BYMONTHDAY", rule.ByMonthDay);
            if (rule.ByDay.Count > 0)
            {
                parts.Add("BYDAY=" + string.Join(",", rule.ByDay.Select(d => (d.Offset.HasValue ? d.Offset.Value.ToString(CultureInfo.InvariantCulture) : "") + DayCodes[(int)d.DayOfWeek])));
            }
            AddPart(parts, "BYHOUR", rule.ByHour);
            return string.Join(";", parts);
        }

        private static void AddPart(List<string> parts, string name, List<int> values)
        {
            if (values.Count > 0)
            {
                parts.Add(name + "=" + string.Join(",", values.Select(v => v.ToString(CultureInfo.InvariantCulture))));
            }
        }

        /// <summary>
        /// ";VALUE=DATE:yyyyMMdd" for a day, ":...Z" for UTC, ";TZID=zone:..." in the calendar's
        /// time zone, else a floating ":...".
        /// </summary>
        private static string FormatDateTime(iCalDateTime dateTime, bool isDate, TimeZoneInfo timeZone)
        {
            if (isDate)
            {
                return ";VALUE=DATE:" + dateTime.Value.ToString(DateFormat, CultureInfo.InvariantCulture);
            }
            string value = dateTime.Value.ToString(DateTimeFormat, CultureInfo.InvariantCulture);
            if (dateTime.IsUtc)
            {
                return ":" + value + "Z";
            }
            string zone = dateTime.TZID ?? (timeZone != null ? TimeZoneId(timeZone) : null);
            return zone != null ? ";TZID=" + zone + ":" + value : ":" + value;
        }

        private static string FormatDuration(TimeSpan duration)
        {
            StringBuilder text = new StringBuilder(duration < TimeSpan.Zero ? "-P" : "P");
            duration = duration.Duration();
            if (duration.Days > 0)
            {
                text.Append(duration.Days).Append('D');
            }
            if (duration.Hours > 0 || duration.Minutes > 0 || duration.Seconds > 0 || duration.Days == 0)
            {
                text.Append('T');
                if (duration.Hours > 0)
                {
                    text.Append(duration.Hours).Append('H');
                }
                if (duration.Minutes > 0)
                {
                    text.Append(duration.Minutes).Append('M');
                }
                if (duration.Seconds > 0 || (duration.Hours == 0 && duration.Minutes == 0))
                {
                    text.Append(duration.Seconds).Append('S');
                }
            }
            return text.ToString();
        }

        private static string TimeZoneId(TimeZoneInfo timeZone)
        {
            return string.IsNullOrEmpty(timeZone.Id) ? "Local" : timeZone.Id;
        }

        /// <summary>
        /// The time zone as a VTIMEZONE: the changes of its offset in this year, each as an
        /// observance that recurs yearly on the same weekday of the month (the last one where it
        /// falls in the last week); with no change, its one standard offset.
        /// </summary>
        private static void WriteTimeZone(StringBuilder text, TimeZoneInfo timeZone)
        {
            Line(text, "BEGIN:VTIMEZONE");
            Line(text, "TZID:" + TimeZoneId(timeZone));
            DateTime yearStart = new DateTime(DateTime.UtcNow.Year, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            bool changes = false;
            for (DateTime day = yearStart; day < yearStart.AddYears(1); day = day.AddDays(1))
            {
                TimeSpan from = timeZone.GetUtcOffset(day);
                if (timeZone.GetUtcOffset(day.AddDays(1)) == from)
                {
                    continue;
                }
                // The change is within this day: find its minute.
                DateTime before = day, after = day.AddDays(1);
                while (after - before > TimeSpan.FromMinutes(1))
                {
                    DateTime middle = before + TimeSpan.FromTicks((after - before).Ticks / 2);
                    if (timeZone.GetUtcOffset(middle) == from)
                    {
                        before = middle;
                    }
                    else
                    {
                        after = middle;
                    }
                }
                TimeSpan to = timeZone.GetUtcOffset(after);
                DateTime local = new DateTime(after.Ticks - after.Ticks % TimeSpan.TicksPerMinute) + from;
                string week = local.Day + 7 > DateTime.DaysInMonth(local.Year, local.Month) ? "-1" : ((local.Day - 1) / 7 + 1).ToString(CultureInfo.InvariantCulture);
                WriteObservance(text, timeZone.IsDaylightSavingTime(after) ? "DAYLIGHT" : "STANDARD", local.ToString(DateTimeFormat, CultureInfo.InvariantCulture),
                    "FREQ=YEARLY;BYMONTH=" + local.Month.ToString(CultureInfo.InvariantCulture) + ";BYDAY=" + week + DayCodes[(int)local.DayOfWeek], from, to);
                changes = true;
            }
            if (!changes)
            {
                TimeSpan offset = timeZone.GetUtcOffset(yearStart);
                WriteObservance(text, "STANDARD", "19700101T000000", null, offset, offset);
            }
            Line(text, "END:VTIMEZONE");
        }

        private static void WriteObservance(StringBuilder text, string name, string start, string rule, TimeSpan from, TimeSpan to)
        {
            Line(text, "BEGIN:" + name);
            Line(text, "DTSTART:" + start);
            if (rule != null)
            {
                Line(text, "RRULE:" + rule);
            }
            Line(text, "TZOFFSETFROM:" + FormatOffset(from));
            Line(text, "TZOFFSETTO:" + FormatOffset(to));
            Line(text, "END:" + name);
        }

        private static string FormatOffset(TimeSpan offset)
        {
            return (offset < TimeSpan.Zero ? "-" : "+") + offset.Duration().ToString("hhmm", CultureInfo.InvariantCulture);
        }

        private static void WriteText(StringBuilder text, string name, string value)
        {
            if (value != null)
            {
                Line(text, name + ":" + Escape(value));
            }
        }

        private static string Escape(string value)
        {
            return value.Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,").Replace("\r\n", "\\n").Replace("\n", "\\n");
        }

        private static string Unescape(string value)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < value.Length; i++)
            {
                if (value[i] == '\\' && i + 1 < value.Length)
                {
                    char next = value[++i];
                    text.Append(next == 'n' || next == 'N' ? '\n' : next);
                }
                else
                {
                    text.Append(value[i]);
                }
            }
            return text.ToString();
        }

        /// <summary>Appends a content line, folded so that no line is longer than 75 octets.</summary>
        private static void Line(StringBuilder text, string line)
        {
            int octets = 0;
            for (int i = 0; i < line.Length; i++)
            {
                int size = char.IsHighSurrogate(line[i]) && i + 1 < line.Length ? Encoding.UTF8.GetByteCount(line.Substring(i, 2)) : Encoding.UTF8.GetByteCount(line.Substring(i, 1));
                if (octets + size > 75)
                {
                    text.Append("\r\n ");
                    octets = 1;
                }
                text.Append(line[i]);
                if (size == 4)
                {
                    text.Append(line[++i]);
                }
                octets += size;
            }
            text.Append("\r\n");
        }

        private static IEnumerable<string> Unfold(string text)
        {
            return text.Replace("\r\n", "\n").Replace("\n ", "").Replace("\n\t", "").Split('\n').Where(l => l.Length > 0);
        }

        /// <summary>Splits NAME;PARAM=value;...:VALUE (a quoted parameter value may hold ':' and ';').</summary>
        private static bool Split(string line, out string name, out Dictionary<string, string> parameters, out string value)
        {
            parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            name = null;
            value = null;
            bool quoted = false;
            int colon = -1;
            for (int i = 0; i < line.Length && colon < 0; i++)
            {
                if (line[i] == '"')
                {
                    quoted = !quoted;
                }
                else if (line[i] == ':' && !quoted)
                {
                    colon = i;
                }
            }
            if (colon < 0)
            {
                return false;
            }
            string[] head = line.Substring(0, colon).Split(';');
            name = head[0].ToUpperInvariant();
            foreach (string parameter in head.Skip(1))
            {
                int equals = parameter.IndexOf('=');
                if (equals > 0)
                {
                    parameters[parameter.Substring(0, equals)] = parameter.Substring(equals + 1).Trim('"');
                }
            }
            value = line.Substring(colon + 1);
            return true;
        }

        private static void ReadProperty(Event calendarEvent, string name, Dictionary<string, string> parameters, string value)
        {
            string parameter;
            switch (name)
            {
                case "UID":
                    calendarEvent.UID = Unescape(value);
                    break;
                case "DTSTART":
                    calendarEvent.Start = ParseDateTime(value, parameters);
                    calendarEvent.IsAllDay = value.Length == DateFormat.Length;
                    break;
                case "DTEND":
                    if (calendarEvent.Duration == TimeSpan.Zero && calendarEvent.Start != null)
                    {
                        calendarEvent.Duration = ParseDateTime(value, parameters).Value - calendarEvent.Start.Value;
                    }
                    break;
                case "DURATION":
                    calendarEvent.Duration = ParseDuration(value);
                    break;
                case "SUMMARY":
                    calendarEvent.Summary = Unescape(value);
                    break;
                case "DESCRIPTION":
                    calendarEvent.Description = Unescape(value);
                    break;
                case "LOCATION":
                    calendarEvent.Location = Unescape(value);
                    break;
                case "STATUS":
                    EventStatus status;
                    if (Enum.TryParse(value, true, out status))
                    {
                        calendarEvent.Status = status;
                    }
                    break;
                case "ATTENDEE":
                    // Only the ROLE parameter of an attendee is kept here; DDay.iCal keeps all of
                    // its parameters, such as CN and PARTSTAT.
                    calendarEvent.Attendees.Add(new Attendee(value) { Role = parameters.TryGetValue("ROLE", out parameter) ? parameter : null });
                    break;
                case "RRULE":
                    calendarEvent.RecurrenceRules.Add(ParseRule(value));
                    break;
            }
        }

        private static iCalDateTime ParseDateTime(string value, Dictionary<string, string> parameters)
        {
            string zone;
            parameters.TryGetValue("TZID", out zone);
            if (value.Length == DateFormat.Length)
            {
                return new iCalDateTime(DateTime.ParseExact(value, DateFormat, CultureInfo.InvariantCulture));
            }
            bool utc = value.EndsWith("Z", StringComparison.OrdinalIgnoreCase);
            DateTime dateTime = DateTime.ParseExact(utc ? value.Substring(0, value.Length - 1) : value, DateTimeFormat, CultureInfo.InvariantCulture);
            return new iCalDateTime(utc ? DateTime.SpecifyKind(dateTime, DateTimeKind.Utc) : dateTime) { TZID = utc ? null : zone };
        }

        /// <summary>Reads [+-]P[nW][nD][T[nH][nM][nS]].</summary>
        private static TimeSpan ParseDuration(string value)
        {
            bool negative = value.StartsWith("-");
            TimeSpan duration = TimeSpan.Zero;
            bool time = false;
            int number = 0;
            foreach (char c in value.TrimStart('+', '-'))
            {
                if (char.IsDigit(c))
                {
                    number = number * 10 + (c - '0');
                    continue;
                }
                switch (char.ToUpperInvariant(c))
                {
                    case 'T': time = true; break;
                    case 'W': duration += TimeSpan.FromDays(7 * number); break;
                    case 'D': duration += TimeSpan.FromDays(number); break;
                    case 'H': duration += TimeSpan.FromHours(number); break;
                    case 'M': duration += time ? TimeSpan.FromMinutes(number) : TimeSpan.Zero; break;
                    case 'S': duration += TimeSpan.FromSeconds(number); break;
                }
                number = 0;
            }
            return negative ? duration.Negate() : duration;
        }

        private static RecurrencePattern ParseRule(string value)
        {
            Dictionary<string, string> parts = value.Split(';').Where(p => p.Contains("="))
                .ToDictionary(p => p.Substring(0, p.IndexOf('=')).ToUpperInvariant(), p => p.Substring(p.IndexOf('=') + 1), StringComparer.OrdinalIgnoreCase);
            string part;
            FrequencyType frequency = FrequencyType.None;
            if (parts.TryGetValue("FREQ", out part))
            {
                Enum.TryParse(part, true, out frequency);
            }
            RecurrencePattern rule = new RecurrencePattern(frequency, parts.TryGetValue("INTERVAL", out part) ? int.Parse(part, CultureInfo.InvariantCulture) : 1);
            ReadNumbers(parts, "BYMONTH", rule.ByMonth);
            ReadNumbers(parts, "BYWEEKNO", rule.ByWeekNo);
            ReadNumbers(parts, "BYMONTHDAY", rule.ByMonthDay);
            ReadNumbers(parts, "BYHOUR", rule.ByHour);
            if (parts.TryGetValue("BYDAY", out part))
            {
                foreach (string day in part.Split(','))
                {
                    string code = day.Substring(day.Length - 2).ToUpperInvariant();
                    string offset = day.Substring(0, day.Length - 2);
                    rule.ByDay.Add(new WeekDay((DayOfWeek)Array.IndexOf(DayCodes, code))
                    {
                        Offset = offset.Length > 0 ? int.Parse(offset, CultureInfo.InvariantCulture) : (int?)null
                    });
                }
            }
            return rule;
        }

        private static void ReadNumbers(Dictionary<string, string> parts, string name, List<int> numbers)
        {
            string part;
            if (parts.TryGetValue(name, out part))
            {
                numbers.AddRange(part.Split(',').Select(n => int.Parse(n, CultureInfo.InvariantCulture)));
            }
        }
    }
}
