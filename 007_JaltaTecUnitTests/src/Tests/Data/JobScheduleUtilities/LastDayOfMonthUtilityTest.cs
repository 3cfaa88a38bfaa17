/*
 * Checks that LastDayOfMonthSchedule.ComputeNextRunTime picks the last calendar day of a month
 * when business days are not required. Hour and Minute decide whether the current month's slot is
 * still open or the run moves to the next month's last day.
 */
using TorveNor.ServiceLayer.Services.ScheduledJob;
using TorveNor.Utilities.FrameworkUnitTests;
using System;

namespace JaltaTec.UnitTests.Tests.Data.JobScheduleUtilities
{
    public class LastDayOfMonthUtilityTest : IUnitTest
    {
        public class LastDayOfMonthTests
        {
            private LastDayOfMonthSchedule schedule;
            private JobSchedule jobsSchedule;

            [UnitTestSetupMethodAttribute()]
            public void Setup()
            {
                // Setup builds the schedule and a JobSchedule holding a ScheduledItemTest item,
                // and the tests then change RunOnBusinessDays, Hour and Minute on that shared
                // schedule.
                schedule = new LastDayOfMonthSchedule();
                jobsSchedule = new JobSchedule();
                jobsSchedule.ScheduledItem = new ScheduledItemTest();

            }

            public void LastDayOfMonthTestExcludingBusinessDays()
            {
                // A run from 1 May with no time set expects midnight on 31 May, even though that
                // day is a Sunday, because RunOnBusinessDays is off.
                DateTime lastRunTime = new DateTime(2009, 5, 1);
                schedule.RunOnBusinessDays = false;
                DateTime? actDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunTime);
                DateTime expDate = new DateTime(2009, 5, 31);
                FrameworkUnitTestAssertion.Assert(Object.Equals(expDate, actDate),
                                        "Fail. Expected date is: {0}, received: {1}",expDate, actDate);

            }

            public void LastDayOfMonthTestExcludingBusinessDaysWithWorkingHours()
            {
                // A last run at midnight on the 31st is before the 12:00 slot, so noon of that
                // same day is expected rather than a date next month.
                DateTime lastRunTime = new DateTime(2009, 5, 31);
                schedule.RunOnBusinessDays = false;
                schedule.Hour = 12;
                schedule.Minute = 0;
                DateTime? actDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunTime);
                DateTime expDate = new DateTime(2009, 5, 31, 12, 0, 0);
                FrameworkUnitTestAssertion.Assert(Object.Equals(expDate, actDate),
                    "Fail. Expected date is: {0}, received: {1}", expDate, actDate);
            }

            public void NextLastDayOfMonthTestExcludingBusiness()
            {
                // A last run at 13:00 on 31 May is past the 12:00 slot, so the run moves to June's
                // last day, the 30th, at 12:00.
                DateTime lastRunTime = new DateTime(2009, 5, 31, 13, 0, 0);
                schedule.RunOnBusinessDays = false;
                schedule.Hour = 12;
                schedule.Minute = 0;

                DateTime? actDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunTime);
                DateTime expDate = new DateTime(2009, 6, 30, 12, 0, 0);
                FrameworkUnitTestAssertion.Assert(Object.Equals(expDate, actDate),
                        "Fail. Expected date is: {0}, received: {1}",expDate, actDate);
            }

        }
    }
}
