/*
 * Tests TimeSpanSchedule.ComputeNextRunTime for the three Run modes, checking results against
 * DateUtilities.Now. Immediately is expected on today's date and AfterTimeSpan on the date ten
 * days ahead. AfterSpecifiedTimePeriod adds the five-minute span to the last run, or to now when
 * there is none. Each test builds its own schedule and a JobSchedule with a ScheduledItemTest
 * item, and there is no setup method. Because the expected times come from the clock, only the
 * date or the minute field is compared.
 */
using TorveNor.ServiceLayer.Services.ScheduledJob;
using TorveNor.ServiceLayer.Services.ScheduledJob.Schedules;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;

namespace JaltaTec.UnitTests.Tests.Data.JobScheduleUtilities
{
    public class TimeSpanScheduleUtilityTest : IUnitTest
    {
        public void TimeSpanScheduleTestImmediately()
        {
            TimeSpanSchedule schedule = new TimeSpanSchedule();
            JobSchedule jobsSchedule = new JobSchedule();
            jobsSchedule.ScheduledItem = new ScheduledItemTest();
            TimeSpan specifiedTimespan = new TimeSpan(10, 0, 0, 0, 0);
            schedule.SpecifiedTimeSpan = specifiedTimespan;
            schedule.RunWhen = Run.Immediately;
            DateTime? nextRun = schedule.ComputeNextRunTime(jobsSchedule, null);
            // Only the date part is compared, so any time of day today passes.
            FrameworkUnitTestAssertion.Assert(nextRun.HasValue && Object.Equals(nextRun.Value.Date, DateUtilities.Now().Date),
                "Fail : Expected Date is : {0} , received{1}", nextRun, DateUtilities.Now());
        }

        public void TimeSpanScheduleTestAfterTimeSpan()
        {
            TimeSpanSchedule schedule = new TimeSpanSchedule();
            JobSchedule jobSchedule = new JobSchedule();
            jobSchedule.ScheduledItem = new ScheduledItemTest();
            schedule.RunWhen = Run.AfterTimeSpan;
            schedule.SpecifiedTimeSpan = new TimeSpan(10, 0, 0, 0);
            DateTime? nextRun = schedule.ComputeNextRunTime(jobSchedule, null);
            DateTime? expTime = DateUtilities.Now().AddDays(10);
            // Compared at date level: for example, now on the 25th of a 30-day month expects the
            // 5th of the next month.
            FrameworkUnitTestAssertion.Assert(nextRun.HasValue && nextRun.Value.Date == expTime.Value.Date,
                "Fail : Expected Date is : {0} , received{1}",
                nextRun,
                expTime);
        }

        public void TimeSpanScheuleTestAfterSpecifiedTimePeriod()
        {
            TimeSpanSchedule schedule = new TimeSpanSchedule();
            JobSchedule jobsSchedule = new JobSchedule();
            jobsSchedule.ScheduledItem = new ScheduledItemTest();
            TimeSpan specifiedTimespan = new TimeSpan(0, 0, 5, 0, 0);
            schedule.SpecifiedTimeSpan = specifiedTimespan;
            schedule.RunWhen = Run.AfterSpecifiedTimePeriod;
            DateTime? nextRun = schedule.ComputeNextRunTime(jobsSchedule, null);
            DateTime? expTime = DateUtilities.Now().AddMinutes(5);
            // Only the Minute field is compared, so the hour may differ; for example, now at 10:58
            // expects minute 3 in the result.
            FrameworkUnitTestAssertion.Assert(nextRun.HasValue &&
                Object.Equals(nextRun.Value.Minute, expTime.Value.Minute),
                "Fail : Expected Date is : {0} , received{1}",
                nextRun,
                expTime);
        }

        public void TimeSpanScheduleTestWithLastRunDate()
        {
            TimeSpanSchedule schedule = new TimeSpanSchedule();
            JobSchedule jobsSchedule = new JobSchedule();
            jobsSchedule.ScheduledItem = new ScheduledItemTest();
            TimeSpan specifiedTimespan = new TimeSpan(0, 0, 5, 0, 0);
            schedule.SpecifiedTimeSpan = specifiedTimespan;
            schedule.RunWhen = Run.AfterSpecifiedTimePeriod;
            // The first call with no last run gives now plus 5 minutes. Feeding that back as the
            // last run is expected to give now plus 10.
            DateTime? nextRun = schedule.ComputeNextRunTime(jobsSchedule, null);
            DateTime? lastRun = nextRun;
            DateTime? actualNextRun = schedule.ComputeNextRunTime(jobsSchedule, lastRun);
            DateTime? expTime = DateUtilities.Now().AddMinutes(10);
            FrameworkUnitTestAssertion.Assert(actualNextRun.HasValue &&
                Object.Equals(actualNextRun.Value.Minute,expTime.Value.Minute),
                "Fail : Expected Date is : {0} , received{1}",
                actualNextRun,
                expTime);
        }

        public void TimeSpanScheduleTestWithAddedMinutes()
        {
            TimeSpanSchedule schedule = new TimeSpanSchedule();
            JobSchedule jobsSchedule = new JobSchedule();
            jobsSchedule.ScheduledItem = new ScheduledItemTest();
            TimeSpan specifiedTimespan = new TimeSpan(0, 0, 5, 0, 0);
            schedule.SpecifiedTimeSpan = specifiedTimespan;
            schedule.RunWhen = Run.AfterSpecifiedTimePeriod;
            DateTime? nextRun = schedule.ComputeNextRunTime(jobsSchedule, null);
            DateTime? lastRun = nextRun;
            DateTime? actualNextRun = schedule.ComputeNextRunTime(jobsSchedule, lastRun);
            if (actualNextRun.HasValue)
            {
                // The chain runs now+5, then now+10, which is shifted 7 minutes later to now+17 as
                // the last run. Adding 5 gives now+22, the minute checked below.
                DateTime? actLastRun = actualNextRun.Value.AddMinutes(7);
                DateTime? nextPoll = schedule.ComputeNextRunTime(jobsSchedule, actLastRun);
                DateTime? expTime = DateUtilities.Now().AddMinutes(22);
                FrameworkUnitTestAssertion.Assert(nextPoll.HasValue &&
                    Object.Equals(nextPoll.Value.Minute,expTime.Value.Minute),
                                             "Fail : Expected Date is : {0} , received{1}",
                                              expTime,
                                              nextPoll);
            }
        }
    }
}
