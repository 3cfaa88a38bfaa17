/*
 * Tests MonthlySchedule.ComputeNextRunTime for a fixed DayOfMonth. The cases cover the plain date,
 * the shift to the following or preceding business day when that day falls on a weekend, and
 * clamping of day 31 in shorter months. They also cover a null last run and the error when no day
 * was set. Setup gives the tests a new schedule and a JobSchedule holding a ScheduledItemTest
 * item.
 */
using TorveNor.ServiceLayer.Services.ScheduledJob;
using TorveNor.Utilities.FrameworkUnitTests;
using System;

namespace JaltaTec.UnitTests.Tests.Data.JobScheduleUtilities
{
    public class MonthlyScheduleUtilityTests : IUnitTest
    {
        private MonthlySchedule schedule;
        private JobSchedule jobsSchedule;

        [UnitTestSetupMethodAttribute()]
        public void Setup()
        {
            schedule = new MonthlySchedule();
            jobsSchedule = new JobSchedule();
            jobsSchedule.ScheduledItem = new ScheduledItemTest();
        }

        public void TestNextMonthScheduleWithNoLastRunDate()
        {
            DateTime lastRunDate = DateTime.Today;
            schedule.DayOfMonth = 1;
            // With no last run, the expected result is the 1st of the month after today, built
            // from DateTime.Today plus one month.
            DateTime? actDate = schedule.ComputeNextRunTime(jobsSchedule, null);
            DateTime now = lastRunDate.AddMonths(1);
            DateTime expDate = new DateTime(now.Year, now.Month, 1);
            FrameworkUnitTestAssertion.Assert(Object.Equals(expDate, actDate),
                                            "Fail. Expected date is {0}, received: {1}",expDate, actDate);
        }

        public void TestFirstBusinessDayAfterMonthlyScheduledDay()
        {
            DateTime lastRunTime = new DateTime(2009, 5, 26);
            schedule.DayOfMonth = 6;
            // The 6th of June is a Saturday, so NextBusinessDayAfterDate is expected to give
            // Monday the 8th. In the next test, PreviousBusinessDayBeforeDate gives Friday the
            // 5th.
            schedule.ComputeStrategy = ComputeScheduleOptions.NextBusinessDayAfterDate;
            DateTime? actDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunTime);
            DateTime expDate = new DateTime(2009, 6, 8);
            FrameworkUnitTestAssertion.Assert(Object.Equals(expDate, actDate),
                                                   "Fail. Expected date is {0}, received: {1}",expDate, actDate);
        }

        public void TestFirstBusinessDayBeforeMonthlyScheduledDay()
        {
            DateTime lastRunTime = new DateTime(2009, 5, 26);
            schedule.DayOfMonth = 6;
            schedule.ComputeStrategy = ComputeScheduleOptions.PreviousBusinessDayBeforeDate;
            DateTime? actDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunTime);
            DateTime expDate = new DateTime(2009, 6, 5);
            FrameworkUnitTestAssertion.Assert(Object.Equals(expDate, actDate),
                                      "Fail. Expected date is {0}, received: {1}",expDate, actDate);
        }

        public void TestMonthlyScheduledDayFor31DaysMonth()
        {
            // From 26 July the 31st of the same month is still ahead, so that day is the expected
            // run.
            DateTime lastRunTime = new DateTime(2009,7, 26);
            schedule.DayOfMonth = 31;
            DateTime? actDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunTime);
            DateTime expDate = new DateTime(2009, 7, 31);
            FrameworkUnitTestAssertion.Assert(Object.Equals(expDate, actDate),
                                "Fail. Expected date is {0}, received: {1}",expDate, actDate);
        }

        public void TestMonthlyScheduledDayForOnly30daysMonth()
        {
            // April has 30 days, so DayOfMonth 31 is expected to clamp to the 30th.
            DateTime lastRunTime = new DateTime(2009, 4, 1);
            schedule.DayOfMonth = 31;
            DateTime? actDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunTime);
            DateTime expDate = new DateTime(2009, 4, 30);
            FrameworkUnitTestAssertion.Assert(Object.Equals(expDate, actDate),
                                 "Fail. Expected date is {0}, received: {1}",expDate, actDate);
        }

        public void TestFirstBusinessDayAfterMonthlyScheduledDayFor31Day()
        {
            DateTime lastRunTime = new DateTime(2009, 5, 26);
            // From 26 May the target is 31 May, which is a Sunday, so the next business day,
            // Monday 1 June, is expected.
            schedule.DayOfMonth = 31;
            schedule.ComputeStrategy = ComputeScheduleOptions.NextBusinessDayAfterDate;
            DateTime? actDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunTime);
            DateTime expDate = new DateTime(2009, 6, 1);
            FrameworkUnitTestAssertion.Assert(Object.Equals(expDate, actDate),
                                "Fail. Expected date is {0}, received: {1}",expDate, actDate);
        }

        public void TestComputeNextRunTimewithoutSettingDayOfMonth()
        {
            string expMessage = null;
            try 
            {
                // A new schedule with DayOfMonth left unset is expected to throw the DateTime
                // constructor's out-of-range message. If nothing is thrown, expMessage stays null
                // and the assertion below fails.
                schedule = new MonthlySchedule();
                DateTime lastRunTime = new DateTime(2009, 9, 3);
                DateTime? nextRunTime = schedule.ComputeNextRunTime(jobsSchedule, lastRunTime);

            }
            catch (Exception ex)
            {
                expMessage = ex.Message;
            }

            FrameworkUnitTestAssertion.Assert(expMessage != null && expMessage.Contains("parameters describe an un-representable DateTime"),
                            "Fail. Expected exception is: 'parameters describe an un-representable DateTime', received: {0}",expMessage);
        }

    }
}
