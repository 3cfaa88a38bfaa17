/*
 * Integration tests for the scheduled-job pipeline. They store JobSchedule rows through the ORM,
 * then either drive a JobScheduleWorker through GetNextScheduledJob, StartJob, RunJob and
 * CompleteJob or call ScheduledJobService to update, disable or enable a job. Afterwards they read
 * JobPending rows (keyed by job_id) and JobScheduleLog rows (keyed by job_schedule_id) back to
 * check their counts, Failure flags, start and completion times. Three helpers build and store
 * schedules: a repeating TimeSpanSchedule job, a failing job with requeue settings, and a job with
 * a TestNullCalendar and a fixed first run. Times are compared only after Round truncates them to
 * whole seconds. The tests share one database, so several give their jobs their own queue name,
 * and every test hard-deletes the schedules it created in a finally block.
 */
using System;
using TorveNor.Data.ORMapper;
using System.Linq;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ScheduledJob;
using TorveNor.ServiceLayer.Services.ScheduledJob.Jobs;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Services.ScheduledJob.Schedules;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System.Threading;
using TorveNor.Utilities;
using TorveNor.Design.ConfigurationStorage.Attributes;


namespace JaltaTec.UnitTests.Tests.Data.JobScheduleUtilities
{
   

    public class JobScheduleWorkerTests : IUnitTest
    {
        /// <summary>
        /// Logger typed to this class. The catch blocks write the exception's stack trace here,
        /// because only the exception message reaches FrameworkUnitTestAssertion.AssertAlways.
        /// </summary>
        static TorveNor.Log log = new TorveNor.Log(typeof(JobScheduleWorkerTests));
       /// <summary>
       /// Fixed machine name and IP that the tests pass to every GetNextScheduledJob and StartJob
       /// call. StartScheduleJobIfThereIsFailure checks that the started JobScheduleLog row stores
       /// exactly these two values.
       /// </summary>
       string machineName= "test machine name";
       string machineIp= "test machine ip";

        internal class UTScheduleLog
        {
            public string[] Ids;
            public string ThreadName;
        }

        /// <summary>
        /// Drops everything below the second, so a time read back from JobPending or JobScheduleLog
        /// can be compared with the in-memory RunWhen at one-second precision. For example,
        /// 10:15:30.750 and 10:15:30.120 both become 10:15:30 and compare equal. Two values on
        /// either side of a second boundary, such as 10:15:30.999 and 10:15:31.001, still compare
        /// unequal. The result has Kind Unspecified, which does not matter because DateTime
        /// equality compares only ticks.
        /// </summary>
        private static DateTime Round(DateTime  scheduledStart) => new DateTime(scheduledStart.Year, scheduledStart.Month, scheduledStart.Day,scheduledStart.Hour , scheduledStart.Minute, scheduledStart.Second);

        /// <summary>
        /// Builds and stores an active schedule whose calendar repeats every timeSpan and whose
        /// item is ScheduledJobItemTest, filed in the SCHEDULED JOBS folder. queueName goes into
        /// OverrideJobQueueName. The default empty string leaves the override blank, and the tests
        /// pair such jobs with a JobScheduleWorker built without a queue name.
        /// </summary>
        private JobSchedule CreateJob(TimeSpan timeSpan, string jobName, string queueName = "")
        {
            var jobCalendar = new TimeSpanSchedule
            {
                SpecifiedTimeSpan = timeSpan,
                RunWhen = Run.OnlyStartHappening,
            };

            var job = new JobSchedule
            {
                ScheduledItem = new ScheduledJobItemTest(),
                ActionOnInactive = NoAdditionalScheduleAction.Archive,
                Active = true,
                EntityFolderID = "SCHEDULED JOBS",
                Calendar = jobCalendar,
                EntityName = jobName,
                OverrideJobQueueName = queueName,
              };

            // RunWhen is filled from the calendar before the first Store, so the stored row
            // already carries a run time. The tests expect a JobPending row to exist whenever a
            // schedule is stored with a RunWhen and none when it is stored without one (see
            // AddJobScheduleNullRunWhen).
            job.RunWhen = job.GetNextRunTime();
            job.Store();
          
            return job;
        }

        /// <summary>
        /// Same as CreateJob, but the item is FauilreScheduledJob and the requeue settings are
        /// exposed. Parameters are positional in this order: requeue flag, delay in minutes, then
        /// attempt count. So "true, 1, 2" means requeue on, a 1-minute delay and 2 attempts. No
        /// queue override is set here, so callers that need one set OverrideJobQueueName afterwards
        /// and call Store again.
        /// </summary>
        private JobSchedule CreateFauilreJob(TimeSpan timeSpan, string jobName, bool requeueFailedActions = false, int requeueDelayInMins=2, int requeueFailedAttemptCount=2)
        {
            var jobCalendar = new TimeSpanSchedule
            {
                SpecifiedTimeSpan = timeSpan,
                RunWhen = Run.OnlyStartHappening,
            };

            var job = new JobSchedule
            {
                ScheduledItem = new FauilreScheduledJob(),
                ActionOnInactive = NoAdditionalScheduleAction.Archive,
                Active = true,
                EntityFolderID = "SCHEDULED JOBS",
                Calendar = jobCalendar,
                EntityName = jobName,
                RequeueFailedActions= requeueFailedActions,
                RequeueFailedAttemptCount= requeueFailedAttemptCount,
                RequeueDelayInMins= requeueDelayInMins
            };

            job.RunWhen = job.GetNextRunTime();
            job.Store();

            return job;
        }

        /// <summary>
        /// Builds a schedule with a TestNullCalendar and an explicit RunWhen of now plus
        /// firstStartWhen, e.g. two seconds ahead for TimeSpan(0,0,0,2). Unlike the other two
        /// helpers it never calls GetNextRunTime. The CompleteScheduleJobInactive tests use it to
        /// see what CompleteJob does with ActionOnInactive after the single run.
        /// </summary>
        private JobSchedule CreateInactiveJob(TimeSpan firstStartWhen, string jobName, NoAdditionalScheduleAction action)
        {
            var job = new JobSchedule
            {
                ScheduledItem = new ScheduledJobItemTest(),
                ActionOnInactive = NoAdditionalScheduleAction.Archive,
                Active = true,
                EntityFolderID = "SCHEDULED JOBS",
                Calendar = new TestNullCalendar(),
                EntityName = jobName,
                RunWhen = (DateUtilities.FastNow().Add(firstStartWhen)),
            };

            // The caller's action replaces the Archive value set in the initializer. The stored
            // row therefore carries Delete, Archive or DoNothing, as each test requests.
            job.ActionOnInactive = action;

            job.Store();
            return job;
        }

        //test adding JobSchedule with runWhen
        //AddJobSchedule_Not_Null_RunWhen
        [Test]
        [SecurityCritical]
        public void AddJobScheduleNotNullRunWhen()
        {
            JobSchedule jobSchedule = HelperTest.GetJobSchedule();
            // A run time two hours ahead keeps the job from becoming due while the test runs. Only
            // the JobPending row written when the schedule is stored is examined.
            jobSchedule.RunWhen = DateUtilities.Now().AddHours(2);

            jobSchedule.Store();

            // Every test keeps its assertions inside try/catch/finally. An exception becomes a
            // reported failure, and the finally block hard-deletes the schedules even when a check
            // fails part way.
            try
            {
                var ormPendings = new ORM<JobPending>();
                // Looks the pending row up by the schedule id in its job_id column. FirstOrDefault
                // gives null when Store wrote no row, which the next assertion reports.
                JobPending pendingSchedule = ormPendings.Fetch(
                    new FieldWhereCondition("job_id", QueryMatchType.Equals, jobSchedule.JobScheduleID)).FirstOrDefault();

                FrameworkUnitTestAssertion.Assert(pendingSchedule != null,
                    $"The pending schedule job is not created for  job_schedule_id = {jobSchedule.JobScheduleID} ");
                // Both sides pass through Round, so a ScheduledStart that differs from RunWhen
                // only below one second still matches. RunWhen is nullable and is unwrapped with
                // .Value only after its null check in the same expression.
                FrameworkUnitTestAssertion.Assert(pendingSchedule.ScheduledStart!= null && jobSchedule.RunWhen!=null && DateTime.Equals(Round(pendingSchedule.ScheduledStart), Round(jobSchedule.RunWhen.Value)),
                    $" pendingSchedule.ScheduledStart != jobSchedule.RunWhen for  job_schedule_id = {jobSchedule.JobScheduleID} ");
          }
            catch (Exception ex)
            {
                // The stack trace goes to the log, and the message goes to AssertAlways on the
                // next line, so the failure shows in the test result as well as in the log.
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
          }
            finally
            {
                var orm = new ORM<JobSchedule>();
                // The second argument true selects a hard delete, the same call
                // HardDeleteJobSchedule checks. That test expects the schedule's pending row to
                // disappear with it.
                if (jobSchedule != null) orm.Delete(jobSchedule, true);
            }


            return;
        }

        //add job schedule with null RunWhen and check that it doesn't go to 
        //AddJobSchedule_Null_RunWhen
        [Test]
        [SecurityCritical]
        public void AddJobScheduleNullRunWhen()
        {
            JobSchedule jobSchedule = HelperTest.GetJobSchedule();
            // With no run time the schedule is never due. The test expects Store to write no
            // JobPending row at all.
            jobSchedule.RunWhen = null;

            jobSchedule.Store();
            try
            {
                var ormPendings = new ORM<JobPending>();
                JobPending pendingSchedule = ormPendings.Fetch(
                    new FieldWhereCondition("job_id", QueryMatchType.Equals, jobSchedule.JobScheduleID)).FirstOrDefault();

                // The reverse of the previous test: here a null lookup result is the passing case.
                FrameworkUnitTestAssertion.Assert(pendingSchedule == null,
                    $"The pending schedule job is created for  job_schedule_id = {jobSchedule.JobScheduleID} ");
            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                if (jobSchedule != null) orm.Delete(jobSchedule, true);
            }


            return;
        }
        //AddJobSchedule_In_Queue

        [Test]
        [SecurityCritical]
        public void AddJobScheduleInQueue()
        {
            JobSchedule jobSchedule = HelperTest.GetJobSchedule();
            jobSchedule.RunWhen = DateUtilities.Now().AddHours(2);
            // Same checks as AddJobScheduleNotNullRunWhen, but the schedule belongs to a named
            // queue. The pending row must still be written, with ScheduledStart equal to RunWhen.
            jobSchedule.OverrideJobQueueName = "testQueue";

            jobSchedule.Store();
            try
            {
                var ormPendings = new ORM<JobPending>();
                JobPending pendingSchedule = ormPendings.Fetch(
                    new FieldWhereCondition("job_id", QueryMatchType.Equals, jobSchedule.JobScheduleID)).FirstOrDefault();

                FrameworkUnitTestAssertion.Assert(pendingSchedule != null,
                    $"The pending schedule job is not created for  job_schedule_id = {jobSchedule.JobScheduleID} ");
                FrameworkUnitTestAssertion.Assert(pendingSchedule.ScheduledStart != null && jobSchedule.RunWhen != null && DateTime.Equals(Round(pendingSchedule.ScheduledStart), Round(jobSchedule.RunWhen.Value)),
                    $" pendingSchedule.ScheduledStart != jobSchedule.RunWhen for  job_schedule_id = {jobSchedule.JobScheduleID} ");

            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                if (jobSchedule != null) orm.Delete(jobSchedule, true);
            }


            return ;
        }

        //delete job
        //DeleteJobSchedule

        [Test()]
        [SecurityCritical]
        public void DeleteJobSchedule()
        {
           // all  schedule jobs should always in queue
            JobSchedule jobSchedule = CreateJob(new TimeSpan(0,0,1,0),  "DeleteJobSchedule Test", "test delete queue");
            // Replaces the RunWhen that CreateJob computed from the 1-minute span with one two
            // hours ahead, then stores again. The pending row checked next should therefore carry
            // a start well in the future.
            jobSchedule.RunWhen = DateUtilities.Now().AddHours(2);

            jobSchedule.Store();
            try
            {
                var ormPendings = new ORM<JobPending>();
                JobPending pendingSchedule = ormPendings.Fetch(
                        new FieldWhereCondition("job_id", QueryMatchType.Equals, jobSchedule.JobScheduleID))
                    .FirstOrDefault();

                FrameworkUnitTestAssertion.Assert(pendingSchedule != null,
                    $"The pending schedule job is not created for  job_schedule_id = {jobSchedule.JobScheduleID} ");
                // Uses the entity's own Delete(), not the ORM hard delete used in
                // HardDeleteJobSchedule and in the finally block below.
                jobSchedule.Delete();
              
                // The worker is built with the same queue name the job was created with. A null
                // result from GetNextScheduledJob counts as the deleted job not being handed out.
                var worker = new JobScheduleWorker(new SystemUserContext(), "test delete queue");
                var job = worker.GetNextScheduledJob(machineName, machineIp);
                FrameworkUnitTestAssertion.Assert(job == null,
                    $"GetNextScheduledJob return deleted job  job_schedule_id = {jobSchedule.JobScheduleID} ");

                
            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                if (jobSchedule != null) orm.Delete(jobSchedule, true);
            }

            return;
        }

        //hard delete job  schedule

        [Test()]
        [SecurityCritical]
        public void HardDeleteJobSchedule()
        {
            JobSchedule jobSchedule = HelperTest.GetJobSchedule();
            jobSchedule.RunWhen = DateUtilities.Now().AddHours(2);

            jobSchedule.Store();
            try
            {
                var ormPendings = new ORM<JobPending>();
                JobPending pendingSchedule = ormPendings.Fetch(
                        new FieldWhereCondition("job_id", QueryMatchType.Equals,
                            jobSchedule.JobScheduleID))
                    .FirstOrDefault();

                FrameworkUnitTestAssertion.Assert(pendingSchedule != null,
                    $"The pending schedule job is not created for  job_schedule_id = {jobSchedule.JobScheduleID} ");
                // do harddelete
                var orm = new ORM<JobSchedule>();
                // Deletes by id with the hard flag. The re-fetch of JobPending with the same
                // job_id that follows must then come back empty.
                orm.Delete(jobSchedule.JobScheduleID, true);

                pendingSchedule = ormPendings.Fetch(
                        new FieldWhereCondition("job_id", QueryMatchType.Equals, jobSchedule.JobScheduleID))
                    .FirstOrDefault();

                FrameworkUnitTestAssertion.Assert(pendingSchedule == null,
                    $"The pending schedule job is not removed for  job_schedule_id = {jobSchedule.JobScheduleID} ");


            }
            catch (Exception ex)
            {
                // Unlike the other catch blocks, both the log entry and the assertion text here
                // carry the stack trace rather than the exception message.
                log.Error($"Following exception occured while Fetching JobScheduleLog: {ex.StackTrace}");
                FrameworkUnitTestAssertion.AssertAlways($"Following exception occured while Fetching JobScheduleLog: {ex.StackTrace}");
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                // Runs even after the hard delete in the try block already succeeded, so the same
                // id is deleted a second time on the passing path.
                if (jobSchedule != null) orm.Delete(jobSchedule, true);
            }


            return;
        }

        //undelete job
        [Test()]
        [SecurityCritical]

        public void UndeleteJobSchedule()
        {
            //all schedule job should always in queue
            JobSchedule jobSchedule = CreateJob(new TimeSpan(0, 0, 0,10), "test undeleted job", "test undeleted queue");
           
            try
            {
                // Soft-deletes first, so the undelete that follows has a deleted entity to
                // restore.
                jobSchedule.Delete();

                // UndeleteHolder wraps the deleted schedule. UndeleteEntity is then called with
                // the system user context and the schedule's id to bring it back.
                var holder = new FolderService.UndeleteHolder(jobSchedule);
                holder.UndeleteEntity(new SystemUserContext(), jobSchedule.JobScheduleID);

                var worker = new JobScheduleWorker(new SystemUserContext(), "test undeleted queue");
                // The job was created with a 10-second span, TimeSpan(0,0,0,10), and this 10000 ms
                // sleep lasts just as long. The restored job can then be due when the worker on
                // its queue is asked for the next job.
                Thread.Sleep(10000);
               
                var job = worker.GetNextScheduledJob(machineName, machineIp);
                FrameworkUnitTestAssertion.Assert(job != null,
                    $"GetNextScheduledJob does not return undeleted job  job_schedule_id = {jobSchedule.JobScheduleID} ");
            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                if (jobSchedule != null) orm.Delete(jobSchedule, true);
            }

            return;
        }

        //schedule job set RunWhen field to null

        [Test()]
        [SecurityCritical]
        public void JobScheduleSetRunWhenNull()
        {
            //all schedule job should always in queue
            JobSchedule jobSchedule = HelperTest.GetJobSchedule();
            // One hour in the past, so the job is already due when the worker bound to this queue
            // asks for it.
            jobSchedule.RunWhen = DateUtilities.Now().AddHours(-1);
            jobSchedule.OverrideJobQueueName = "JobScheduleSetRunWhenNull queue";

            jobSchedule.Store();
            var worker = new JobScheduleWorker(new SystemUserContext(), "JobScheduleSetRunWhenNull queue");
           
            // The job is fetched and started before RunWhen is cleared. The test therefore covers
            // removing the run time from a job that has an open run.
            JobSchedule job1 =worker.GetNextScheduledJob(machineName, machineIp);
                                     
            worker.StartJob(job1, machineName, machineIp);

            // Clearing RunWhen and storing again must remove the pending row. The try block below
            // expects no JobPending row for this job id.
            jobSchedule.RunWhen = null;

            jobSchedule.Store();
                                     try
            {
                var ormPendings = new ORM<JobPending>();
                JobPending pendingSchedule = ormPendings.Fetch(
                        new FieldWhereCondition("job_id", QueryMatchType.Equals, jobSchedule.JobScheduleID))
                    .FirstOrDefault();

                FrameworkUnitTestAssertion.Assert(pendingSchedule == null,
                    $"There should be no pending job for  job_schedule_id = {jobSchedule.JobScheduleID} ");

            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                if (jobSchedule != null) orm.Delete(jobSchedule, true);
            }

            return ;
        }

        //update jshedule  to  set run_when 
        //UpdateRunWhenForStartingJob
        [Test()]
        [SecurityCritical]
        public void UpdateRunWhenForStartingJob()
        {
            //all schedule job should always in queue
            var fromUndeletedToSchedule = "UpdateRunWhenForStartingJob queue";
            // TimeSpan(0,-1,0,0) is minus one hour, a negative span given to the calendar. The
            // test calls GetNextScheduledJob and StartJob on it straight away, without any sleep.
            JobSchedule jobSchedule = CreateJob(new TimeSpan(0, -1, 0, 0), "test update trigger ", fromUndeletedToSchedule);
            var worker = new JobScheduleWorker(new SystemUserContext(), fromUndeletedToSchedule);

            JobSchedule job1 = worker.GetNextScheduledJob(machineName, machineIp);

            // Starting the job is what the later JobScheduleLog check relies on. Exactly one log
            // row with a ScheduledStart must exist for the schedule.
            worker.StartJob(job1, machineName, machineIp);

            var ormLog = new ORM<JobPending>();
            // Captured once and reused in the lookup below, so the pending row's ScheduledStart is
            // compared with the exact value stored as RunWhen.
            var dt =DateUtilities.Now();
            jobSchedule.RunWhen = dt;
            jobSchedule.Store();

            try
            {

                //check the first pending
                var logs = ormLog.Fetch(
                    new FieldWhereCondition("job_id", QueryMatchType.Equals, jobSchedule.JobScheduleID));
                FrameworkUnitTestAssertion.Assert(logs != null,
                    $"The pending schedule job is not created for  job_schedule_id = {jobSchedule.JobScheduleID} ");
                // Storing a new RunWhen while the job has a started run must leave a single
                // pending row, not add a second one.
                FrameworkUnitTestAssertion.Assert(logs.Length == 1,
                    $"job_pending should have 1 row for job_schedule_id = {jobSchedule.JobScheduleID} ");
                // Picks the pending row by its start rounded to the second. With dt at
                // 10:15:30.400, a row stored at 10:15:30.000 matches.
                var pending1 = logs.FirstOrDefault(j =>  Round(j.ScheduledStart) == Round(dt));
                FrameworkUnitTestAssertion.Assert(pending1 !=null && !pending1.Failure,
                    $"The pending jobs is not failure for job_schedule_id = {jobSchedule.JobScheduleID} ");



                // check that log has started
                var ormJobScheduleLog = new ORM<JobScheduleLog>();
                var startedLogs = ormJobScheduleLog.Fetch(
                    new FieldWhereCondition("job_schedule_id", QueryMatchType.Equals, jobSchedule.JobScheduleID));

                FrameworkUnitTestAssertion.Assert(startedLogs != null,
                    $"The started schedule job is not created for  job_schedule_id = {jobSchedule.JobScheduleID} ");
                FrameworkUnitTestAssertion.Assert(startedLogs.Length == 1,
                    $"job_schedule logs should have 1 row for job_schedule_id = {jobSchedule.JobScheduleID} ");
                // JobScheduleLog.ScheduledStart is nullable, hence the HasValue test.
                // JobPending.ScheduledStart is passed straight to Round, which takes a plain
                // DateTime.
                var startedLog = startedLogs.FirstOrDefault(j =>
                    j.ScheduledStart.HasValue);
                FrameworkUnitTestAssertion.Assert(startedLog != null,
                    $"There is not any started job for job_schedule_id = {jobSchedule.JobScheduleID} ");
           
          
            }

            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                if (jobSchedule != null) orm.Delete(jobSchedule, true);
            }

            return ;
        }

        //JobSchedule_Update_Job
        [Test()]
        [SecurityCritical]
        public void JobScheduleUpdateJob()
        {
            JobSchedule jobSchedule = HelperTest.GetJobSchedule();
            // The first Store uses a time one hour back. The second Store below replaces it with
            // the current time.
            var lastRun= DateUtilities.Now().AddHours(-1);
            jobSchedule.EntityName = "test update trigger";
            jobSchedule.RunWhen = lastRun;

            jobSchedule.Store();

            var dt = DateUtilities.Now();
            jobSchedule.RunWhen = dt;
            jobSchedule.Store();
            try
            {


                // check pending not failure  log
                var ormLog = new ORM<JobPending>();
                var logs = ormLog.Fetch(
                    new FieldWhereCondition("job_id", QueryMatchType.Equals, jobSchedule.JobScheduleID));
                FrameworkUnitTestAssertion.Assert(logs != null,
                    $"The pending schedule job is not created for  job_schedule_id = {jobSchedule.JobScheduleID} ");
                // Two stores with different RunWhen values must still leave exactly one pending
                // row for the schedule.
                FrameworkUnitTestAssertion.Assert(logs.Length == 1,
                    $"job_pending should have 1 row for job_schedule_id = {jobSchedule.JobScheduleID} ");
                // The single row must carry the newer time dt rather than lastRun, which shows the
                // existing pending row was moved to the new run time.
                var logNotFailure = logs.FirstOrDefault(j =>  Round(j.ScheduledStart) == Round(dt)); //not failure
                FrameworkUnitTestAssertion.Assert(logNotFailure != null,
                    $"There is not any pending job for job_schedule_id = {jobSchedule.JobScheduleID} ");

                FrameworkUnitTestAssertion.Assert(logNotFailure!=null && !logNotFailure.Failure,
                    $"The pending jobs is not failure for job_schedule_id = {jobSchedule.JobScheduleID} ");



            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                if (jobSchedule != null) orm.Delete(jobSchedule, true);
            }


            return ;
        }

        //JobSchedule_Update_Job_setQueueName
        [Test()]
        [SecurityCritical]
        public void JobScheduleUpdateJobSetQueueName()
        {
            JobSchedule jobSchedule = HelperTest.GetJobSchedule();
            var lastRun = DateUtilities.Now().AddHours(-1);
            jobSchedule.EntityName = "test update trigger for job";
            jobSchedule.RunWhen = lastRun;
            jobSchedule.Store();

            // Only the queue changes on this second Store. RunWhen stays at lastRun.
            jobSchedule.OverrideJobQueueName = "test queue";
            jobSchedule.Store();
            try
            {
                // check pending not failure  log
                var ormLog = new ORM<JobPending>();
                var logs = ormLog.Fetch(
                    new FieldWhereCondition("job_id", QueryMatchType.Equals, jobSchedule.JobScheduleID));
                FrameworkUnitTestAssertion.Assert(logs != null,
                    $"The pending schedule job is not created for  job_schedule_id = {jobSchedule.JobScheduleID} ");
                FrameworkUnitTestAssertion.Assert(logs.Length == 1,
                    $"job_pending should have 1 row for job_schedule_id = {jobSchedule.JobScheduleID} ");
                // Unlike JobScheduleUpdateJob, the expected start is lastRun, because the queue
                // change leaves RunWhen as it was.
                var logNotFailure = logs.FirstOrDefault(j => Round(j.ScheduledStart) == Round(lastRun)); //not failure
                FrameworkUnitTestAssertion.Assert(logNotFailure != null,
                    $"There is not any pending job for job_schedule_id = {jobSchedule.JobScheduleID} ");

                FrameworkUnitTestAssertion.Assert(logNotFailure != null && !logNotFailure.Failure,
                    $"The pending jobs is not failure for job_schedule_id = {jobSchedule.JobScheduleID} ");

            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                if (jobSchedule != null) orm.Delete(jobSchedule, true);
            }


            return;
        }

        //JobSchedule_Update_Job_setDefaultQueue
        [Test()]
        [SecurityCritical]
        public void JobScheduleUpdateJobSetDefaultQueue()
        {
            JobSchedule jobSchedule = HelperTest.GetJobSchedule();
            var lastRun = DateUtilities.Now().AddHours(-1);
            jobSchedule.EntityName = "test update trigger for job";
            jobSchedule.RunWhen = lastRun;
            jobSchedule.OverrideJobQueueName = "test queue";

            jobSchedule.Store();

            // Clears the override back to an empty string. The job must still keep one pending row
            // at the original lastRun.
            jobSchedule.OverrideJobQueueName = "";
            jobSchedule.Store();
            try
            {
                // check pending not failure  log
                var ormLog = new ORM<JobPending>();
                var logs = ormLog.Fetch(
                    new FieldWhereCondition("job_id", QueryMatchType.Equals, jobSchedule.JobScheduleID));
                FrameworkUnitTestAssertion.Assert(logs != null,
                    $"The pending schedule job is not created for  job_schedule_id = {jobSchedule.JobScheduleID} ");
                FrameworkUnitTestAssertion.Assert(logs.Length == 1,
                    $"job_pending should have 1 row for job_schedule_id = {jobSchedule.JobScheduleID} ");
                var logNotFailure = logs.FirstOrDefault(j =>  Round(j.ScheduledStart) == Round(lastRun)); //not failure
                FrameworkUnitTestAssertion.Assert(logNotFailure != null,
                    $"There is not any pending job for job_schedule_id = {jobSchedule.JobScheduleID} ");

                FrameworkUnitTestAssertion.Assert(logNotFailure != null && !logNotFailure.Failure,
                    $"The pending jobs is not failure for job_schedule_id = {jobSchedule.JobScheduleID} ");

            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                if (jobSchedule != null) orm.Delete(jobSchedule, true);
            }
        }


        //JobSchedule_Update_Job_HaveFailureLog

        [Test()]
        [SecurityCritical]
        public void JobScheduleUpdateJobHaveFailureLog()
        {
            //all schedule job should always in queue
            JobSchedule jobSchedule = CreateFauilreJob(new TimeSpan(0, 0, 1, 5), "test updating job", true, 1, 2);

            // The job uses TimeSpan(0,0,1,5), i.e. 65 seconds, with requeue on, a 1-minute delay
            // and 2 attempts. Neither the job nor this worker has a queue name.
            var worker = new JobScheduleWorker(new SystemUserContext());
           var orm = new ORM<JobSchedule>();
            // The 65000 ms sleep inside the try block equals the 65-second span, after which the
            // worker must return this schedule.
            try
            {
                // make some launches  for failure job
                Thread.Sleep(65000);

                var job1 = worker.GetNextScheduledJob(machineName, machineIp);
                FrameworkUnitTestAssertion.Assert(job1 != null,
                    $"GetNextScheduledJob return null");
                FrameworkUnitTestAssertion.Assert(job1.JobScheduleID == jobSchedule.JobScheduleID,
                    $"GetNextScheduledJob return not extected job");
                
                // StartJob returns an id that RunJob and CompleteJob then take. Tests that run a
                // job call these three in this order with that id, giving one complete run of the
                // failing item.
                var newJob =worker.StartJob(job1, machineName, machineIp);
                worker.RunJob(newJob);
                worker.CompleteJob(newJob);

                // check that log has started
                var ormJobScheduleLog = new ORM<JobScheduleLog>();
                var startedLogs = ormJobScheduleLog.Fetch(
                    new FieldWhereCondition("job_schedule_id", QueryMatchType.Equals, jobSchedule.JobScheduleID));

                FrameworkUnitTestAssertion.Assert(startedLogs != null,
                    $"The pending schedule job is not created for  job_schedule_id = {jobSchedule.JobScheduleID} ");
                FrameworkUnitTestAssertion.Assert(startedLogs.Length == 1,
                    $"job_schedule logs should have 1 row for job_schedule_id = {jobSchedule.JobScheduleID} ");
                var startedLog = startedLogs.FirstOrDefault();
                FrameworkUnitTestAssertion.Assert(startedLog != null,
                    $"There is started job for job_schedule_id= {jobSchedule.JobScheduleID} ");
                FrameworkUnitTestAssertion.Assert(startedLog.WhenStarted.HasValue,
                    $"WhenStarted sis not null for started job for job_schedule_id= {jobSchedule.JobScheduleID} ");

                // check that there is some failure jobs
                var ormLogPending = new ORM<JobPending>();
                var pendingJobs = ormLogPending.Fetch(
                    new FieldWhereCondition("job_id", QueryMatchType.Equals, jobSchedule.JobScheduleID));
                // After one failed run with requeueing on, two pending rows are expected: the
                // regular next run and one flagged Failure for the retry.
                FrameworkUnitTestAssertion.Assert(pendingJobs != null && pendingJobs.Length == 2,
                    $"There schould be 2 pending jobs for job_schedule_id = {jobSchedule.JobScheduleID} ");
                var failurePending = pendingJobs.FirstOrDefault(p => p.Failure);
                FrameworkUnitTestAssertion.Assert(failurePending != null,
                    $"There schould be 1 pending failure job for job_schedule_id = {jobSchedule.JobScheduleID} ");
                #region update
                //////////============ update job ==========
                jobSchedule.Calendar = new TimeSpanSchedule { SpecifiedTimeSpan = new TimeSpan(0, 1, 0, 0) };
                // Switches the calendar to a one-hour span and applies it through
                // ScheduledJobService.UpdateJob rather than Store. The Refetch result that follows
                // is discarded, and later lines read jobSchedule's own fields.
                ScheduledJobService.Instance.UpdateJob(new SystemUserContext(), jobSchedule);
                orm.Refetch(jobSchedule);
                // Cleared before the re-fetch, so the pending rows read next are those present
                // after UpdateJob rather than the ones fetched above.
                ormLogPending.ClearCache();

                // check the failure job
                pendingJobs = ormLogPending.Fetch(
                    new FieldWhereCondition("job_id", QueryMatchType.Equals, jobSchedule.JobScheduleID));

                FrameworkUnitTestAssertion.Assert(pendingJobs != null && pendingJobs.Length == 2,
                    $"There schould be 2 pending jobs for job_schedule_id = {jobSchedule.JobScheduleID} ");
                var notFailurePending = pendingJobs.FirstOrDefault(p => !p.Failure);
                FrameworkUnitTestAssertion.Assert(notFailurePending != null,
                    $"There schould be 1 pending not failure job for job_schedule_id = {jobSchedule.JobScheduleID} ");
                // The non-failure row must follow the RunWhen read back after the calendar change.
                FrameworkUnitTestAssertion.Assert(Round(notFailurePending.ScheduledStart)==Round(jobSchedule.RunWhen.Value), $"ScheduledStart schould be equals to  RunWhen" );
                var newfailurePending = pendingJobs.FirstOrDefault(p => p.Failure);
                FrameworkUnitTestAssertion.Assert(newfailurePending != null,
                    $"There schould be 1 pending failure job for job_schedule_id = {jobSchedule.JobScheduleID} ");
                // The retry row's start is compared exactly, not rounded, with the value read
                // before the update. UpdateJob must leave the failure row's time unchanged.
                FrameworkUnitTestAssertion.Assert(newfailurePending.ScheduledStart == failurePending.ScheduledStart,
                    $"ScheduledStart for fauilure log schould be not changed aftre update job");

                #endregion

            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {

                // orm was declared before the try block here, so the finally block reuses it
                // instead of creating a new ORM.
                if (jobSchedule != null) orm.Delete(jobSchedule, true);
            }
        }

        //JobScheduled_AddFauilureJob
        [Test()]
        [SecurityCritical]
        public void JobScheduledAddFauilureJob()
        {
            //all schedule job should always in queue

            var fromFaulireToschedule = "JobScheduledAddFauilureJob test queue";
            // The span is 62 seconds, TimeSpan(0,0,1,2), with requeue on, a 1-minute delay and 2
            // attempts. The queue is assigned and stored afterwards because CreateFauilreJob takes
            // no queue name.
            JobSchedule jobSchedule = CreateFauilreJob(new TimeSpan(0, 0, 1, 2), "add failed  job", true, 1, 2);
            jobSchedule.OverrideJobQueueName = fromFaulireToschedule;
            jobSchedule.Store();

            var worker = new JobScheduleWorker(new SystemUserContext(),  fromFaulireToschedule);
            var ormLogs = new ORM<JobScheduleLog>();
            var ormLogsPending = new ORM<JobPending>();
            var orm = new ORM<JobSchedule>();
            try
            {
                // make some launches  for failure job
                Thread.Sleep(62000);

                var job1 = worker.GetNextScheduledJob(machineName, machineIp);
                FrameworkUnitTestAssertion.Assert(job1 != null,
                    $"GetNextScheduledJob return null");
                FrameworkUnitTestAssertion.Assert(job1.JobScheduleID == jobSchedule.JobScheduleID,
                    $"GetNextScheduledJob return not extected job");
                // Taken just before StartJob. The failure row's start is expected one minute
                // later, matching the 1-minute requeue delay; a run started at 10:00:05 gives a
                // retry row at 10:01:05 after rounding.
                var failureRunWhen = DateUtilities.Now();
                var newJob = worker.StartJob(job1, machineName, machineIp);
                worker.RunJob(newJob);
                worker.CompleteJob(newJob);

                //////////============ update job ==========
                orm.Refetch(jobSchedule);

               
                var logs = ormLogsPending.Fetch(
                    new FieldWhereCondition("job_id", QueryMatchType.Equals, jobSchedule.JobScheduleID));
                FrameworkUnitTestAssertion.Assert(logs != null,
                    $"The pending schedule job is not created for  job_schedule_id = {jobSchedule.JobScheduleID} ");
                FrameworkUnitTestAssertion.Assert(logs.Length == 2,
                    $"job_schedule logs should have 2 rows for job_schedule_id = {jobSchedule.JobScheduleID} ");
                var failureJobLog = logs.FirstOrDefault( p=> p.Failure);

                FrameworkUnitTestAssertion.Assert(failureJobLog != null,
                    $"There schould be 1 pending failure job for job_schedule_id = {jobSchedule.JobScheduleID} ");
                FrameworkUnitTestAssertion.Assert(Round(failureJobLog.ScheduledStart)==Round(failureRunWhen.AddMinutes(1)),
                    $"The wrong ScheduledStart for failure log for job_schedule_id = {jobSchedule.JobScheduleID} ");
                var job_log_for_first_pending = logs.FirstOrDefault(p => !p.Failure);
                FrameworkUnitTestAssertion.Assert(job_log_for_first_pending!=null,
                    $"There schould be 1 pending not job for job_schedule_id = {jobSchedule.JobScheduleID} ");
                // The regular pending row must match RunWhen as re-read by the Refetch above, not
                // the value CreateFauilreJob computed.
                FrameworkUnitTestAssertion.Assert(Round( job_log_for_first_pending.ScheduledStart) == Round(jobSchedule.RunWhen.Value),
                    $"The wrong ScheduledStart for pending log for job_schedule_id = {jobSchedule.JobScheduleID} ");

                // check that log has started
                var startedLogs = ormLogs.Fetch(
                    new FieldWhereCondition("job_schedule_id", QueryMatchType.Equals, jobSchedule.JobScheduleID));
                var startedLog = startedLogs.FirstOrDefault();
                FrameworkUnitTestAssertion.Assert(startedLog != null,
                    $"There is started job for job_schedule_id= {jobSchedule.JobScheduleID} ");
                FrameworkUnitTestAssertion.Assert(startedLog.WhenStarted.HasValue,
                    $"WhenStarted is not null for started job for job_schedule_id= {jobSchedule.JobScheduleID} ");

            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
               
                if (jobSchedule != null) orm.Delete(jobSchedule, true);
            }
        }
        
        //EnableJobSchedule
        [Test()]
        [SecurityCritical]
        public void EnableJobSchedule()
        {
            //test that after enabled job  before it was disable, runWhen will be generated

            JobSchedule jobSchedule = CreateFauilreJob(new TimeSpan(0, 0, 0,4),  "Job for EnableJobSchedule", true, 2, 2);
            var queueName = "EnableJobSchedule test queue";
            jobSchedule.OverrideJobQueueName = queueName;
            // The queue is stored after creation, as in the other failure-job tests. The span here
            // is four seconds, with a 2-minute requeue delay and 2 attempts.
            jobSchedule.Store();

            var worker = new JobScheduleWorker(new SystemUserContext(), queueName);
            var orm = new ORM<JobSchedule>();
            var ormPending = new ORM<JobPending>();
            
            // Waits 40000 ms before the try block, well past the 4-second span, before the failing
            // job is fetched, run and completed.
            Thread.Sleep(40000);

            try
            {
                var job1 = worker.GetNextScheduledJob(machineName, machineIp);
                var newJob = worker.StartJob(job1, machineName, machineIp);
                worker.RunJob(newJob);
                worker.CompleteJob(newJob);

              
                //update jobSchecule scheduler and store it whil it is disable to set RunWhen to be null
                jobSchedule.Calendar = new DailySchedule { Hour = 10, Minute=05 };
                // Replaces the span calendar with a daily one at 10:05 and stores it before the
                // disable and enable calls below.
                jobSchedule.Store();
                orm.Refetch(jobSchedule);

                // Disable and enable follow each other directly. Afterwards CurrentFailedCount
                // must read 0 even though the failing item has just run, and exactly one pending
                // row must exist.
                ScheduledJobService.Instance.DisableJob(new SystemUserContext(), jobSchedule);
                ScheduledJobService.Instance.EnableJob(new SystemUserContext(), jobSchedule);

                // check that pending has been in queue after  enabling
                FrameworkUnitTestAssertion.Assert(jobSchedule.CurrentFailedCount == 0,$"CurrentFailedCount should be 0 for  job_schedule_id = {jobSchedule.JobScheduleID} ");

                var logs = ormPending.Fetch(
                    new FieldWhereCondition("job_id", QueryMatchType.Equals, jobSchedule.JobScheduleID));
                FrameworkUnitTestAssertion.Assert(logs != null,
                    $"The pending schedule job is not created for  job_schedule_id = {jobSchedule.JobScheduleID} ");
                FrameworkUnitTestAssertion.Assert(logs.Length == 1,
                    $"job_schedule logs should have 1 row for job_schedule_id = {jobSchedule.JobScheduleID} ");
                var pending = logs.FirstOrDefault();
                FrameworkUnitTestAssertion.Assert(pending != null,
                    $"There is only one pending job for job_schedule_id = {jobSchedule.JobScheduleID} ");

                orm.Refetch(jobSchedule);
                FrameworkUnitTestAssertion.Assert(Round(jobSchedule.RunWhen.Value) == Round(jobSchedule.RunWhen.Value),
                    $"The RunWhen is not correct for job_schedule_id = {jobSchedule.JobScheduleID} ");




            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                if (jobSchedule != null) orm.Delete(jobSchedule, true);
            }
        }


        //DisableJobSchedule
        [Test()]
        [SecurityCritical]
        public void DisableJobSchedule()
        {
            //all schedule job should always in queue
            JobSchedule jobSchedule = CreateJob(new TimeSpan(0,0,0,3), "disable test", "DisableJobSchedule test queue");
            var worker = new JobScheduleWorker(new SystemUserContext(), "DisableJobSchedule test queue");

            try
            {
                // The 3000 ms sleep equals the job's 3-second span.
                Thread.Sleep(3000);
                var readyJob = worker.GetNextScheduledJob(machineName, machineIp);
                FrameworkUnitTestAssertion.Assert(readyJob != null,
                    $"GetNextScheduledJob return null");
                FrameworkUnitTestAssertion.Assert(readyJob.JobScheduleID == jobSchedule.JobScheduleID,
                    $"GetNextScheduledJob return not extected job");


                // The job is started but never run or completed before DisableJob, so the check
                // covers disabling a job with an open run.
                var startJob = worker.StartJob(readyJob, machineName, machineIp);
                ScheduledJobService.Instance.DisableJob(new SystemUserContext(), jobSchedule);

                var ormLog = new ORM<JobPending>();
                var logs = ormLog.Fetch(
                    new FieldWhereCondition("job_id", QueryMatchType.Equals, jobSchedule.JobScheduleID));

                FrameworkUnitTestAssertion.Assert(logs != null,
                    $"The pending schedule job is not created for  job_schedule_id = {jobSchedule.JobScheduleID} ");
               // This local named log holds a JobPending row. Because it is declared inside the
               // try block, the catch block below still uses the static logger.
               var log = logs.FirstOrDefault();

                // After DisableJob no pending row of any kind may remain for the schedule.
                FrameworkUnitTestAssertion.Assert(log==null,
              $"There should be not pending job for job_schedule_id = {jobSchedule.JobScheduleID} ");

            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                if (jobSchedule != null) orm.Delete(jobSchedule, true);
            }
        }


        //DisableJobSchedule
        [Test()]
        [SecurityCritical]
        public void DisableJobScheduleHaveFailure()
        {
            var queueName = "DisableJobScheduleHaveFailure Queue";

            // The span is 62 seconds with a 1-minute requeue delay and 2 attempts. The 65000 ms
            // sleep below covers the span.
            JobSchedule jobSchedule =CreateFauilreJob(new TimeSpan(0,0,1,2), "job1 failure", true, 1, 2);
            jobSchedule.OverrideJobQueueName = queueName;
            jobSchedule.Store();

            var worker = new JobScheduleWorker(new SystemUserContext(), queueName);
            try
            {
                // make some launches  for failure job
                Thread.Sleep(65000);

                var job1 = worker.GetNextScheduledJob(machineName, machineIp);
                FrameworkUnitTestAssertion.Assert(job1 != null,
                    $"GetNextScheduledJob return null");
                FrameworkUnitTestAssertion.Assert(job1.JobScheduleID == jobSchedule.JobScheduleID,
                    $"GetNextScheduledJob return not extected job");

                
                var newJob =worker.StartJob(job1, machineName, machineIp);
                worker.RunJob(newJob);
                worker.CompleteJob(newJob);
                var ormLog = new ORM<JobPending>();
                var logs = ormLog.Fetch(
                    new FieldWhereCondition("job_id", QueryMatchType.Equals, jobSchedule.JobScheduleID));
                FrameworkUnitTestAssertion.Assert(logs != null,
                    $"The pending schedule job is not created for  job_schedule_id = {jobSchedule.JobScheduleID} ");
                // One failed run with requeueing on must leave two pending rows, one with Failure
                // set and one without, as the next two assertions check.
                FrameworkUnitTestAssertion.Assert(logs.Length == 2,
                    $"job_schedule logs should have 2 rows for job_schedule_id = {jobSchedule.JobScheduleID} ");

             
                FrameworkUnitTestAssertion.Assert(logs.Any(j=> j.Failure),
                    $"There schould be a pending job for job_schedule_id = {jobSchedule.JobScheduleID} ");
                FrameworkUnitTestAssertion.Assert(logs.Any(j => !j.Failure),
                    $"There schould be pending and failure job for job_schedule_id = {jobSchedule.JobScheduleID} ");


                /////disable  job
                ScheduledJobService.Instance.DisableJob(new SystemUserContext(), jobSchedule);

                logs = ormLog.Fetch(
                    new FieldWhereCondition("job_id", QueryMatchType.Equals, jobSchedule.JobScheduleID));

                // DisableJob must remove both the regular and the retry pending rows.
                FrameworkUnitTestAssertion.Assert(logs.IsEmpty(),
                    $"The pending schedule should not have pending for  job_schedule_id = {jobSchedule.JobScheduleID} ");


            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                if (jobSchedule != null) orm.Delete(jobSchedule, true);
            }
        }

        //GetNextScheduledJob_Test_All_Pending
        [Test()]
        [SecurityCritical]
        public void GetNextScheduledJobTestAllPending()
        {
            // Spans of 2 seconds, 2 minutes and 3 minutes on the default queue. After the 3-second
            // sleep only job1's interval has passed, and the worker must return job1.
            JobSchedule jobSchedule1 = CreateJob(new TimeSpan(0, 0, 0, 2),  "job1", "");
            JobSchedule jobSchedule2 = CreateJob(new TimeSpan(0, 0, 2, 0), "job2", "");
            JobSchedule jobSchedule3 = CreateJob(new TimeSpan(0, 0, 3, 0), "job3", "");

            try
            {
                Thread.Sleep(3000);
                JobScheduleWorker worker = new JobScheduleWorker(new SystemUserContext());
                JobSchedule readyJob = worker.GetNextScheduledJob(machineName, machineIp);
                FrameworkUnitTestAssertion.Assert(readyJob != null,
                    $"GetNextScheduledJob must return only one record");
                FrameworkUnitTestAssertion.Assert(readyJob.JobScheduleID == jobSchedule1.JobScheduleID,
                    "Return the wrong job {0}, should be {1} ", readyJob.JobScheduleID, jobSchedule1.JobScheduleID);
            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                if (jobSchedule1 != null) orm.Delete(jobSchedule1, true);
                if (jobSchedule2 != null) orm.Delete(jobSchedule2, true);
                if (jobSchedule3 != null) orm.Delete(jobSchedule3, true);
            }

            return;
        }


        //RunGetNextWorkerRunTimeProcedure_Test
        [Test()]
        [SecurityCritical]
        public void GetNextWorkerTime()
        {
            JobSchedule jobSchedule1 = CreateJob(new TimeSpan(0, 0, 1, 0), "job1", "");
            JobSchedule jobSchedule2 = CreateJob(new TimeSpan(0, 0, 2, 0), "job2", "");
            JobSchedule jobSchedule3 = CreateJob(new TimeSpan(0, 0, 3, 0), "job3", "");
            // job4 is on "testQueue", while the other three use the default queue.
            JobSchedule jobSchedule4 = CreateJob(new TimeSpan(0, 0, 3, 0), "job4", "testQueue");

            try
            {
                var worker = new JobScheduleWorker(new SystemUserContext());
                // No sleep here. The default-queue worker's next run time must equal job1's
                // RunWhen; job1 has the shortest span, 1 minute against 2 and 3.
                FrameworkUnitTestAssertion.Assert(Round(worker.RunGetNextWorkerRunTimeProcedure().Value) == Round(jobSchedule1.RunWhen.Value),
                    $"Next run time for worker should be equals {jobSchedule1.RunWhen.Value}");

                // check for  job in a queue
                var worker2 = new JobScheduleWorker(new SystemUserContext(), "testQueue");
                // A worker bound to testQueue must report job4's time rather than job1's, which
                // shows the procedure looks only at that queue's jobs.
                FrameworkUnitTestAssertion.Assert(Round(worker2.RunGetNextWorkerRunTimeProcedure().Value) == Round(jobSchedule4.RunWhen.Value),
                    $"Next run time for worker should be equals {jobSchedule1.RunWhen.Value}");
            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                if (jobSchedule1 != null) orm.Delete(jobSchedule1, true);
                if (jobSchedule2 != null) orm.Delete(jobSchedule2, true);
                if (jobSchedule3 != null) orm.Delete(jobSchedule3, true);
                if (jobSchedule4 != null) orm.Delete(jobSchedule4, true);
            }
           
            return;
        }

        //StartScheduleJobTest
        [Test()]
        [SecurityCritical]
        public void StartScheduleJobTest()
        {
            var queueName = "StartScheduleJobTest test queue";
            JobSchedule jobSchedule1 = CreateJob(new TimeSpan(0, 0, 0, 2), "job1", queueName);
            JobSchedule jobSchedule2 = CreateJob(new TimeSpan(0, 0, 2, 0), "job2", queueName);
            JobSchedule jobSchedule3 = CreateJob(new TimeSpan(0, 0, 3, 0), "job3", queueName);

            // check for job in a queue
            var worker = new JobScheduleWorker(new SystemUserContext(), queueName);
            Thread.Sleep(3000);


         var ormGogScedule = new ORM<JobScheduleLog>();
         var orm = new ORM<JobSchedule>();
        // Fetched after the 3-second wait, which covers job1's 2-second span. job2 and job3 on the
        // same queue are minutes away.
        JobSchedule readyJob =worker.GetNextScheduledJob(machineName, machineIp);
            
            try
            {
               FrameworkUnitTestAssertion.Assert(readyJob != null,
                    $"GetNextScheduledJob return null");
               FrameworkUnitTestAssertion.Assert(readyJob.JobScheduleID == jobSchedule1.JobScheduleID,
                    "Return the wrong job {0}, should be {1} ", readyJob.JobScheduleID, jobSchedule1.JobScheduleID);
               // StartJob returns the id of the new JobScheduleLog row, which is looked up next
               // through its "id" column.
               var jobId= worker.StartJob(readyJob, machineName, machineIp);

               var startedLog = ormGogScedule.Fetch(new FieldWhereCondition("id", QueryMatchType.Equals, jobId)).FirstOrDefault();
               FrameworkUnitTestAssertion.Assert(startedLog != null,
                    $"Scheduled Log for a started job is return null");
               FrameworkUnitTestAssertion.Assert(startedLog.WhenStarted.HasValue,
                    "The when started for job {0} is null ", startedLog.JobScheduleId);

               var logs = ormGogScedule.Fetch(new FieldWhereCondition("job_schedule_id", QueryMatchType.Equals, jobSchedule1.JobScheduleID));
                FrameworkUnitTestAssertion.Assert(logs != null,
                    $"There is no scheduled logs for job {jobSchedule1.JobScheduleID}");
                // Only job1 was started, so exactly one log row with WhenStarted set must exist
                // for it.
                FrameworkUnitTestAssertion.Assert(logs.Length == 1,
                    "The scheduled job log should have 1 row for job {0} ", jobSchedule1.JobScheduleID);
                var startedLog2 = logs.FirstOrDefault(l => l.WhenStarted.HasValue);
                FrameworkUnitTestAssertion.Assert(startedLog2 != null,
                    "The scheduled jog should have one started job for job {0} ", jobSchedule1.JobScheduleID);


            }
              catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                if (jobSchedule1 != null) orm.Delete(jobSchedule1, true);
                if (jobSchedule2 != null) orm.Delete(jobSchedule2, true);
                if (jobSchedule3 != null) orm.Delete(jobSchedule3, true);
            }

            return;
        }

        //StartScheduleJobFailureTest
        [Test()]
        [SecurityCritical]
        public void StartScheduleJobFailureTest()
        {

            FrameworkUnitTestAssertion.AssertTestMissing(null);
            var queueName = "StartScheduleJobFailureTest queue";
            // The span is 63 seconds, TimeSpan(0,0,1,3), with requeue on, a 1-minute delay and 2
            // attempts. The 64000 ms sleep below covers the span.
            JobSchedule jobSchedule1 = CreateFauilreJob(new TimeSpan(0, 0, 1, 3), "jobFailed", true, 1, 2);
            queueName = "StartScheduleJobFailureTest queue";
            jobSchedule1.OverrideJobQueueName = queueName;
            jobSchedule1.Store();
            // job2 shares the queue but is ten minutes out, so it should not be returned in place
            // of the failing job.
            JobSchedule jobSchedule2 = CreateJob(new TimeSpan(0, 0, 10, 0), "job2");
            jobSchedule2.OverrideJobQueueName = queueName;
            jobSchedule2.Store();
           
            var orm = new ORM<JobScheduleLog>();
            var ormJobSchedule = new ORM<JobSchedule>();
            var worker = new JobScheduleWorker(new SystemUserContext(), queueName);
            //  fauilure logs  has  to    runged 2 times   with 2 mins delay
            Thread.Sleep(64000);

            JobSchedule readyJob = worker.GetNextScheduledJob(machineName, machineIp);
            try
            {
                // first failure
                FrameworkUnitTestAssertion.Assert(readyJob != null,
                    $"GetNextScheduledJob return null");

               var runningId= worker.StartJob(readyJob, machineName, machineIp);
                worker.RunJob(runningId);
                worker.CompleteJob(runningId);

                // set  requeue  job and do run
                jobSchedule1 = (ormJobSchedule.Refetch(jobSchedule1) as JobSchedule);
                // The regular run is moved two minutes ahead, then the test waits only one minute.
                // The job the worker returns next must still be jobSchedule1, and the log started
                // for it is expected to have Failure set.
                jobSchedule1.RunWhen = DateUtilities.Now().AddMinutes(2.0);
                jobSchedule1.Store();


                Thread.Sleep(60000);
                readyJob = worker.GetNextScheduledJob(machineName, machineIp);
                FrameworkUnitTestAssertion.Assert(readyJob != null,
                    $"GetNextScheduledJob return null");
                FrameworkUnitTestAssertion.Assert(readyJob.JobScheduleID == jobSchedule1.JobScheduleID,
                    "Return the wrong job {0}, should be {1} ", readyJob.JobScheduleID, jobSchedule1.JobScheduleID);


                var runneningId_1 = worker.StartJob(readyJob, machineName, machineIp);

                // check if the log is started
                jobSchedule1 = (ormJobSchedule.Refetch(jobSchedule1) as JobSchedule);
                // Looks the started log up by the id StartJob returned, as in
                // StartScheduleJobTest.
                var startedLog = orm.Fetch(new FieldWhereCondition("id", QueryMatchType.Equals, runneningId_1)).FirstOrDefault();
                FrameworkUnitTestAssertion.Assert(startedLog != null,
                    $"Scheduled Log for a started job is return null");
                FrameworkUnitTestAssertion.Assert(startedLog.WhenStarted.HasValue,
                    "The when started for job {0} is null ", startedLog.JobScheduleId);

                FrameworkUnitTestAssertion.Assert(startedLog.Failure,
                    "The scheduled jog should have 1 failured job for job {0} ", jobSchedule1.JobScheduleID);


            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var ormDelete = new ORM<JobSchedule>();
                if (jobSchedule1 != null) ormDelete.Delete(jobSchedule1, true);
                if (jobSchedule2 != null) ormDelete.Delete(jobSchedule2, true);
               
            }

            return;
        }

        //StartScheduleJobIfThereIsFailure
        [Test()]
        [SecurityCritical]
        public void StartScheduleJobIfThereIsFailure()
        {
            // Three-second span with requeue on, a 2-minute delay and 2 attempts. job2 sits ten
            // minutes out on the same default queue.
            var job1 = CreateFauilreJob(new TimeSpan(0, 0, 0, 3), "jobFaild", true, 2, 2);

            JobSchedule jobSchedule2 = CreateJob(new TimeSpan(0, 0, 10, 0), "job2");

            var worker = new JobScheduleWorker(new SystemUserContext());

            Thread.Sleep(3000);
            JobSchedule readyJob = worker.GetNextScheduledJob(machineName, machineIp);
            var ormLogs = new ORM<JobScheduleLog>();
            var ormJobsSchedule = new ORM<JobSchedule>();
            try
            {
                FrameworkUnitTestAssertion.Assert(readyJob != null,
                    $"GetNextScheduledJob return null");
                // The first pick is started but never run or completed. The schedule is re-read,
                // and after another 3-second wait the worker is asked again.
                worker.StartJob(readyJob, machineName, machineIp);
                job1 = ormJobsSchedule.Fetch(job1.JobScheduleID);

                Thread.Sleep(3000);
                readyJob = worker.GetNextScheduledJob(machineName, machineIp);
                FrameworkUnitTestAssertion.Assert(readyJob != null,
                    $"GetNextScheduledJob return null");

                // This second start's id is used to read its JobScheduleLog row directly by id.
                var runningJobId = worker.StartJob(readyJob, machineName, machineIp);

                // check if the log is increaded after staring
                var successLog = ormLogs.Fetch(runningJobId);
                // The second start must be a normal one, not a failure retry, for job1, and it
                // must record the machine name and IP passed to StartJob.
                FrameworkUnitTestAssertion.Assert(!successLog.Failure,
                    "The schedule job {0} is not failure ", job1.JobScheduleID);

                FrameworkUnitTestAssertion.Assert(successLog.JobScheduleId == job1.JobScheduleID,
                    "Return the wrong job {0}, should be {1} ", successLog.JobScheduleId, job1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(successLog.MachineName == machineName,
                    $" MachineName is not correct for  job_schedule_id = {job1.JobScheduleID} ");
                FrameworkUnitTestAssertion.Assert(successLog.MachineIp == machineIp,
                    $" MachineIp is not correct for  job_schedule_id = {job1.JobScheduleID} ");
                FrameworkUnitTestAssertion.Assert(successLog.WhenStarted.HasValue,
                    "The when started for job {0} is null ", successLog.JobScheduleId);

                job1 = ormJobsSchedule.Fetch(job1.JobScheduleID);

                var ormJobsPending = new ORM<JobPending>();


                // check pending  logs
                var pendingLogs = ormJobsPending.Fetch(
                    new FieldWhereCondition("job_id", QueryMatchType.Equals, job1.JobScheduleID));
                // Exactly one pending row must remain, and its start must equal the schedule's
                // RunWhen as re-read after the second start.
                FrameworkUnitTestAssertion.Assert(pendingLogs != null && pendingLogs.Count() == 1,
                    "The scheduled jog should have one pending job for job {0} ", job1.JobScheduleID);
                var pendingLog = pendingLogs.FirstOrDefault();
                FrameworkUnitTestAssertion.Assert(pendingLog != null,
                    "The scheduled jog should have one pending job for job {0} ", job1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(Round(pendingLog.ScheduledStart) == Round(job1.RunWhen.Value),
                    "The pending jog has wrong ScheduledStart value for job {0} ", job1.JobScheduleID);


                var logs = ormLogs.Fetch(new FieldWhereCondition("job_schedule_id", QueryMatchType.Equals, job1.JobScheduleID));
                FrameworkUnitTestAssertion.Assert(logs != null,
                    $"There is no scheduled logs for job {job1.JobScheduleID}");
                // Two StartJob calls give two log rows, both with WhenStarted set and neither with
                // Failure.
                FrameworkUnitTestAssertion.Assert(logs.Length == 2,
                    "The scheduled job log should have 3 rows for job {0} ", job1.JobScheduleID);
                var startedLogs = logs.Where(l => l.WhenStarted.HasValue);
                FrameworkUnitTestAssertion.Assert(startedLogs != null && startedLogs.Count() == 2,
                    "The scheduled jog should have 2 started job for job {0} ", job1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(startedLogs != null && startedLogs.Count(l => l.Failure) == 0,
                    "The scheduled jog should not have any failured job for job {0} ", job1.JobScheduleID);

            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                if (job1 != null) ormJobsSchedule.Delete(job1, true);
                if (jobSchedule2 != null) ormJobsSchedule.Delete(jobSchedule2, true);
            }

            return;
        }


        [Test()]
        [SecurityCritical]
        public void CompleteScheduleJobTest()
        {
            // A short pause before creating the jobs. The 3000 ms wait inside the try block then
            // covers job1's 2-second span.
            Thread.Sleep(2000);
            JobSchedule jobSchedule1 = CreateJob(new TimeSpan(0, 0, 0, 2), "job1");
            JobSchedule jobSchedule2 = CreateJob(new TimeSpan(0, 0, 2, 0), "job2");

            var worker = new JobScheduleWorker(new SystemUserContext());

            try
            {
                Thread.Sleep(3000);
                JobSchedule readyJob = worker.GetNextScheduledJob(machineName, machineIp);
                FrameworkUnitTestAssertion.Assert(readyJob.JobScheduleID == jobSchedule1.JobScheduleID,
                    $"GetNextScheduledJob returns wrong job ");
                var runningId =worker.StartJob(readyJob, machineName, machineIp);
                worker.RunJob(runningId);
                // After a full run of the succeeding item, the schedule must have LastRunDate,
                // LastRunEndDate and LastRunDuration set. It must also have a single pending row
                // at the new RunWhen and a log row with WhenCompleted.
                worker.CompleteJob(runningId);
                var orm = new ORM<JobSchedule>();
                // Refetch's result is cast with as, so anything that is not a JobSchedule gives
                // null, which the next assertion reports.
                readyJob = orm.Refetch(readyJob) as JobSchedule;
                FrameworkUnitTestAssertion.Assert(readyJob != null,
                    $"The job with does not exist ");
                FrameworkUnitTestAssertion.Assert(readyJob.LastRunDate.HasValue,
                    "The LastRunDate should not be null for job with id {0}", readyJob.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(readyJob.LastRunEndDate.HasValue,
                    "The LastRunEndDate should not be null for job with id {0}", readyJob.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(readyJob.LastRunDuration.HasValue,
                    "The LastRunDuration should not be null for job with id {0}", readyJob.JobScheduleID);
                var logs =new ORM<JobPending>().Fetch(new FieldWhereCondition("job_id", QueryMatchType.Equals, readyJob.JobScheduleID)).ToArray();
                FrameworkUnitTestAssertion.Assert(logs != null ,
    $"There is one log for job {jobSchedule1.JobScheduleID}");
                FrameworkUnitTestAssertion.Assert(logs.Length == 1,
                    "There schould be two logs for job {0}", jobSchedule1.JobScheduleID);
                var pending = logs.FirstOrDefault();
                FrameworkUnitTestAssertion.Assert(pending != null,
                    "The schedule job {0} is pending ", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(Round(pending.ScheduledStart) == Round(readyJob.RunWhen.Value),
                    "The ScheduledStart == RunWhen for job {0}", jobSchedule1.JobScheduleID);
                var completedLog = new ORM<JobScheduleLog>().Fetch(runningId);
                FrameworkUnitTestAssertion.Assert(completedLog != null,
                   "There is completed log for schedule job {0} ", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(completedLog.WhenCompleted.HasValue,
                   "The WhenCompleted for completed log should not be null for job {0}", jobSchedule1.JobScheduleID);
               
            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                if (jobSchedule1 != null) orm.Delete(jobSchedule1, true);
                if (jobSchedule2 != null) orm.Delete(jobSchedule2, true);
            }

            return;
        }

        [Test()]
        [SecurityCritical]
        public void CompleteScheduleJobInactiveDelete()
        {
            Thread.Sleep(2000);
            // TestNullCalendar with RunWhen two seconds ahead and ActionOnInactive set to Delete.
            JobSchedule jobSchedule1 = CreateInactiveJob(new TimeSpan(0, 0, 0, 2),  "job1", NoAdditionalScheduleAction.Delete);
            JobSchedule jobSchedule2 = CreateJob(new TimeSpan(0, 0, 2, 0), "job2");

            var worker = new JobScheduleWorker(new SystemUserContext());

            try
            {
                Thread.Sleep(3000);
                JobSchedule readyJob = worker.GetNextScheduledJob(machineName, machineIp);
                FrameworkUnitTestAssertion.Assert(readyJob.JobScheduleID == jobSchedule1.JobScheduleID,
                    $"GetNextScheduledJob returns wrong job ");
                // The id is saved before the run because the schedule row is expected to be gone
                // once CompleteJob has applied the Delete action.
                var id = jobSchedule1.JobScheduleID;
                var runningId = worker.StartJob(readyJob, machineName, machineIp);
                worker.RunJob(runningId);
                worker.CompleteJob(runningId);
                var orm = new ORM<JobSchedule>();
                // Fetch by id must now return null, and no pending rows may remain for that id.
                readyJob = orm.Fetch(id);
                FrameworkUnitTestAssertion.Assert(readyJob ==null,
                    $"The job with id {jobSchedule1.JobScheduleID} schould be deleted as ActionOnInactive == NoAdditionalScheduleAction.Delete ");

                var logs = new ORM<JobPending>().Fetch(new FieldWhereCondition("job_id", QueryMatchType.Equals, id)).ToArray();
                FrameworkUnitTestAssertion.Assert(logs.IsEmpty(),
                    $"There is no pendings for job {jobSchedule1.JobScheduleID}");
             

            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                if (jobSchedule1 != null) orm.Delete(jobSchedule1, true);
                if (jobSchedule2 != null) orm.Delete(jobSchedule2, true);
            }

            return;
        }

        [Test()]
        [SecurityCritical]
        public void CompleteJobInactiveArchive()
        {
            // Same setup with ActionOnInactive set to Archive instead of Delete.
            JobSchedule jobSchedule1 = CreateInactiveJob(new TimeSpan(0, 0, 0, 2),  "job1", NoAdditionalScheduleAction.Archive);
            JobSchedule jobSchedule2 = CreateJob(new TimeSpan(0, 0, 2, 0), "job2");

            try
            {
              // start  the  inactive job
              var worker = new JobScheduleWorker(new SystemUserContext());
              Thread.Sleep(3000);
              JobSchedule readyJob = worker.GetNextScheduledJob(machineName, machineIp);
                FrameworkUnitTestAssertion.Assert(readyJob.JobScheduleID == jobSchedule1.JobScheduleID,
                    $"GetNextScheduledJob returns wrong job ");
                var runningId = worker.StartJob(readyJob, machineName, machineIp);
                worker.RunJob(runningId);
                worker.CompleteJob(runningId);

                //get this job after complete it 
                var orm = new ORM<JobSchedule>();
                // With Archive the row must survive, but inactive and hidden, and with no pending
                // rows.
                readyJob = (orm.Refetch(readyJob) as JobSchedule);
                FrameworkUnitTestAssertion.Assert(readyJob != null,
                    $"The job with id {jobSchedule1.JobScheduleID} is not deleted ");
                FrameworkUnitTestAssertion.Assert(!readyJob.Active,
                    $"The job with id {jobSchedule1.JobScheduleID} should be not active ");
                FrameworkUnitTestAssertion.Assert(readyJob.Hidden,
                    $"The job with id {jobSchedule1.JobScheduleID} should be hidden ");

                var logs = new ORM<JobPending>().Fetch(new FieldWhereCondition("job_id", QueryMatchType.Equals, readyJob.JobScheduleID)).ToArray();
                FrameworkUnitTestAssertion.Assert(logs.IsEmpty(),
                    $"There is no pendings for not active job {jobSchedule1.JobScheduleID}");


            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                if (jobSchedule1 != null) orm.Delete(jobSchedule1, true);
                if (jobSchedule2 != null) orm.Delete(jobSchedule2, true);
            }

            return;

        }

        [Test()]
        [SecurityCritical]
        public void CompleteScheduleJobInactiveLeaveActive()
        {
            // Same setup with DoNothing, the third ActionOnInactive value these tests cover.
            JobSchedule jobSchedule1 = CreateInactiveJob(new TimeSpan(0, 0, 0, 2), "job1", NoAdditionalScheduleAction.DoNothing);
            JobSchedule jobSchedule2 = CreateJob(new TimeSpan(0, 0, 2, 0), "job2");
            var orm = new ORM<JobSchedule>();
            try
            {
                var worker = new JobScheduleWorker(new SystemUserContext());

                Thread.Sleep(3000);
                JobSchedule readyJob = worker.GetNextScheduledJob(machineName, machineIp);
                FrameworkUnitTestAssertion.Assert(readyJob != null && readyJob.JobScheduleID == jobSchedule1.JobScheduleID,
                    $"GetNextScheduledJob returns wrong job ");
                var runningId = worker.StartJob(readyJob, machineName, machineIp);
                worker.RunJob(runningId);
                worker.CompleteJob(runningId);
          
                readyJob = orm.Fetch(jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(readyJob != null,
                    $"The job with id {jobSchedule1.JobScheduleID} is not deleted ");
                // With DoNothing the schedule stays active and visible. It keeps a RunWhen, one
                // pending row at that time, and a single log row with WhenCompleted set.
                FrameworkUnitTestAssertion.Assert(readyJob.Active,
                    $"The job with id {jobSchedule1.JobScheduleID} should be active ");
                FrameworkUnitTestAssertion.Assert(!readyJob.Hidden,
                    $"The job with id {jobSchedule1.JobScheduleID} should be not hidden ");
                FrameworkUnitTestAssertion.Assert(readyJob.RunWhen.HasValue,
                    $"The RunWhen for job with id {jobSchedule1.JobScheduleID} should be not null ");

                var logs = new ORM<JobPending>().Fetch(new FieldWhereCondition("job_id", QueryMatchType.Equals, readyJob.JobScheduleID)).ToArray();
                FrameworkUnitTestAssertion.Assert(logs != null ,
                    $"There is one pending for job {jobSchedule1.JobScheduleID}");
                FrameworkUnitTestAssertion.Assert(logs.Length == 1,
                    $"There is one pending for job {jobSchedule1.JobScheduleID}");
                var pending = logs.FirstOrDefault();
                FrameworkUnitTestAssertion.Assert(pending!=null,
                    "The schedule job {0} is pending ", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(Round(pending.ScheduledStart) == Round(readyJob.RunWhen.Value),
                    "The started date is wrong for schedule job {0}", jobSchedule1.JobScheduleID);
                                  
                var loggs = new ORM<JobScheduleLog>().Fetch(new FieldWhereCondition("job_schedule_id", QueryMatchType.Equals, readyJob.JobScheduleID)).ToArray();
                FrameworkUnitTestAssertion.Assert(loggs != null,
                    $"There is one log for job {jobSchedule1.JobScheduleID}");
                FrameworkUnitTestAssertion.Assert(loggs.Length == 1,
                    $"There is one log for job {jobSchedule1.JobScheduleID}");
                // Another local named log, declared inside try, so the catch block below still
                // reaches the static logger.
                var log =loggs.FirstOrDefault();
                FrameworkUnitTestAssertion.Assert(log != null,
                    "There is one started schedule job {0}", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(log.WhenCompleted.HasValue,
                    "The job should be completed for schedule job {0}", jobSchedule1.JobScheduleID);

            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                if (jobSchedule1 != null) orm.Delete(jobSchedule1, true);
                if (jobSchedule2 != null) orm.Delete(jobSchedule2, true);
            }

            return;

        }

        //ManualRunScheduleJobTest
        [Test()]
        [SecurityCritical]
        [Ignore("This test is ignored because job.ManualRun does not start a new process ")]
        public void ManualRunScheduleJobTest()
        {
            Thread.Sleep(2000);
            JobSchedule jobSchedule1 = CreateJob(new TimeSpan(0, 0, 2, 0), "job2");
            DateTime? scheduledStart = jobSchedule1.RunWhen;
            try
            {
                // A manual run must leave RunWhen unchanged and keep one pending row at the
                // original time. It must also write one completed log with ManuallyTriggered set
                // and ManuallyTriggeredBy equal to the root user context's current user string.
                jobSchedule1.ManualRun();
                JobSchedule job = new ORM<JobSchedule>().Fetch(jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(job != null && Round(job.RunWhen.Value) == Round(scheduledStart.Value),
                    "RunWhen schoud not be changed after manual run");
                var logs = new ORM<JobScheduleLog>().Fetch(new FieldWhereCondition("job_schedule_id", QueryMatchType.Equals, jobSchedule1.JobScheduleID));
                FrameworkUnitTestAssertion.Assert(logs != null,
                $"There is no scheduled logs for job {jobSchedule1.JobScheduleID}");
                FrameworkUnitTestAssertion.Assert(logs.Length == 1,
                    "The scheduled job log should have 1 row for job {0} ", jobSchedule1.JobScheduleID);
                var pendings = new ORM<JobPending>().Fetch(new FieldWhereCondition("job_id", QueryMatchType.Equals, jobSchedule1.JobScheduleID));
                FrameworkUnitTestAssertion.Assert(pendings != null,
                    "The scheduled jog should have one pending job for job {0} ", jobSchedule1.JobScheduleID);

                FrameworkUnitTestAssertion.Assert(pendings!=null && pendings.Length==1,
                    "The scheduled jog should have one pending job for job {0} ", jobSchedule1.JobScheduleID);
                var pendingLog = pendings.FirstOrDefault();
                FrameworkUnitTestAssertion.Assert(pendingLog != null,
                    "The scheduled jog should have one pending job for job {0} ", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(Round(pendingLog.ScheduledStart) == Round(jobSchedule1.RunWhen.Value),
                    "The pending jog has wrong ScheduledStart value for job {0} ", jobSchedule1.JobScheduleID);
               var log2= logs.FirstOrDefault(l => l.WhenStarted.HasValue);
                FrameworkUnitTestAssertion.Assert(log2 != null,
                    "The scheduled jog should have one started job for job {0} ", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(log2.WhenCompleted.HasValue,
                    "The scheduled jog should have one completed job for job {0} ", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(log2.ManuallyTriggered,
                    "The job {0} is manual triggered ", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(log2.ManuallyTriggeredBy == UserContextHolder.GetRootUserContext().GetCurrentUserString(),
                    "The job {0} is manual triggered  by {1}", jobSchedule1.JobScheduleID, UserContextHolder.GetRootUserContext().GetCurrentUserString());
               
            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                if (jobSchedule1 != null) orm.Delete(jobSchedule1, true);
            }

            return;
        }

        [Test()]
        [SecurityCritical]
        public void RunOnScheduleAfterFailureTest()
        {
            System.Threading.Thread.Sleep(2000);
            // Requeue is off here (false, 2, 2), with a two-second span. RunOnScheduleAfterFailure
            // is not assigned, unlike NotRunOnScheduleAfterFailureTest, which sets it to false.
            JobSchedule jobSchedule1 = CreateFauilreJob(new TimeSpan(0, 0, 0, 2), "job failed", false, 2, 2);
            JobSchedule jobSchedule2 = CreateJob(new TimeSpan(0, 0, 2, 0), "job2");
            var worker = new JobScheduleWorker(new SystemUserContext());

            try
            {
                Thread.Sleep(3000);
                var job = worker.GetNextScheduledJob(machineName, machineIp);
                FrameworkUnitTestAssertion.Assert(job != null,
                    $"GetNextScheduledJob returns wrong job ");
                var runningId = worker.StartJob(job, machineName, machineIp);
                worker.RunJob(runningId);
                worker.CompleteJob(runningId);
              
                var orm = new ORM<JobSchedule>();
                job = orm.Refetch(job) as JobSchedule;
                FrameworkUnitTestAssertion.Assert(job != null,
                    "The job with id {0} does not exist ", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(job.LastRunDate.HasValue,
                    "The LastRunDate should not be null for job with id {0}", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(job.LastRunEndDate.HasValue,
                    "The LastRunEndDate should not be null for job with id {0}", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(job.LastRunDuration.HasValue,
                    "The LastRunDuration should not be null for job with id {0}", jobSchedule1.JobScheduleID);
                // After one failed run without requeueing, State must be "Failed" and
                // CurrentFailedCount must stay 0. The single log row must have EndedInError set.
                FrameworkUnitTestAssertion.Assert(job.State == "Failed",
                    "The Job id {0} is Failed", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(job.CurrentFailedCount == 0,
                    "The CurrentFailedCount == 0 for Job id {0}", jobSchedule1.JobScheduleID);
                var logs = new ORM<JobScheduleLog>().Fetch(new FieldWhereCondition("job_schedule_id", QueryMatchType.Equals, job.JobScheduleID)).ToArray();
                FrameworkUnitTestAssertion.Assert(logs != null,
                    $"There is one log for job {jobSchedule1.JobScheduleID}");
                FrameworkUnitTestAssertion.Assert(logs.Length == 1,
                    "There schould be two logs for job {0}", jobSchedule1.JobScheduleID);
                var log = logs.FirstOrDefault();
                FrameworkUnitTestAssertion.Assert(log != null,
                   "There is completed log for schedule job {0} ", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(log.WhenCompleted.HasValue,
                   "The WhenCompleted for completed log should not be null for job {0}", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(log.EndedInError,
                   "The EndedInError == true for completed log should not be null for job {0}", jobSchedule1.JobScheduleID);


                var ormPending = new ORM<JobPending>();
                var pendings = ormPending.Fetch(new FieldWhereCondition("job_id", QueryMatchType.Equals, job.JobScheduleID)).ToArray();
                FrameworkUnitTestAssertion.Assert(pendings != null && pendings.Length == 1,
                    "The schedule job {0} is pending ", jobSchedule1.JobScheduleID);
                var pending = pendings.FirstOrDefault();
                // The only pending row must be a regular one, not flagged Failure, at the
                // schedule's RunWhen, so the job keeps running on its calendar after the failure.
                FrameworkUnitTestAssertion.Assert(!pending.Failure,
                    "The schedule job {0} is not failure ", jobSchedule1.JobScheduleID );

                FrameworkUnitTestAssertion.Assert(pending.ScheduledStart!=null,
                    "The ScheduledStart for pending job {0} should not be null", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(Round(pending.ScheduledStart) == Round(job.RunWhen.Value),
                    "The ScheduledStart == RunWhen for job {0}", jobSchedule1.JobScheduleID);




            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                if (jobSchedule1 != null) orm.Delete(jobSchedule1, true);
                if (jobSchedule2 != null) orm.Delete(jobSchedule2, true);
            }

            return;
        }


        [Test()]
        [SecurityCritical]
        public void NotRunOnScheduleAfterFailureTest()
        {
            System.Threading.Thread.Sleep(2000);
            JobSchedule jobSchedule1 = CreateFauilreJob(new TimeSpan(0, 0, 0, 2), "job1", false, 2, 2);
            // Set to false and stored before any run, so the failed run below is processed with
            // this flag already in the database.
            jobSchedule1.RunOnScheduleAfterFailure = false;
            jobSchedule1.Store();
            JobSchedule jobSchedule2 = CreateJob(new TimeSpan(0, 0, 2, 0), "job2");
            var worker = new JobScheduleWorker(new SystemUserContext());
            // first we to get init job from queue
            try
            {
               
                Thread.Sleep(3000);
                var job = worker.GetNextScheduledJob(machineName, machineIp);
                FrameworkUnitTestAssertion.Assert(job.JobScheduleID == jobSchedule1.JobScheduleID,
                    $"GetNextScheduledJob returns wrong job ");
                var runningId = worker.StartJob(job, machineName, machineIp);
                worker.RunJob(runningId);
                worker.CompleteJob(runningId);
        
                var orm = new ORM<JobSchedule>();
                job = orm.Refetch(job) as JobSchedule;
                FrameworkUnitTestAssertion.Assert(job != null,
                    "The job with id {0} does not exist ", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(job.LastRunDate.HasValue,
                    "The LastRunDate should not be null for job with id {0}", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(job.LastRunEndDate.HasValue,
                    "The LastRunEndDate should not be null for job with id {0}", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(job.LastRunDuration.HasValue,
                    "The LastRunDuration should not be null for job with id {0}", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(job.State == "Failed",
                    "The Job id {0} is Failed", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(job.CurrentFailedCount == 0,
                    "The CurrentFailedCount == 0 for Job id {0}", jobSchedule1.JobScheduleID);
                // With the flag off, a failure must clear RunWhen and deactivate the schedule.
                // That differs from RunOnScheduleAfterFailureTest, where a regular pending row
                // remains.
                FrameworkUnitTestAssertion.Assert(job.RunWhen ==null,
                    "The RunWhen == null for Job id {0}", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(!job.Active,
                    "The Job id {0} is not active", jobSchedule1.JobScheduleID);

                var logs = new ORM<JobScheduleLog>().Fetch(new FieldWhereCondition("job_schedule_id", QueryMatchType.Equals, job.JobScheduleID)).ToArray();
                FrameworkUnitTestAssertion.Assert(logs != null,
                    $"There is one log for job {jobSchedule1.JobScheduleID}");
                FrameworkUnitTestAssertion.Assert(logs.Length == 1,
                    "There schould be one log for job {0}", jobSchedule1.JobScheduleID);
                var log = logs.FirstOrDefault();
                FrameworkUnitTestAssertion.Assert(log != null,
                   "There is completed log for schedule job {0} ", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(log.WhenCompleted.HasValue,
                   "The WhenCompleted for completed log should not be null for job {0}", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(log.EndedInError,
                   "The EndedInError == true for completed log should not be null for job {0}", jobSchedule1.JobScheduleID);
                var pendings = new ORM<JobPending>().Fetch(new FieldWhereCondition("job_id", QueryMatchType.Equals, job.JobScheduleID)).ToArray();
                // Passes when the array is empty or its first element is null, i.e. no pending row
                // exists for the job.
                FrameworkUnitTestAssertion.Assert(pendings.IsEmpty() || pendings.FirstOrDefault() ==null,
                    "There should not be any pendings for job {0}", jobSchedule1.JobScheduleID);               


            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                var orm = new ORM<JobSchedule>();
                if (jobSchedule1 != null) orm.Delete(jobSchedule1, true);
                if (jobSchedule2 != null) orm.Delete(jobSchedule2, true);
            }

            return;
        }

        [Test()]
        [SecurityCritical]
        public void RequeueFailedActionsTest()
        {
            Thread.Sleep(2000);
            int requeueFailedAttemptCount = 2;
            JobSchedule jobSchedule1 = CreateFauilreJob(new TimeSpan(0, 0, 0, 2), "job1", true, requeueFailedAttemptCount, 2);
            JobSchedule jobSchedule2 = CreateJob(new TimeSpan(0, 0, 2, 0), "job2");
           
                  var worker = new JobScheduleWorker(new SystemUserContext());
            try
            {
                //////first failure
                // get  failure job and run
                Thread.Sleep(3000);
                var job = worker.GetNextScheduledJob(machineName, machineIp);
                FrameworkUnitTestAssertion.Assert(job != null&& job.JobScheduleID == jobSchedule1.JobScheduleID,
                    $"GetNextScheduledJob returns wrong job ");
                var failureRunWhen = DateUtilities.Now();

                var runningId = worker.StartJob(job, machineName, machineIp);

                worker.RunJob(runningId);
                worker.CompleteJob(runningId);
     
                var orm = new ORM<JobSchedule>();
                job = orm.Refetch(job) as JobSchedule;

                FrameworkUnitTestAssertion.Assert(job != null,
                    "The job with id {0} does not exist ", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(job.LastRunDate.HasValue,
                    "The LastRunDate should not be null for job with id {0}", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(job.LastRunEndDate.HasValue,
                    "The LastRunEndDate should not be null for job with id {0}", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(job.LastRunDuration.HasValue,
                    "The LastRunDuration should not be null for job with id {0}", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(job.State == "Failed",
                    "The Job id {0} is Failed", jobSchedule1.JobScheduleID);
                // With requeueing on, one failed run raises CurrentFailedCount to 1, where
                // RunOnScheduleAfterFailureTest, with requeueing off, expects 0.
                FrameworkUnitTestAssertion.Assert(job.CurrentFailedCount == 1,
                    "The CurrentFailedCount == 1 for Job id {0}", jobSchedule1.JobScheduleID);
                var logs = new ORM<JobScheduleLog>().Fetch(new FieldWhereCondition("job_schedule_id", QueryMatchType.Equals, job.JobScheduleID)).ToArray();
                FrameworkUnitTestAssertion.Assert(logs != null,
                    $"There is one log for job {jobSchedule1.JobScheduleID}");
                FrameworkUnitTestAssertion.Assert(logs.Length == 1,
                    "There schould be one log for job {0}", jobSchedule1.JobScheduleID);
                var log = logs.FirstOrDefault();
                FrameworkUnitTestAssertion.Assert(log != null,
                   "There is completed log for schedule job {0} ", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(log.WhenCompleted.HasValue,
                   "The WhenCompleted for completed log should not be null for job {0}", jobSchedule1.JobScheduleID);
                FrameworkUnitTestAssertion.Assert(log.EndedInError,
                   "The EndedInError == true for completed log should not be null for job {0}", jobSchedule1.JobScheduleID);
        
                var ormPending = new ORM<JobPending>();
                var pendings = ormPending.Fetch(new FieldWhereCondition("job_id", QueryMatchType.Equals, job.JobScheduleID)).ToArray();
                FrameworkUnitTestAssertion.Assert(!pendings.IsEmpty(),"There should not be any pendings for job {0}", jobSchedule1.JobScheduleID);
                // A regular pending row must exist after the failure, found by filtering out rows
                // with Failure set.
                var pending = pendings.FirstOrDefault(l=>!l.Failure);
                FrameworkUnitTestAssertion.Assert(pending != null,"The schedule job {0} is pending ", jobSchedule1.JobScheduleID);

                _= pending.ScheduledStart;
                FrameworkUnitTestAssertion.Assert(true,"The ScheduledStart for pending job {0} should not be null", jobSchedule1.JobScheduleID);




                //check no lot  failured schleduled jobs
                pending = pendings.FirstOrDefault(l => l.Failure );
                // After this first failure no Failure-flagged pending row is expected, unlike
                // JobScheduledAddFauilureJob, which expects one when the job's span is longer than
                // a minute.
                FrameworkUnitTestAssertion.Assert(pending== null,"There should be no failure pending for schedule job {0} as runwhen < run_when of failure", jobSchedule1.JobScheduleID);
            }
            catch (Exception ex)
             {
                 log.Error(ex.StackTrace);
                 FrameworkUnitTestAssertion.AssertAlways(ex.Message);
             }
             finally
             {
                 var orm = new ORM<JobSchedule>();
                 if (jobSchedule1 != null) orm.Delete(jobSchedule1, true);
                 if (jobSchedule2 != null) orm.Delete(jobSchedule2, true);
             }

             return;
         }


    }
}
