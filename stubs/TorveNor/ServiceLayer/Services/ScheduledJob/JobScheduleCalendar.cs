// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ScheduledJob.JobScheduleCalendar.
using System;
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.ScheduledJob
{
    /// <summary>When a job schedule runs: each calendar gives the run that follows a moment.</summary>
    [DataContract]
    public abstract class JobScheduleCalendar
    {
        /// <summary>The first run after the given moment, or null when the calendar runs no more.</summary>
        public abstract DateTime? GetNextRunTime(DateTime after);
    }
}
