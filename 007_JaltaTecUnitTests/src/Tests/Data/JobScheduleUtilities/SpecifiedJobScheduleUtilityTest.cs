/*
 * Checks SpecifiedJobSchedule, a schedule tied to one SpecifiedDate. Once the last run equals that
 * date, no further run is expected. With no last run, a value later than the specified date is
 * expected.
 */
using TorveNor.ServiceLayer.Services.ScheduledJob;
using TorveNor.Utilities.FrameworkUnitTests;
using System;

namespace JaltaTec.UnitTests.Tests.Data.JobScheduleUtilities
{
    public class SpecifiedJobScheduleUtilityTest : IUnitTest
    {
        private SpecifiedJobSchedule schedule;
        private JobSchedule jobsSchedule;

        [UnitTestSetupMethodAttribute()]
        public void Setup()
        {
            schedule = new SpecifiedJobSchedule();
            jobsSchedule = new JobSchedule();
            jobsSchedule.ScheduledItem = new ScheduledItemTest();
        }

        public void TestForJobScheduleWithAssignedSpecifiedDate()
        {
            DateTime specifiedDate = new DateTime(2009, 5, 2);
            schedule.SpecifiedDate = specifiedDate;
            // The last run passed in is the specified date itself, so a null result means the
            // single run is used up.
            DateTime? nextRun = schedule.ComputeNextRunTime(jobsSchedule, specifiedDate);
            FrameworkUnitTestAssertion.Assert(!nextRun.HasValue,"Fail : Expected Date is : null , received {0}",nextRun);
        }

        public void TestForJobScheduleWithSpecifiedDateAndNoLastRunDate()
        {
            DateTime specifiedDate = new DateTime(2009, 11, 5, 16, 30, 2);
            schedule.SpecifiedDate = specifiedDate;
            DateTime? nextRun = schedule.ComputeNextRunTime(jobsSchedule, null);
            // A lifted comparison with a null nextRun is false, so this check also requires a
            // value.
            FrameworkUnitTestAssertion.Assert(nextRun > specifiedDate, "Fail : Expected Date is {0}", nextRun);
        }
    }
}
