/*
 * Helpers for job schedule tests: build a JobSchedule ready to store, compare one with a stored
 * copy, and delete stored schedules by key through the ORM.
 */
using System.Collections;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ScheduledJob;

namespace JaltaTec.UnitTests.Tests.Data.JobScheduleUtilities
{
    public class HelperTest : JobScheduleUtilityTest
    {
        /// <summary>
        /// Returns an active schedule on the first-of-month calendar with the ScheduledItemTest
        /// stub, placed in the folder ID shown.
        /// </summary>
        public static JobSchedule GetJobSchedule()
        {
            JobSchedule jobSchedule = new JobSchedule();
            jobSchedule.ActionOnInactive = NoAdditionalScheduleAction.DelayToNextEvent;
            jobSchedule.Active = true;
            jobSchedule.EntityFolderID = "SCHEDULED JOBS";
            jobSchedule.Calendar = new FirstDayOfMonthSchedule();
            jobSchedule.ScheduledItem = new ScheduledItemTest();
            return jobSchedule;
        }

        /// <summary>
        /// Calendar is compared by type, so a calendar loaded from storage matches the one that
        /// was saved.
        /// </summary>
        public static bool CompareJobSchedule(JobSchedule actualJobSchedule, JobSchedule expectedJobSchedule)
        {
            bool result = false;
            // Calendar on both schedules, and ScheduledItem on the actual one, must be non-null or
            // this throws NullReferenceException. With the stub item, Equals holds for any two
            // ScheduledItemTest instances.
            result = actualJobSchedule.Calendar.GetType() == expectedJobSchedule.Calendar.GetType() &&
                     actualJobSchedule.ScheduledItem.Equals(expectedJobSchedule.ScheduledItem);
            return result;
        }
        public static void DeleteMultiple(ArrayList list)
        {
            // An empty list skips creating the ORM.
            if (list.Count > 0)
            {
                ORM<JobSchedule> jobScheduleOrm = new ORM<JobSchedule>();
                // foreach casts each element to string, so a non-string element throws
                // InvalidCastException.
                foreach (string jobKey in list)
                {
                    // Keys that are not found are skipped instead of being passed to Delete.
                    if (jobScheduleOrm.Exists(jobKey, false, false))
                        jobScheduleOrm.Delete(jobKey, true);
                }
            }
        }
    }
}
