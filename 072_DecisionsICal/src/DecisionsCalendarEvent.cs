/*
 * Flattens an Ical.Net CalendarEvent into a data-contract object of plain values: nullable
 * DateTimes, strings, numbers and flags. The values are copied once, at construction from an
 * event. The parameterless constructor leaves every property at its default for serializers or
 * manual filling.
 */
using System;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ConfigurationSettings;
using Ical.Net.CalendarComponents;
using System.Runtime.Serialization;

namespace Decisions.ICal
{
    [DataContract]
    public class DecisionsCalendarEvent
    {
        public DecisionsCalendarEvent()
        {
        }

        public DecisionsCalendarEvent(CalendarEvent evt)
        {
            SetValues(evt);
        }

        private void SetValues(CalendarEvent evt)
        {
            // A null event is logged as an error and leaves the object with default values instead
            // of throwing.
            if (evt == null)
            {
                LogConstants.FLOW_ENGINE.Error("A null CalendarEvent was passed into DecisionsCalendarEvent.SetValues. Values cannot be read.");
                return;
            }

            // Date properties are unwrapped with ?.Value, so a missing one becomes null rather
            // than raising an exception.
            Created = evt.Created?.Value;
            Description = evt.Description;
            // Both the DtStart/DtEnd pair and the Start/End pair are copied separately into
            // EventStart/EventEnd and Start/End.
            EventStart = evt.DtStart?.Value;
            EventEnd = evt.DtEnd?.Value;
            Timestamp = evt.DtStamp?.Value;
            Duration = evt.Duration;
            Start = evt.Start?.Value;
            End = evt.End?.Value;
            // Geographic location, organizer and URL are stored as their ToString text, so only
            // that string form survives serialization.
            GeographicLocation = evt.GeographicLocation?.ToString();
            Group = evt.Group;
            IsActive = evt.IsActive;
            IsAllDay = evt.IsAllDay;
            IsLoaded = evt.IsLoaded;
            LastModified = evt.LastModified?.Value;
            Location = evt.Location;
            Name = evt.Name;
            Organizer = evt.Organizer?.ToString();
            Priority = evt.Priority;
            RecurrenceId = evt.RecurrenceId?.Value;
            Sequence = evt.Sequence;
            Status = evt.Status;
            Summary = evt.Summary;
            Transparency = evt.Transparency;
            UID = evt.Uid;
            URL = evt.Url?.ToString();    
        }

        [DataMember]
        public DateTime? Created { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public DateTime? EventStart { get; set; }

        [DataMember]
        public DateTime? EventEnd { get; set; }

        [DataMember]
        public DateTime? Timestamp { get; set; }

        /// <summary>
        /// Unlike the date fields this is not nullable, so an object built with the parameterless
        /// constructor or from a null event holds a zero duration.
        /// </summary>
        [DataMember]
        public TimeSpan Duration { get; set; }

        [DataMember]
        public DateTime? Start { get; set; }

        [DataMember]
        public DateTime? End { get; set; }

        [DataMember]
        public string GeographicLocation { get; set; }

        [DataMember]
        public string Group { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public bool IsAllDay { get; set; }

        [DataMember]
        public bool IsLoaded { get; set; }

        [DataMember]
        public DateTime? LastModified { get; set; }

        [DataMember]
        public string Location { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Organizer { get; set; }

        /// <summary>
        /// Priority and Sequence are plain ints copied directly from the event, with no null state.
        /// </summary>
        [DataMember]
        public int Priority { get; set; }

        [DataMember]
        public DateTime? RecurrenceId { get; set; }

        [DataMember]
        public int Sequence { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string Summary { get; set; }

        [DataMember]
        public string Transparency { get; set; }

        /// <summary>
        /// Holds the event's Uid as copied.
        /// </summary>
        [DataMember]
        public string UID { get; set; }

        [DataMember]
        public string URL { get; set; }
    }
}
