/*
 * Tests FirstDayOfMonthSchedule.ComputeNextRunTime from a given last run time. The tests expect
 * the next first of a month, a time of day taken from Hour and Minute, a move off a weekend first
 * when RunOnBusinessDays is set, and no result past the job's end boundary. Setup gives each test
 * a new schedule and a JobSchedule holding the ScheduledItemTest stub.
 */
using System;
using TorveNor.ServiceLayer.Services.ScheduledJob;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Data.JobScheduleUtilities
{
    internal class FirstDayOfMonthUtilityTest : IUnitTest
    {
        #region Privates

        private FirstDayOfMonthSchedule schedule;

        private JobSchedule jobsSchedule;

        #endregion

        #region Setup

         [UnitTestSetupMethod]
        public void Setup()
        {
            schedule = new FirstDayOfMonthSchedule();
            jobsSchedule = new JobSchedule();
            jobsSchedule.ScheduledItem = new ScheduledItemTest();
        }

        #endregion

        #region Tests

        /// <summary>
        /// The last run on 2 May is past May's first, so the test expects 1 June 2009 at midnight.
        /// </summary>
        public void FirstDayOfMonthTestWithBusinessDaysNotAllowed()
        {
            DateTime lastRunTime = new DateTime(2009, 5, 2);
            schedule.RunOnBusinessDays = false;
            DateTime? receivedNextRunTime = schedule.ComputeNextRunTime(jobsSchedule, lastRunTime);
            DateTime expectedNextRunTime = new DateTime(2009, 6, 1);
            FrameworkUnitTestAssertion.Assert(expectedNextRunTime == receivedNextRunTime, "Fail. Expected {0}, received {1}", expectedNextRunTime, receivedNextRunTime);
        }

        /// <summary>
        /// The last run is at midnight on 1 May and the schedule time is 12:00; the test expects
        /// 12:00 that same day, which is still later than the last run.
        /// </summary>
        public void FirstDayOfMonthTestWithBusinessDaysNotAllowedAndScheduleHours()
        {
            DateTime lastRunTime = new DateTime(2009, 5, 1);
            schedule.RunOnBusinessDays = false;
            schedule.Hour = 12;
            schedule.Minute = 0;
            DateTime? receivedNextRunTime = schedule.ComputeNextRunTime(jobsSchedule, lastRunTime);
            DateTime expectedNextRunTime = new DateTime(2009, 5, 1, 12, 0, 0);
            FrameworkUnitTestAssertion.Assert(expectedNextRunTime == receivedNextRunTime, "Fail. Expected {0}, received {1}", expectedNextRunTime, receivedNextRunTime);
        }

        /// <summary>
        /// 1 August 2009 falls on a Saturday; with business days on, the test expects Monday 3
        /// August at 12:00.
        /// </summary>
        public void FirstDayOfMonthTestWithBusinessDaysAllowed()
        {
            DateTime lastRunTime = new DateTime(2009, 8, 1, 12, 0, 0);
            schedule.RunOnBusinessDays = true;
            DateTime? receivedNextRunTime = schedule.ComputeNextRunTime(jobsSchedule, lastRunTime);
            DateTime expectedNextRunTime = new DateTime(2009, 8, 3, 12, 0, 0);
            FrameworkUnitTestAssertion.Assert(expectedNextRunTime == receivedNextRunTime, "Fail. Expected {0}, received {1}", expectedNextRunTime, receivedNextRunTime);
        }

        /// <summary>
        /// The end boundary, 1 July at midnight, lies before the last run at 12:00 that day, so the
        /// test expects no next run at all.
        /// </summary>
        public void FirstDayOfMonthTestWithBusinessDaysAndEndBoundryAllowed()
        {
            DateTime lastRunTime = new DateTime(2009, 7, 1, 12, 0, 0);
            schedule.RunOnBusinessDays = true;
            jobsSchedule.UseEndBoundary = true;
            jobsSchedule.EndBoundary = new DateTime(2009, 7, 1);
            DateTime? receivedNextRunTime = schedule.ComputeNextRunTime(jobsSchedule, lastRunTime);
            FrameworkUnitTestAssertion.Assert(!receivedNextRunTime.HasValue, "False actual date should be null, received {0}", receivedNextRunTime);
        }
        #endregion
    }
}
