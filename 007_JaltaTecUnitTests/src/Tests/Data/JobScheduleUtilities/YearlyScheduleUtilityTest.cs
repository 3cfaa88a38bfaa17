/*
 * Tests the yearly schedule's next-run computation for given day-of-month and month values. A
 * fresh schedule and a job schedule holding a test scheduled item are made before each test. The
 * first tests set day, month and, in some, a business-day strategy, then compare the computed date
 * with an expected one. The rest build their own schedule with missing or out-of-range values and
 * check the message of any exception thrown.
 */
using System;
using System.Linq;
using TorveNor.ServiceLayer.Services.ScheduledJob;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Services.ScheduledJob.Schedules;

namespace JaltaTec.UnitTests.Tests.Data.JobScheduleUtilities
{
    public class YearlyScheduleUtilityTest : IUnitTest
    {
        private YearlySchedule schedule;
        private JobSchedule jobsSchedule;
        /// <summary>
        /// Runs before each test, so day, month and strategy set by one test do not carry into the
        /// next.
        /// </summary>
        [UnitTestSetupMethod()]
        public void Setup()
        {
            schedule = new YearlySchedule();
            jobsSchedule = new JobSchedule();
            jobsSchedule.ScheduledItem = new ScheduledItemTest();

        }

        public void ComputeNextRunTimeTestForGreaterThanAssignedDate()
        {
            // 1 June is still ahead of 1 May 2009, so the run stays in the same year: 1 June 2009.
            DateTime currentDate = new DateTime(2009, 5, 1);
            schedule.DayOfMonth = 1;
            schedule.Month = 6;
            DateTime? actualDate = schedule.ComputeNextRunTime(jobsSchedule, currentDate);
            DateTime expectedDate = new DateTime(2009, 6, 1);
            FrameworkUnitTestAssertion.Assert(object.Equals(expectedDate, actualDate), "Fail : Expected Date is : {0} , received {1}", expectedDate, actualDate);
        }
        public void ComputeNextRunTimeTestForFirstBusinessDayAfter()
        {
            DateTime currentDate = new DateTime(2009, 5, 1);
            // 31 May 2009 is a Sunday, so the first business day after it is Monday 1 June.
            schedule.DayOfMonth = 31;
            schedule.Month = 5;
            schedule.ComputeStrategy = ComputeScheduleOptions.FIRST_BD_AFTER;
            DateTime? actualDate = schedule.ComputeNextRunTime(jobsSchedule, currentDate);
            DateTime expectedDate = new DateTime(2009, 6, 1);
            FrameworkUnitTestAssertion.Assert(object.Equals(expectedDate, actualDate), "Fail : Expected Date is : {0} , received {1}", expectedDate, actualDate);
        }
        public void ComputeNextRunTimeTestForFirstBusinessDayBefore()
        {
            DateTime currentDate = new DateTime(2009, 5, 1);
            schedule.DayOfMonth = 31;
            schedule.Month = 5;
            schedule.ComputeStrategy = ComputeScheduleOptions.FIRST_BD_BEFORE;
            DateTime? actualDate = schedule.ComputeNextRunTime(jobsSchedule, currentDate);
            // The same Sunday moves back past Saturday 30 May to Friday 29 May.
            DateTime expectedDate = new DateTime(2009, 5, 29);
            FrameworkUnitTestAssertion.Assert(object.Equals(expectedDate, actualDate), "Fail : Expected Date is : {0} , received {1}", expectedDate, actualDate);
        }

        public void ComputeNextRunTimeTestForLessThanAssignedDate()
        {

            // 26 May is already past 20 May this year, so the next run rolls over to 20 May 2010.
            DateTime currentDate = new DateTime(2009, 5, 26);
            schedule.DayOfMonth = 20;
            schedule.Month = 5;
            DateTime? actualDate = schedule.ComputeNextRunTime(jobsSchedule, currentDate);
            DateTime expectedDate = new DateTime(2010, 5, 20);
            FrameworkUnitTestAssertion.Assert(object.Equals(expectedDate, actualDate), "Fail : Expected Date is : {0} , received {1}", expectedDate, actualDate);
        }
        public void ComputeNextRunTimeTestWithoutSettingDayAndMoth()
        {

            // A local schedule, not the one from setup, with neither day nor month set before the
            // computation.
            YearlySchedule schedule = new YearlySchedule();
            try
            {
                DateTime currentDate = new DateTime(2009, 5, 26);
                DateTime? actualDate = schedule.ComputeNextRunTime(jobsSchedule, currentDate);
            }
            catch (Exception e)
            {
                // The expected text is the message the DateTime constructor gives when year, month
                // and day do not form a valid date.
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Year, Month, and Day parameters describe an un-representable DateTime."), "Fail : Expected exception is 'Year, Month, and Day parameters describe an un-representable DateTime.' , received {0} ", e.Message);
            }
        }

        public void ComputeNextRunTimeTestWithoutSettingMonth()
        {

            // Only the day is set here, so the month stays at whatever the schedule starts with.
            YearlySchedule schedule = new YearlySchedule();
            try
            {
                schedule.DayOfMonth = 3;
                DateTime currentDate = new DateTime(2009, 9, 3);
                DateTime? actualDate = schedule.ComputeNextRunTime(jobsSchedule, currentDate);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Year, Month, and Day parameters describe an un-representable DateTime."), "Fail : Expected exception is 'Year, Month, and Day parameters describe an un-representable DateTime.', received {0} ", e.Message);
            }
        }
        public void ComputeNextRunTimeTestWithoutSettingDay()
        {

            // Only the month is set here, October, so the day stays at whatever the schedule
            // starts with.
            YearlySchedule schedule = new YearlySchedule();
            try
            {
                schedule.Month = 10;
                DateTime currentDate = new DateTime(2009, 9, 3);
                DateTime? actualDate = schedule.ComputeNextRunTime(jobsSchedule, currentDate);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Year, Month, and Day parameters describe an un-representable DateTime."), "Fail : Expected exception is 'Year, Month, and Day parameters describe an un-representable DateTime.', received {0} ", e.Message);
            }

        }
        /// <summary>
        /// Day 32 does not exist in October, so building that date must fail with the same DateTime
        /// message.
        /// </summary>
        public void ComputeNextRunTimeTestForInvalidDay()
        {
            YearlySchedule schedule = new YearlySchedule();
            try
            {
                schedule.Month = 10;
                schedule.DayOfMonth = 32;
                DateTime currentDate = new DateTime(2009, 9, 3);
                DateTime? actualDate = schedule.ComputeNextRunTime(jobsSchedule, currentDate);

            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Year, Month, and Day parameters describe an un-representable DateTime."), "Fail : Following Exception occured  , received{0}", e.Message);
            }


        }

        /// <summary>
        /// Month 13 is outside 1 to 12, so building the date fails with the same message as the
        /// invalid day case.
        /// </summary>
        public void ComputeNextRunTimeTestForInalidMonth()
        {
            YearlySchedule schedule = new YearlySchedule();
            try
            {
                schedule.Month = 13;
                schedule.DayOfMonth = 5;
                DateTime currentDate = new DateTime(2009, 9, 3);
                DateTime? actualDate = schedule.ComputeNextRunTime(jobsSchedule, currentDate);

            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Year, Month, and Day parameters describe an un-representable DateTime."), "Fail : Following Exception occured , received{0}", e.Message);
            }

        }
    }
}
