/*
 * Exercises the scheduled job service against a live database. Each test builds a job schedule,
 * mostly through HelperTest.GetJobSchedule, saves it through ScheduledJobService using credentials
 * loaded in Setup, and records its ID in a shared list. The result is then checked either by
 * reading the schedule back or by counting rows with a DynamicORM select on the schedule table.
 * Teardown passes the list to HelperTest.DeleteMultiple, so only IDs added to it get cleaned up.
 * Count-based checks cover the whole table, not just rows made by the test. The file also defines
 * scheduled item stubs and a calendar that yields no run time.
 */
using System;
using System.Collections;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.ConfigurationStorage.UserAccess;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ScheduledJob;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor.ServiceLayer.Actions.Common;

namespace JaltaTec.UnitTests.Tests.Data.JobScheduleUtilities
{
    public class JobScheduleUtilityTest:IUnitTest
    {
        /// <summary>
        /// IDs of every schedule a test adds, handed to HelperTest.DeleteMultiple in Clean; each
        /// test appends right after AddJobSchedule so the row is removed even if the assertion
        /// fails.
        /// </summary>
        ArrayList list=new ArrayList();
        ScheduledJobService client = new ScheduledJobService();
        /// <summary>
        /// Filled by Setup from TestSettings and passed to the add, get, update and remove calls
        /// below.
        /// </summary>
        protected PasswordCredentialsUserContext userContext;
        [UnitTestSetupMethod]
        public void Setup()
        {
             userContext = new PasswordCredentialsUserContext()
            {
                UserID= TestSettings.GetSettings().UserID, Password= TestSettings.GetSettings().Password
            };
        }

        [UnitTestTeardownMethod]
        public void Clean()
        {
            HelperTest.DeleteMultiple(list);
        }

        public void AddJobScheduleTest()
        {
            JobSchedule jobSchedule=HelperTest.GetJobSchedule();
            client.AddJobSchedule(userContext, jobSchedule);
            // The ID is read from the object after AddJobSchedule, so it is the ID the service
            // leaves on it that gets cleaned up and looked up.
            list.Add(jobSchedule.JobScheduleID);
            JobSchedule dbSchedule=client.GetByID(userContext, jobSchedule.JobScheduleID);
            FrameworkUnitTestAssertion.Assert(
                HelperTest.CompareJobSchedule(jobSchedule,dbSchedule),
                "Fail : Expected job schedule Calendar is {0} and schedule item is {1} but received calendar is {2} and schedule item is {3} ",jobSchedule.Calendar,jobSchedule.ScheduledItem,dbSchedule.Calendar,dbSchedule.ScheduledItem);
           
        }
        /// <summary>
        /// Builds a daily schedule whose base date is yesterday and whose end boundary is now, and
        /// expects GetInitialRunTime to give no value for it.
        /// </summary>
        public void AddInvalidScheduleJobTest()
        {
            JobSchedule jobSchedule = HelperTest.GetJobSchedule();
            jobSchedule.Calendar = new DailySchedule();
            jobSchedule.ScheduleBaseDate = DateUtilities.Now().AddDays(-1);
            jobSchedule.UseEndBoundary = true;
            jobSchedule.EndBoundary = DateUtilities.Now();
            client.AddJobSchedule(userContext, jobSchedule);
            list.Add(jobSchedule.JobScheduleID);
            // Checked on the in-memory object, not on a copy read back from the database.
            var initialRunTime = jobSchedule.GetInitialRunTime(jobSchedule.RunWhen);
            FrameworkUnitTestAssertion.Assert(!initialRunTime.HasValue,"Fail : Expected is {0} but received {1} ",null,initialRunTime);
        }

        public void GetPendingJobs()
        {
            JobSchedule jobSchedule = HelperTest.GetJobSchedule();
            client.AddJobSchedule(userContext, jobSchedule);
            list.Add(jobSchedule.JobScheduleID);
            // The service result is expected to equal the number of rows that are both active = 1
            // and deleted = 0, counting every such row in the table.
            int length = client.GetPendingJobs().Length;
            DynamicORM dynamicORM = new DynamicORM();
            var simpleSelectStatement = new SimpleSelectStatement(ORMEntityAttribute.Of(typeof(JobSchedule)).GetTableName(typeof(JobSchedule)));
            simpleSelectStatement.WhereSets.Add(new AndWhereSet(
                new FieldWhereCondition("active", QueryMatchType.Equals, "1"),
                new FieldWhereCondition("deleted", QueryMatchType.Equals, "0")));
            long dbCount = dynamicORM.RunQueryForCount(simpleSelectStatement);
            // The long count is narrowed with an unchecked cast, so a count above int.MaxValue
            // would wrap instead of matching.
            int expected = (int)dbCount;
            FrameworkUnitTestAssertion.Assert(length==expected, "Fail : Expected Count is {0} but received {1} ", expected,length);
        }
        public void GetJobsTest()
        {
            JobSchedule jobScheduleOne = HelperTest.GetJobSchedule();
            client.AddJobSchedule(userContext, jobScheduleOne);
            list.Add(jobScheduleOne.JobScheduleID);
            JobSchedule jobScheduleTwo = HelperTest.GetJobSchedule();
            client.AddJobSchedule(userContext, jobScheduleTwo);
            list.Add(jobScheduleTwo.JobScheduleID);
            JobSchedule jobScheduleThree = HelperTest.GetJobSchedule();
            client.AddJobSchedule(userContext, jobScheduleThree);
            list.Add(jobScheduleThree.JobScheduleID);
            // With three schedules just added, the table holds at least three non-deleted rows,
            // and GetJobs must return exactly as many as the count below.
            int length = client.GetJobs().Length;
            DynamicORM dynamicORM = new DynamicORM();
            var simpleSelectStatement = new SimpleSelectStatement(ORMEntityAttribute.Of(typeof(JobSchedule)).GetTableName(typeof(JobSchedule)));
            simpleSelectStatement.WhereSets.Add(new AndWhereSet(
               new FieldWhereCondition("deleted", QueryMatchType.Equals, "0")));
            long dbCount = dynamicORM.RunQueryForCount(simpleSelectStatement);
            int expected = (int)dbCount;
            FrameworkUnitTestAssertion.Assert(expected == length, "Fail : Expected length is {0} but received {1} ", expected,length);

        }
        public void RemoveJobTest()
        {
            JobSchedule jobSchedule = HelperTest.GetJobSchedule();
            client.AddJobSchedule(userContext, jobSchedule);
            list.Add(jobSchedule.JobScheduleID);
            // The check below expects removal to keep the row and set deleted = 1. A count of 0
            // would mean the row was gone or still flagged 0.
            client.RemoveJob(userContext, jobSchedule);
            DynamicORM dynamicORM = new DynamicORM();
            var simpleSelectStatement = new SimpleSelectStatement(ORMEntityAttribute.Of(typeof(JobSchedule)).GetTableName(typeof(JobSchedule)));
            simpleSelectStatement.WhereSets.Add(new AndWhereSet(
                new FieldWhereCondition("job_schedule_id", QueryMatchType.Equals, jobSchedule.JobScheduleID),
                new FieldWhereCondition("deleted", QueryMatchType.Equals, "1")));
            long dbCount = dynamicORM.RunQueryForCount(simpleSelectStatement);
            int expected = (int)dbCount;
            // 1.Equals(expected) is true only when exactly one row matches both the ID and deleted
            // = 1.
            FrameworkUnitTestAssertion.Assert(1.Equals(expected), "Fail : Expected deleted value is 1 but received {0} ", expected);

        }
        public void UpdateJobTest()
        {
            JobSchedule jobSchedule = HelperTest.GetJobSchedule();
            client.AddJobSchedule(userContext, jobSchedule);
            list.Add(jobSchedule.JobScheduleID);
            // Swaps in a fresh DailySchedule before UpdateJob, so the read-back copy must carry
            // the new calendar.
            jobSchedule.Calendar = new DailySchedule();
            client.UpdateJob(userContext, jobSchedule);
            JobSchedule dbSchedule = client.GetByID(userContext, jobSchedule.JobScheduleID);
            FrameworkUnitTestAssertion.Assert(
                HelperTest.CompareJobSchedule(jobSchedule, dbSchedule),
                "Fail : Expected job schedule Calendar is {0} but received calendar is {1} ", 
                jobSchedule.Calendar, 
                dbSchedule.Calendar);

        }

        /// <summary>
        /// Builds a schedule by hand with a 12:00 daily calendar and predicts the first run date.
        /// Example: at Friday 14:00 the hour is at least 12, so the date moves to Saturday and then
        /// two more days to Monday. At Sunday 09:00 it stays Sunday, then moves one day to Monday.
        /// </summary>
        public void AddDefaultDailyScheduleTest()
        {
            JobSchedule jobSchedule = new JobSchedule();
            DailySchedule dailySchedule = new DailySchedule();
            // RunOnBusinessDays must default to true, which is why the expected date below skips
            // Saturday and Sunday.
            FrameworkUnitTestAssertion.Assert(dailySchedule.RunOnBusinessDays, "");
            dailySchedule.Hour = 12;
            dailySchedule.Minute = 0;
            jobSchedule.Calendar = dailySchedule;
            jobSchedule.EntityFolderID = "SCHEDULED JOBS";
            jobSchedule.ScheduledItem = new ScheduledItemTest();
            client.AddJobSchedule(userContext, jobSchedule);
            list.Add(jobSchedule.JobScheduleID);
            // Reads back with UserContextHolder.GetCurrent() rather than the test's own
            // userContext.
            var newJobSchedule = client.GetByID(UserContextHolder.GetCurrent(), jobSchedule.JobScheduleID);
            // When nothing is read back or RunWhen has no value, no assertion is made.
            if (newJobSchedule != null && newJobSchedule.RunWhen.HasValue)
            {
                var now = DateUtilities.Now();
                var expected = new System.DateTime(now.Year, now.Month, now.Day, 12, 0, 0);
                // The cutoff hour comes from System.DateTime.Now, while the base date above comes
                // from DateUtilities.Now().
                if (System.DateTime.Now.Hour >= 12)
                    expected = expected.AddDays(1);
                if (expected.DayOfWeek == System.DayOfWeek.Saturday)
                    expected = expected.AddDays(2);
                else if (expected.DayOfWeek == System.DayOfWeek.Sunday)
                    expected = expected.AddDays(1);
                // Only the date parts are compared, so the exact run time within the day does not
                // affect the result.
                FrameworkUnitTestAssertion.Assert(
                    newJobSchedule.RunWhen.Value.Date == expected.Date,
                    "Fail : Expected day is {0} but received {1}",expected.Date,newJobSchedule.RunWhen.Value.Date);
            }
        }
         
    }
    /// <summary>
    /// Stub item whose run does nothing; it reports itself visible and returns its class name as
    /// ShortTypeName.
    /// </summary>
    [WritableAttribute]
    internal class ScheduledJobItemTest : IScheduledItem 
    {
        public void RunScheduledItem()
        {
        }

        public bool IsHidden { get {return false;} }

        public string ShortTypeName
        {
            get { return "ScheduledJobItemTest"; }
        }
    }
    /// <summary>
    /// Stub item that always throws when run, for exercising a job whose execution fails.
    /// </summary>
    [WritableAttribute]
    internal class FauilreScheduledJob : IScheduledItem
    {
        public void RunScheduledItem()
        {
            throw new Exception("Error running job");
        }

        public bool IsHidden {get {return false;} }

        public string ShortTypeName
        {
            get { return "FauilreScheduledJob"; }
        }
    }
    /// <summary>
    /// Calendar that returns null for any schedule and last run date, so it never yields a next run
    /// time.
    /// </summary>
    internal class TestNullCalendar : JobScheduleCalendar
    {
        public override DateTime? ComputeNextRunTime(object schedule, DateTime? lastRunDate)
        {
            return null;
        }
    }
}
