// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ScheduledJob.Schedules.TimeSpanSchedule.
using System;
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ScheduledJob.Schedules
{
    /// <summary>A calendar that runs its job every given time span.</summary>
    [DataContract]
    public class TimeSpanSchedule : JobScheduleCalendar
    {
        [DataMember]
        public TimeSpan SpecifiedTimeSpan { get; set; }

        public override DateTime? GetNextRunTime(DateTime after)
        {
            if (SpecifiedTimeSpan <= TimeSpan.Zero)
                return null;
            return after.Add(SpecifiedTimeSpan);
        }
    }
}
