// Stand-in for DDay.iCal's types DDay.iCal.iCalendar, Event, iCalDateTime, Attendee,
// RecurrencePattern, WeekDay, FrequencyType and EventStatus: a calendar and its events, as the iCal
// steps build them; DDay.iCal.Serialization.iCalendar.iCalendarSerializer writes and reads them.
using System;
using System.Collections.Generic;
using System.Text;
using DDay.iCal.Serialization.iCalendar;

namespace DDay.iCal
{
    public class iCalendar
    {
        public iCalendar()
        {
            Events = new List<Event>();
        }

        /// <summary>The METHOD of the calendar, such as REQUEST or CANCEL.</summary>
        public string Method { get; set; }

        public List<Event> Events { get; private set; }

        /// <summary>The time zone its events' times are in, once AddLocalTimeZone has set it.</summary>
        public TimeZoneInfo TimeZone { get; internal set; }

        /// <summary>The times of its events that are not UTC are in this machine's time zone.</summary>
        public void AddLocalTimeZone()
        {
            TimeZone = TimeZoneInfo.Local;
        }

        /// <summary>A new component of the calendar (an Event).</summary>
        public T Create<T>() where T : Event, new()
        {
            T component = new T();
            Events.Add(component);
            return component;
        }
    }

    public enum EventStatus
    {
        Tentative,
        Confirmed,
        Cancelled
    }

    public class Event
    {
        public Event()
        {
            Attendees = new List<Attendee>();
            RecurrenceRules = new List<RecurrencePattern>();
        }

        public iCalDateTime Start { get; set; }

        public TimeSpan Duration { get; set; }

        public string Summary { get; set; }

        public string Description { get; set; }

        public string Location { get; set; }

        public string UID { get; set; }

        /// <summary>An all-day event has a date and no time.</summary>
        public bool IsAllDay { get; set; }

        public EventStatus? Status { get; set; }

        public List<Attendee> Attendees { get; private set; }

        public List<RecurrencePattern> RecurrenceRules { get; private set; }

        /// <summary>The event as iCalendar text (its VEVENT).</summary>
        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            iCalendarSerializer.WriteEvent(text, this, null);
            return text.ToString();
        }
    }

    /// <summary>A date and time of a calendar, in UTC, in a time zone (TZID) or floating.</summary>
    public class iCalDateTime
    {
        public iCalDateTime(DateTime value)
        {
            Value = value;
        }

        public DateTime Value { get; private set; }

        /// <summary>The TZID it was read with, or null.</summary>
        public string TZID { get; internal set; }

        public bool IsUtc
        {
            get { return Value.Kind == DateTimeKind.Utc; }
        }
    }

    /// <summary>One attendee of an event: a calendar address (MAILTO:...) and a role.</summary>
    public class Attendee
    {
        public Attendee(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }

        public string Role { get; set; }
    }

    public enum FrequencyType
    {
        None,
        Secondly,
        Minutely,
        Hourly,
        Daily,
        Weekly,
        Monthly,
        Yearly
    }

    /// <summary>A day of the week in a rule; Offset picks one (1: the first, -1: the last), or every when null.</summary>
    public class WeekDay
    {
        public WeekDay(DayOfWeek day)
        {
            DayOfWeek = day;
        }

        public DayOfWeek DayOfWeek { get; private set; }

        public int? Offset { get; internal set; }
    }

    /// <summary>A recurrence rule (RRULE): a frequency, an interval and the By* parts that narrow it.</summary>
    public class RecurrencePattern
    {
        public RecurrencePattern(FrequencyType frequency, int interval)
        {
            Frequency = frequency;
            Interval = interval;
            ByDay = new List<WeekDay>();
            ByHour = new List<int>();
            ByMonth = new List<int>();
            ByMonthDay = new List<int>();
            ByWeekNo = new List<int>();
        }

        public FrequencyType Frequency { get; private set; }

        public int Interval { get; private set; }

        public List<WeekDay> ByDay { get; private set; }

        public List<int> ByHour { get; private set; }

        public List<int> ByMonth { get; private set; }

        public List<int> ByMonthDay { get; private set; }

        public List<int> ByWeekNo { get; private set; }

        /// <summary>The rule as an RRULE value, such as FREQ=WEEKLY;INTERVAL=2;BYDAY=MO,FR.</summary>
        public override string ToString()
        {
            return iCalendarSerializer.FormatRule(this);
        }
    }
}
