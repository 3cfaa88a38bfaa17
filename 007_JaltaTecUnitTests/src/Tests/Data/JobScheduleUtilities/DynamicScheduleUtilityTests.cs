/*
 * Tests DynamicSchedule.ComputeNextRunTime with DynamicSchedulerTest as its Scheduler, a stub that
 * hands back the last run date it receives. Because the stub echoes its input, each expected
 * result is simply the date passed in. A null Scheduler is expected to give null.
 */
using System;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Services.ScheduledJob;
using TorveNor.ServiceLayer.Services.ScheduledJob.Schedules;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Data.JobScheduleUtilities
{
    [Writable]
    internal class DynamicSchedulerTest : IDynamicScheduler
    {
        #region IDynamicScheduler Members

        /// <summary>
        /// Returns lastRunDate unchanged and ignores schedule, so a null input comes back as null.
        /// </summary>
        public DateTime? ComputeNextRunTime(object schedule, DateTime? lastRunDate)
        {
            return lastRunDate;
        }

        #endregion
    }

    internal class DynamicScheduleUtilityTest : IUnitTest
    {
        /// <summary>
        /// Assigned only in the WithLastRunDate test; Setup does not reset it, so elsewhere it
        /// holds default(DateTime) unless that test set it earlier on the same instance.
        /// </summary>
        private DateTime lastRunDate;
        /// <summary>
        /// Never assigned, so it keeps default(DateTime), which is 1 January 0001 at midnight.
        /// </summary>
        private DateTime defaultlastRunDate;
        private DynamicSchedule schedule;
        private JobSchedule jobsSchedule;

         [UnitTestSetupMethod]
        public void Setup()
        {
                schedule = new DynamicSchedule();
                jobsSchedule = new JobSchedule();
            schedule.Scheduler = new DynamicSchedulerTest();
            
        }

        #region Tests

        public void ComputeNextRunTimeTestWithNullScheduler()
        {
            // Replaces the stub set in Setup, so the schedule has no scheduler to ask; the test
            // expects null.
            schedule.Scheduler = null;
            DateTime? receivedDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunDate);
            FrameworkUnitTestAssertion.Assert(!receivedDate.HasValue, "Fail. actual date should be null, received: {0}",receivedDate);
        }
        public void ComputeNextRunTimeTestWithLastRunDate()
        {
            lastRunDate = new DateTime(2009, 5, 5);
            schedule.Scheduler = new DynamicSchedulerTest();
            // With the echo stub, passing 5 May 2009 should return 5 May 2009.
            DateTime? receivedDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunDate);
            DateTime? expectedDate = new DateTime(2009, 5, 5);
            FrameworkUnitTestAssertion.Assert(expectedDate == receivedDate, "Fail. Expected date is: {0} received: {1}", expectedDate, receivedDate);
        }

        public void ComputeNextRunTimeTestWithNoLastRunDate()
        {
            schedule.Scheduler = new DynamicSchedulerTest();
            // defaultlastRunDate is default(DateTime), so the echo stub returns 1/1/0001 00:00,
            // which equals new DateTime(1, 1, 1).
            DateTime? receivedDate = schedule.ComputeNextRunTime(jobsSchedule, defaultlastRunDate);
            DateTime? expectedDate = new DateTime(1, 1,1);
            FrameworkUnitTestAssertion.Assert(expectedDate == receivedDate, "Fail. Expected date is: {0} received: {1}", expectedDate, receivedDate);
        }
        
        #endregion
    }
}
