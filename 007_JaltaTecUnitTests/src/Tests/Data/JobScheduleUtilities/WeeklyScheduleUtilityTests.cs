/*
 * Tests the weekly schedule's next-run computation. Before each test a fresh schedule is made,
 * plus a job schedule holding a test scheduled item. Each test then sets the run day and, in some
 * tests, a business-day strategy, and compares the computed date with an expected one.
 */
using System;
using TorveNor.ServiceLayer.Services.ScheduledJob;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Services.ScheduledJob.Schedules;


namespace JaltaTec.UnitTests.Tests.Data.JobScheduleUtilities
{
    public class WeeklyScheduleUtilityTests : IUnitTest
    {
        private WeeklySchedule schedule;
        private JobSchedule jobsSchedule;
        /// <summary>
        /// Runs before each test, so a strategy set by one test does not carry into the next.
        /// </summary>
        [UnitTestSetupMethod()]
        public void Setup()
        {
            schedule = new WeeklySchedule();
            jobsSchedule = new JobSchedule();
            jobsSchedule.ScheduledItem = new ScheduledItemTest();
        }

        public void TestComputeNextRunTimeOfWeeklySchedule()
        {
            DateTime currentDate = DateTime.Today;
            schedule.RunOnDay = currentDate.DayOfWeek;
            DateTime? actualDate = schedule.ComputeNextRunTime(jobsSchedule, currentDate);

            // When the run day is the current day, the next run is expected a week later, not
            // today; a Tuesday start expects the following Tuesday.
            DateTime expectedDate = currentDate.AddDays(7);
            if (actualDate.HasValue)
                FrameworkUnitTestAssertion.Assert(object.Equals(expectedDate, actualDate), "Fail. Expected date is: {0}, received: {1}", expectedDate, actualDate);
            else
                FrameworkUnitTestAssertion.Assert(false, "Fail. Expected Date is {0}, received: null", expectedDate);

        }

        public void TestComputeNextRunTimeOfWeeklyScheduleForSunday()
        {

            schedule.RunOnDay = DayOfWeek.Sunday;
            // 3 May 2009 is a Sunday, so a Sunday schedule expects 10 May, seven days on.
            DateTime currentDate = new DateTime(2009, 5, 3);
            DateTime? actualDate = schedule.ComputeNextRunTime(jobsSchedule, currentDate);
            DateTime expectedDate = new DateTime(2009, 5, 10);
            FrameworkUnitTestAssertion.Assert(object.Equals(expectedDate, actualDate), "Fail. Expected date is: {0}, received: {1}", expectedDate, actualDate);
        }

        public void TestFirstBusinessDayAfterComputeNextRunTimeOfWeeklyScheduleForSunday()
        {
            schedule.RunOnDay = DayOfWeek.Sunday;
            schedule.ComputeStrategy = ComputeScheduleOptions.FIRST_BD_AFTER;
            DateTime currentDate = new DateTime(2009, 5, 3);
            DateTime? actualDate = schedule.ComputeNextRunTime(jobsSchedule, currentDate);
            // The next Sunday, 10 May, moves forward to the first business day after it, Monday 11
            // May.
            DateTime expectedDate = new DateTime(2009, 5, 11);
            FrameworkUnitTestAssertion.Assert(object.Equals(expectedDate, actualDate), "Fail. Expected date is: {0}, received: {1}", expectedDate, actualDate);
        }

        public void TestFirstBusinessDayBeforeComputeNextRunTimeOfWeeklyScheduleForSunday()
        {
            schedule.RunOnDay = DayOfWeek.Sunday;
            schedule.ComputeStrategy = ComputeScheduleOptions.FIRST_BD_BEFORE;
            DateTime currentDate = new DateTime(2009, 5, 3);
            DateTime? actualDate = schedule.ComputeNextRunTime(jobsSchedule, currentDate);
            // Here 10 May moves back to the first business day before it, Friday 8 May, skipping
            // the Saturday.
            DateTime expectedDate = new DateTime(2009, 5, 8);
            FrameworkUnitTestAssertion.Assert(object.Equals(expectedDate, actualDate), "Fail. Expected date is: {0}, received: {1}", expectedDate, actualDate);




        }
    }
}
