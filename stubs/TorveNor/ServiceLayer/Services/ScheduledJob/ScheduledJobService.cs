// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ScheduledJob.ScheduledJobService.
using System;
using System.Linq;
using System.Threading;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace TorveNor.ServiceLayer.Services.ScheduledJob
{
    /// <summary>
    /// Keeps the job schedules and runs them: once started (on first use), it looks every second
    /// for active schedules whose next run has come, runs their item and plans the next run from
    /// the calendar.
    /// </summary>
    public class ScheduledJobService
    {
        private static readonly Log log = new Log("ScheduledJobService");
        private static readonly Lazy<ScheduledJobService> instance = new Lazy<ScheduledJobService>(() => new ScheduledJobService());
        private readonly Timer timer;
        private int running;

        private ScheduledJobService()
        {
            timer = new Timer(state => RunDueJobs(), null, TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(1));
        }

        public static ScheduledJobService Instance
        {
            get { return instance.Value; }
        }

        /// <summary>Stores a new schedule; an active one without a next run gets the calendar's.</summary>
        public string AddJobSchedule(AbstractUserContext userContext, JobSchedule schedule)
        {
            if (schedule == null)
                throw new ArgumentNullException("schedule");
            if (string.IsNullOrEmpty(schedule.JobScheduleID))
                schedule.JobScheduleID = SequentialGuid.NewGuid().ToString();
            Store(schedule);
            return schedule.JobScheduleID;
        }

        /// <summary>Stores a changed schedule (made active or inactive, new calendar...).</summary>
        public void UpdateJob(AbstractUserContext userContext, JobSchedule schedule)
        {
            if (schedule == null)
                throw new ArgumentNullException("schedule");
            Store(schedule);
        }

        public void Delete(AbstractUserContext userContext, string jobScheduleId)
        {
            new ORM<JobSchedule>().Delete(jobScheduleId);
        }

        /// <summary>Runs the schedule's item now, as the system.</summary>
        public void RunJob(JobSchedule schedule)
        {
            if (schedule.ScheduledItem == null)
                return;
            using (UserContextHolder.Register(new SystemUserContext()))
            {
                schedule.ScheduledItem.RunScheduledItem();
            }
        }

        private static void Store(JobSchedule schedule)
        {
            if (schedule.Active && schedule.RunWhen == null)
                schedule.RunWhen = schedule.GetNextRunTime();
            new ORM<JobSchedule>().Store(schedule);
        }

        private void RunDueJobs()
        {
            if (Interlocked.Exchange(ref running, 1) == 1)
                return;
            try
            {
                DateTime now = DateUtilities.Now();
                JobSchedule[] due = new ORM<JobSchedule>().Fetch(new WhereCondition[]
                {
                    new FieldWhereCondition("active", QueryMatchType.Equals, true),
                    new FieldWhereCondition("run_when", QueryMatchType.LessThanOrEquals, now)
                });
                foreach (JobSchedule schedule in due)
                {
                    schedule.RunWhen = schedule.GetNextRunTime();
                    new ORM<JobSchedule>().Store(schedule);
                    try
                    {
                        RunJob(schedule);
                    }
                    catch (Exception e)
                    {
                        log.Error(e, "Job {0} failed", schedule.EntityName);
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e, "Looking for due jobs failed");
            }
            finally
            {
                Interlocked.Exchange(ref running, 0);
            }
        }
    }
}
