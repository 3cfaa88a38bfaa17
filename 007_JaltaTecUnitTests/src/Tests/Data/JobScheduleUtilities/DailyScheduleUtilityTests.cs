/*
 * Tests DailySchedule.ComputeNextRunTime against a fixed last run of Friday 1 May 2009. Each test
 * switches the seven weekday flags and RunOnBusinessDays on or off and checks the date that comes
 * back. Setup builds a new DailySchedule and a JobSchedule holding the ScheduledItemTest stub, and
 * both go into each call. Every test sets all seven day flags itself; RunOnBusinessDays is set
 * only in some tests. A null result means no run date was found, and the tests report a missing
 * date apart from a wrong one.
 */
using System;
using TorveNor.ServiceLayer.Services.ScheduledJob;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Data.JobScheduleUtilities
{
    public class DailyScheduleUtilityTests : IUnitTest
    {
        /// <summary>
        /// The fixed reference date is a Friday, so the next day is Saturday 2 May and the
        /// following Monday is 4 May; every expected date below is counted from it.
        /// </summary>
        private DateTime lastRunDate;
        /// <summary>
        /// The schedule under test; only its day flags and RunOnBusinessDays change between tests.
        /// </summary>
        private DailySchedule schedule;
        /// <summary>
        /// Passed as the first argument of ComputeNextRunTime; no end boundary is set on it in
        /// these tests.
        /// </summary>
        private JobSchedule jobsSchedule;

         /// <summary>
         /// Marked as the setup step for the test framework; it replaces all three fields, so a
         /// test run after it starts from new objects rather than flags left by an earlier test.
         /// </summary>
         [UnitTestSetupMethod]
        public void Setup()
        {
                lastRunDate = new DateTime(2009, 5, 1);
                schedule = new DailySchedule();
                jobsSchedule = new JobSchedule();
                // ScheduledItemTest throws if it is run, so these tests only compute dates and
                // never execute the item.
                jobsSchedule.ScheduledItem = new ScheduledItemTest();
        }

        /// <summary>
        /// With no weekday enabled there is no day the schedule may fire on, so the test expects
        /// ComputeNextRunTime to return null.
        /// </summary>
        public void ComputeNextRunTimeTestExcludingAllDays()
        {
            schedule.RunMonday = false;
            schedule.RunTuesday = false;
            schedule.RunWednesday = false;
            schedule.RunThursday = false;
            schedule.RunFriday = false;
            schedule.RunSaturday = false;
            schedule.RunSunday = false;
            DateTime? receivedDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunDate);
            // HasValue must be false; receivedDate is passed only so the failure message shows
            // what came back.
            FrameworkUnitTestAssertion.Assert(!receivedDate.HasValue,"Fail. Received actual date should should not contain andy value,Expected null received {0}",receivedDate);
        }

        /// <summary>
        /// All seven days are enabled and business days are off, so the test expects the very next
        /// calendar day: Friday 1 May plus one day gives Saturday 2 May.
        /// </summary>
        public void ComputeNextRunTimeTestAllDaysExcludingBusinessDays()
        {
            schedule.RunMonday = true;
            schedule.RunTuesday = true;
            schedule.RunWednesday = true;
            schedule.RunThursday = true;
            schedule.RunFriday = true;
            schedule.RunSaturday = true;
            schedule.RunSunday = true;
            // Set explicitly, because the expected result is a Saturday.
            schedule.RunOnBusinessDays = false;
            DateTime? receivedDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunDate);
           
            DateTime expectedDate= new DateTime(2009, 5, 2);
            // Checking HasValue first gives a separate message for a missing date, where comparing
            // a DateTime with a null DateTime? would only report a mismatch.
            if (receivedDate.HasValue)
                FrameworkUnitTestAssertion.Assert(expectedDate == receivedDate, "Fail. Expected date is: {0} , received : {1}", expectedDate, receivedDate);
            else
                FrameworkUnitTestAssertion.Assert(false, "Fail. actual date does not contain any value, expexted :{0}",expectedDate);
        }

        /// <summary>
        /// Same seven days as the previous test, but with business days on the test expects the
        /// weekend to be passed over: Saturday 2 and Sunday 3 May are skipped, giving Monday 4 May.
        /// </summary>
        public void ComputeNextRunTimeTestAllDaysIncludingBusinessDays()
        {
            schedule.RunMonday = true;
            schedule.RunTuesday = true;
            schedule.RunWednesday = true;
            schedule.RunThursday = true;
            schedule.RunFriday = true;
            schedule.RunSaturday = true;
            schedule.RunSunday = true;
            schedule.RunOnBusinessDays = true;
            DateTime? receivedDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunDate);
            DateTime expectedDate= new DateTime(2009, 5, 4);
            if (receivedDate.HasValue)
                FrameworkUnitTestAssertion.Assert(DateTime.Equals(expectedDate, receivedDate.Value),"Fail. Expected date is: {0} , received : {1}", expectedDate, receivedDate);
            else
                FrameworkUnitTestAssertion.Assert(false, "Fail. actual date does not contain any value, expexted :{0}",expectedDate);
        }

        /// <summary>
        /// Only Monday is enabled; the next Monday after Friday 1 May is 4 May, three days later.
        /// RunOnBusinessDays is not set here and keeps whatever value the schedule holds.
        /// </summary>
        public void ComputeNextRunTimeTestOnlyMonday()
        {
            schedule.RunMonday = true;
            schedule.RunTuesday = false;
            schedule.RunWednesday = false;
            schedule.RunThursday = false;
            schedule.RunFriday = false;
            schedule.RunSaturday = false;
            schedule.RunSunday = false;
            DateTime? receivedDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunDate);
            DateTime expectedDate= new DateTime(2009, 5, 4);
            if (receivedDate.HasValue)
            {
                // The date is checked first and the weekday only after it matches, so a wrong date
                // reports both dates while a right one also confirms it falls on a Monday.
                if (DateTime.Equals(expectedDate, receivedDate.Value))
                    FrameworkUnitTestAssertion.Assert(receivedDate.Value.DayOfWeek == DayOfWeek.Monday,
                                                      "Fail. Expected date is: {0} , received : {1}", DayOfWeek.Monday,
                                                      receivedDate.Value.DayOfWeek);
                else
                    FrameworkUnitTestAssertion.Assert(false, "Fail. Expected date is: {0} , received : {1}",
                                                      expectedDate, receivedDate);
            }
            else
                FrameworkUnitTestAssertion.Assert(false, "Fail. actual  date does not contain any value. Expected {0}",
                                                  expectedDate);
        }

        /// <summary>
        /// Only Tuesday is enabled; the next Tuesday after Friday 1 May is 5 May, four days later.
        /// </summary>
        public void ComputeNextRunTimeTestOnlyTuesday()
        {
            schedule.RunMonday = false;
            schedule.RunTuesday = true;
            schedule.RunWednesday = false;
            schedule.RunThursday = false;
            schedule.RunFriday = false;
            schedule.RunSaturday = false;
            schedule.RunSunday = false;
            DateTime? receivedDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunDate);
            DateTime expectedDate= new DateTime(2009, 5, 5);
            if (receivedDate.HasValue)
            {
                if (DateTime.Equals(expectedDate, receivedDate.Value))
                    FrameworkUnitTestAssertion.Assert(receivedDate.Value.DayOfWeek == DayOfWeek.Tuesday,
                                                      "Fail. Expected date is: {0} , received : {1}", DayOfWeek.Tuesday,
                                                      receivedDate.Value.DayOfWeek);
                else
                    FrameworkUnitTestAssertion.Assert(false, "Fail. Expected date is: {0} , received : {1}",
                                                      expectedDate, receivedDate);
            }
            else
                FrameworkUnitTestAssertion.Assert(false, "Fail. actual  date does not contain any value. Expected {0}",
                                                  expectedDate);
        }


        /// <summary>
        /// Only Wednesday is enabled; the test expects Wednesday 6 May, five days after the last
        /// run.
        /// </summary>
        public void ComputeNextRunTimeTestOnlyWednesday()
        {
            schedule.RunMonday = false;
            schedule.RunTuesday = false;
            schedule.RunWednesday = true;
            schedule.RunThursday = false;
            schedule.RunFriday = false;
            schedule.RunSaturday = false;
            schedule.RunSunday = false;
            DateTime? receivedDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunDate);
            DateTime expectedDate= new DateTime(2009, 5, 6);
            if (receivedDate.HasValue)
            {
                if (DateTime.Equals(expectedDate, receivedDate.Value))
                    FrameworkUnitTestAssertion.Assert(receivedDate.Value.DayOfWeek == DayOfWeek.Wednesday,
                                                      "Fail. Expected date is: {0} , received : {1}", DayOfWeek.Wednesday,
                                                      receivedDate.Value.DayOfWeek);
                else
                    FrameworkUnitTestAssertion.Assert(false, "Fail. Expected date is: {0} , received : {1}",
                                                      expectedDate, receivedDate);
            }
            else
                FrameworkUnitTestAssertion.Assert(false, "Fail. actual  date does not contain any value. Expected {0}",
                                                  expectedDate);
        }


        /// <summary>
        /// Only Thursday is enabled; the test expects Thursday 7 May, six days after the last run.
        /// </summary>
        public void ComputeNextRunTimeTestOnlyThursday()
        {
            schedule.RunMonday = false;
            schedule.RunTuesday = false;
            schedule.RunWednesday = false;
            schedule.RunThursday = true;
            schedule.RunFriday = false;
            schedule.RunSaturday = false;
            schedule.RunSunday = false;
            DateTime? receivedDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunDate);
            DateTime expectedDate= new DateTime(2009, 5, 7);
            if (receivedDate.HasValue)
            {
                if (DateTime.Equals(expectedDate, receivedDate.Value))
                    FrameworkUnitTestAssertion.Assert(receivedDate.Value.DayOfWeek == DayOfWeek.Thursday,
                                                      "Fail. Expected date is: {0} , received : {1}", DayOfWeek.Thursday,
                                                      receivedDate.Value.DayOfWeek);
                else
                    FrameworkUnitTestAssertion.Assert(false, "Fail. Expected date is: {0} , received : {1}",
                                                      expectedDate, receivedDate);
            }
            else
                FrameworkUnitTestAssertion.Assert(false, "Fail. actual  date does not contain any value. Expected {0}",
                                                  expectedDate);
        }


        /// <summary>
        /// Only Friday is enabled, the same weekday as the last run. The test expects the next
        /// Friday, 8 May, a full week later, not 1 May itself.
        /// </summary>
        public void ComputeNextRunTimeTestOnlyFriday()
        {
            schedule.RunMonday = false;
            schedule.RunTuesday = false;
            schedule.RunWednesday = false;
            schedule.RunThursday = false;
            schedule.RunFriday = true;
            schedule.RunSaturday = false;
            schedule.RunSunday = false;
            DateTime? receivedDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunDate);
            DateTime expectedDate= new DateTime(2009, 5, 8);
            if (receivedDate.HasValue)
            {
                if (DateTime.Equals(expectedDate, receivedDate.Value))
                    FrameworkUnitTestAssertion.Assert(receivedDate.Value.DayOfWeek == DayOfWeek.Friday,
                                                      "Fail. Expected date is: {0} , received : {1}", DayOfWeek.Friday,
                                                      receivedDate.Value.DayOfWeek);
                else
                    FrameworkUnitTestAssertion.Assert(false, "Fail. Expected date is: {0} , received : {1}",
                                                      expectedDate, receivedDate);
            }
            else
                FrameworkUnitTestAssertion.Assert(false, "Fail. actual  date does not contain any value. Expected {0}",
                                                  expectedDate);
        }

        
        /// <summary>
        /// Only Saturday is enabled, with business days off; the test expects Saturday 2 May, the
        /// day after the last run.
        /// </summary>
        public void ComputeNextRunTimeTestOnlySaturday()
        {
            schedule.RunMonday = false;
            schedule.RunTuesday = false;
            schedule.RunWednesday = false;
            schedule.RunThursday = false;
            schedule.RunFriday = false;
            schedule.RunSaturday = true;
            schedule.RunSunday = false;
            // The all-days test with business days on expects weekends to be skipped, so this
            // Saturday case turns them off.
            schedule.RunOnBusinessDays = false;
            DateTime? receivedDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunDate);
            DateTime expectedDate= new DateTime(2009, 5, 2);
            if (receivedDate.HasValue)
            {
                if (DateTime.Equals(expectedDate, receivedDate.Value))
                    FrameworkUnitTestAssertion.Assert(receivedDate.Value.DayOfWeek == DayOfWeek.Saturday,
                                                      "Fail. Expected date is: {0} , received : {1}", DayOfWeek.Saturday,
                                                      receivedDate.Value.DayOfWeek);
                else
                    FrameworkUnitTestAssertion.Assert(false, "Fail. Expected date is: {0} , received : {1}",
                                                      expectedDate, receivedDate);
            }
            else
                FrameworkUnitTestAssertion.Assert(false, "Fail. actual  date does not contain any value. Expected {0}",
                                                  expectedDate);
        }

        
        /// <summary>
        /// Only Sunday is enabled, with business days off; the test expects Sunday 3 May, two days
        /// after the last run.
        /// </summary>
        public void ComputeNextRunTimeTestOnlySunday()
        {
            schedule.RunMonday = false;
            schedule.RunTuesday = false;
            schedule.RunWednesday = false;
            schedule.RunThursday = false;
            schedule.RunFriday = false;
            schedule.RunSaturday = false;
            schedule.RunSunday = true;
            schedule.RunOnBusinessDays = false;
            DateTime? receivedDate = schedule.ComputeNextRunTime(jobsSchedule, lastRunDate);
            DateTime expectedDate= new DateTime(2009, 5, 3);
            if (receivedDate.HasValue)
            {
                if (DateTime.Equals(expectedDate, receivedDate.Value))
                    FrameworkUnitTestAssertion.Assert(receivedDate.Value.DayOfWeek == DayOfWeek.Sunday,
                                                      "Fail. Expected date is: {0} , received : {1}", DayOfWeek.Sunday,
                                                      receivedDate.Value.DayOfWeek);
                else
                    FrameworkUnitTestAssertion.Assert(false, "Fail. Expected date is: {0} , received : {1}",
                                                      expectedDate, receivedDate);
            }
            else
                FrameworkUnitTestAssertion.Assert(false, "Fail. actual  date does not contain any value. Expected {0}",
                                                  expectedDate);
        }
    }
}
