// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ScheduledJob.JobSchedule.
using System;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace TorveNor.ServiceLayer.Services.ScheduledJob
{
    /// <summary>
    /// A stored job: the item it runs, the calendar it runs on and its next run (RunWhen). The
    /// ScheduledJobService runs the active schedules whose next run has come.
    /// </summary>
    [ORMEntity("job_schedule")]
    [DataContract]
    public class JobSchedule : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        [DataMember]
        public string JobScheduleID { get; set; }

        [ORMField]
        [DataMember]
        public bool Active { get; set; }

        /// <summary>The next run; null when none is planned.</summary>
        [ORMField]
        [DataMember]
        public DateTime? RunWhen { get; set; }

        [ORMField]
        public IScheduledItem ScheduledItem { get; set; }

        [ORMField]
        public JobScheduleCalendar Calendar { get; set; }

        [ORMField]
        [DataMember]
        public bool RequeueFailedActions { get; set; }

        [ORMField]
        [DataMember]
        public bool CreateTaskOnJobFailure { get; set; }

        [ORMField]
        [DataMember]
        public bool RunJobOnStartup { get; set; }

        /// <summary>The calendar's first run after now, or null.</summary>
        public DateTime? GetNextRunTime()
        {
            return Calendar == null ? null : Calendar.GetNextRunTime(DateUtilities.Now());
        }

        /// <summary>The first run of a schedule: the given one, else the calendar's next.</summary>
        public DateTime? GetInitialRunTime(DateTime? runWhen)
        {
            return runWhen ?? GetNextRunTime();
        }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            return new BaseActionType[]
            {
                new SimpleAction("Run Job", "Runs the job now", (context, id) => ScheduledJobService.Instance.RunJob(this))
            };
        }
    }
}
