/*
 * Checks, by wall-clock timing, how a ThreadJobBase moves scheduled jobs through waiting, queued
 * and running counts, and that ShutDown leaves all three at zero. Each test adds SimpleJob
 * instances with due times relative to a captured start time. It then sleeps and reads
 * WaitingJobsCount, QueuedJobsCount and RunningJobsCount at points where the expected state is
 * fixed by those due times plus each job's fixed run length. CheckConditions holds the expected
 * timeline for the five-job test, keyed by whole seconds elapsed.
 */
using System;
using System.Threading;

using TorveNor;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Utilities {
    public class ThreadJobServiceTests : IUnitTest {
        public void ThreadJobBaseTestsJobQueue() {
            ThreadJobBase jobQueue = new ThreadJobBase("test");

            // Create Job
            DateTime initialTime = DateUtilities.Now();

            // Run sleeps 3 seconds, so this job should be running from about 5s to 8s after
            // initialTime.
            SimpleJob job = new SimpleJob() { Id = "1", DelayInSeconds = 3 };
            jobQueue.Add(job, initialTime.AddSeconds(5));

            // Before its due time the job is expected in the waiting count, not the queued one.
            FrameworkUnitTestAssertion.Assert(jobQueue.WaitingJobsCount == 1, "Fail. Expected jobQueue.WaitingJobsCount to be 1. Received {0}.", jobQueue.WaitingJobsCount);
            FrameworkUnitTestAssertion.Assert(jobQueue.QueuedJobsCount == 0, "Fail. Expected jobQueue.QueuedJobsCount to be 0. Received {0}.", jobQueue.QueuedJobsCount);

            // Wait for 5 seconds
            Thread.Sleep(5500);

            // At about 5.5s the job is past due and inside its 3-second run, so it is expected to
            // have left the waiting count and be running.
            FrameworkUnitTestAssertion.Assert(jobQueue.WaitingJobsCount == 0, "Fail. Expected jobQueue.WaitingJobsCount to be 0. Received {0}.", jobQueue.WaitingJobsCount);
            FrameworkUnitTestAssertion.Assert(jobQueue.QueuedJobsCount == 0, "Fail. Expected jobQueue.QueuedJobsCount to be 0. Received {0}.", jobQueue.QueuedJobsCount);
            FrameworkUnitTestAssertion.Assert(jobQueue.RunningJobsCount == 1, "Fail. Expected jobQueue.RunningJobsCount to be 1. Received {0}.", jobQueue.RunningJobsCount);
            FrameworkUnitTestAssertion.Assert(jobQueue != null, "Fail. Expected jobQueue to contain 1. Received {0}.", jobQueue);

            // Wait until the job completes
            Thread.Sleep(3000);

            // At about 8.5s the 3-second run that began near 5s has ended.
            FrameworkUnitTestAssertion.Assert(jobQueue.RunningJobsCount == 0, "Fail. Expected jobQueue.RunningJobsCount to be 0. Received {0}.", jobQueue.RunningJobsCount);

            // ShutDown is called only after the job has finished, and the three asserts that
            // follow expect every count to stay at zero after it.
            jobQueue.ShutDown();

            FrameworkUnitTestAssertion.Assert(jobQueue.WaitingJobsCount == 0, "Fail. Expected jobQueue.WaitingJobsCount to be 0. Received {0}.", jobQueue.WaitingJobsCount);
            FrameworkUnitTestAssertion.Assert(jobQueue.QueuedJobsCount == 0, "Fail. Expected jobQueue.QueuedJobsCount to be 0. Received {0}.", jobQueue.QueuedJobsCount);
            FrameworkUnitTestAssertion.Assert(jobQueue.RunningJobsCount == 0, "Fail. Expected jobQueue.RunningJobsCount to be 0. Received {0}.", jobQueue.RunningJobsCount);
        }

        public void RunThreadedJobQueueTests() {
            ThreadJobBase jobQueue = new ThreadJobBase("test");

            // Create Job
            DateTime initialTime = DateUtilities.Now();

            // Due times of 5, 10, 15, 20 and 20 seconds, each with a 3-second run, give the
            // timeline that CheckConditions asserts against.
            jobQueue.Add(
                new SimpleJob() { Id = "1", DelayInSeconds = 3 },
                initialTime.AddSeconds(5));

            jobQueue.Add(
                new SimpleJob() { Id = "2", DelayInSeconds = 3 },
                initialTime.AddSeconds(10));

            jobQueue.Add(
                new SimpleJob() { Id = "3", DelayInSeconds = 3 },
                initialTime.AddSeconds(15));

            jobQueue.Add(
                new SimpleJob() { Id = "4", DelayInSeconds = 3 },
                initialTime.AddSeconds(20));

            // This job has the same due time as job 4, and CheckConditions expects one of the two
            // queued while the other runs, so only one job is expected to run at a time.
            jobQueue.Add(
                new SimpleJob() { Id = "5", DelayInSeconds = 3 },
                initialTime.AddSeconds(20));

            // Elapsed time is 0 here, so all five jobs are expected to be waiting.
            CheckConditions(jobQueue, 0);

            // Wait for certain amount of time, check conditions every second
            for (int i = 0; i < 30; i++) {
                Thread.Sleep(1000);
                // The cast truncates toward zero, so 5.9 seconds becomes 5, which matches no
                // branch in CheckConditions, and that second is skipped.
                CheckConditions(jobQueue, (int)(DateUtilities.Now() - initialTime).TotalSeconds);
            }

            jobQueue.ShutDown();

            FrameworkUnitTestAssertion.Assert(jobQueue.WaitingJobsCount == 0, "Fail. Expected jobQueue.WaitingJobsCount to be 0. Received {0}.", jobQueue.WaitingJobsCount);
            FrameworkUnitTestAssertion.Assert(jobQueue.QueuedJobsCount == 0, "Fail. Expected jobQueue.QueuedJobsCount to be 0. Received {0}.", jobQueue.QueuedJobsCount);
            FrameworkUnitTestAssertion.Assert(jobQueue.RunningJobsCount == 0, "Fail. Expected jobQueue.RunningJobsCount to be 0. Received {0}.", jobQueue.RunningJobsCount);
        }

        /// <summary>
        /// Because every branch uses strict comparisons, some whole seconds match no branch (5, 8,
        /// 10, 11, 13, 15, 18, 20, 23, 26). Nothing is asserted on those seconds, which leaves room
        /// around each job start and end for scheduling and sleep drift.
        /// </summary>
        private void CheckConditions(ThreadJobBase jobQueue, int howManySecondsElapsed) {
            if (howManySecondsElapsed < 5) {
                FrameworkUnitTestAssertion.Assert(jobQueue.WaitingJobsCount == 5, "Fail. Expected jobQueue.WaitingJobsCount to be 5. Received {0}.", jobQueue.WaitingJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.QueuedJobsCount == 0, "Fail. Expected jobQueue.QueuedJobsCount to be 0. Received {0}.", jobQueue.QueuedJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.RunningJobsCount == 0, "Fail. Expected jobQueue.RunningJobsCount to be 0. Received {0}.", jobQueue.RunningJobsCount);
            }
            // 5 seconds
            else if (howManySecondsElapsed > 5 && howManySecondsElapsed < 8) {
                // Job 1 was due at 5s and runs until about 8s, while the other four jobs are still
                // waiting.
                FrameworkUnitTestAssertion.Assert(jobQueue.WaitingJobsCount == 4, "Fail. Expected jobQueue.WaitingJobsCount to be 4. Received {0}.", jobQueue.WaitingJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.QueuedJobsCount == 0, "Fail. Expected jobQueue.QueuedJobsCount to be 0. Received {0}.", jobQueue.QueuedJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.RunningJobsCount == 1, "Fail. Expected jobQueue.RunningJobsCount to be 1. Received {0}.", jobQueue.RunningJobsCount);
            }
            // 8 seconds
            else if (howManySecondsElapsed > 8 && howManySecondsElapsed < 10) {
                // Job 1 has finished and job 2 is not due until 10s, so nothing is running.
                FrameworkUnitTestAssertion.Assert(jobQueue.WaitingJobsCount == 4, "Fail. Expected jobQueue.WaitingJobsCount to be 4. Received {0}.", jobQueue.WaitingJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.QueuedJobsCount == 0, "Fail. Expected jobQueue.QueuedJobsCount to be 0. Received {0}.", jobQueue.QueuedJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.RunningJobsCount == 0, "Fail. Expected jobQueue.RunningJobsCount to be 0. Received {0}.", jobQueue.RunningJobsCount);
            }
            // 11 seconds
            else if (howManySecondsElapsed > 11 && howManySecondsElapsed < 13) {
                // Job 2 started at 10s and runs until about 13s.
                FrameworkUnitTestAssertion.Assert(jobQueue.WaitingJobsCount == 3, "Fail. Expected jobQueue.WaitingJobsCount to be 3. Received {0}.", jobQueue.WaitingJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.QueuedJobsCount == 0, "Fail. Expected jobQueue.QueuedJobsCount to be 0. Received {0}.", jobQueue.QueuedJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.RunningJobsCount == 1, "Fail. Expected jobQueue.RunningJobsCount to be 1. Received {0}.", jobQueue.RunningJobsCount);
            }
            // 13 seconds
            else if (howManySecondsElapsed > 13 && howManySecondsElapsed < 15) {
                FrameworkUnitTestAssertion.Assert(jobQueue.WaitingJobsCount == 3, "Fail. Expected jobQueue.WaitingJobsCount to be 3. Received {0}.", jobQueue.WaitingJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.QueuedJobsCount == 0, "Fail. Expected jobQueue.QueuedJobsCount to be 0. Received {0}.", jobQueue.QueuedJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.RunningJobsCount == 0, "Fail. Expected jobQueue.RunningJobsCount to be 0. Received {0}.", jobQueue.RunningJobsCount);
            }
            // 15 seconds
            else if (howManySecondsElapsed > 15 && howManySecondsElapsed < 18) {
                // Job 3 started at 15s and runs until about 18s, leaving jobs 4 and 5 waiting.
                FrameworkUnitTestAssertion.Assert(jobQueue.WaitingJobsCount == 2, "Fail. Expected jobQueue.WaitingJobsCount to be 2. Received {0}.", jobQueue.WaitingJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.QueuedJobsCount == 0, "Fail. Expected jobQueue.QueuedJobsCount to be 0. Received {0}.", jobQueue.QueuedJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.RunningJobsCount == 1, "Fail. Expected jobQueue.RunningJobsCount to be 1. Received {0}.", jobQueue.RunningJobsCount);
            }
            // 19 seconds
            else if (howManySecondsElapsed > 19 && howManySecondsElapsed < 20) {
                FrameworkUnitTestAssertion.Assert(jobQueue.WaitingJobsCount == 2, "Fail. Expected jobQueue.WaitingJobsCount to be 2. Received {0}.", jobQueue.WaitingJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.QueuedJobsCount == 0, "Fail. Expected jobQueue.QueuedJobsCount to be 0. Received {0}.", jobQueue.QueuedJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.RunningJobsCount == 0, "Fail. Expected jobQueue.RunningJobsCount to be 0. Received {0}.", jobQueue.RunningJobsCount);
            }
            // 20 seconds
            else if (howManySecondsElapsed > 20 && howManySecondsElapsed < 23) {
                // Jobs 4 and 5 both became due at 20s. One is expected to be running and the other
                // queued behind it, so none are waiting.
                FrameworkUnitTestAssertion.Assert(jobQueue.WaitingJobsCount == 0, "Fail. Expected jobQueue.WaitingJobsCount to be 0. Received {0}.", jobQueue.WaitingJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.QueuedJobsCount == 1, "Fail. Expected jobQueue.QueuedJobsCount to be 1. Received {0}.", jobQueue.QueuedJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.RunningJobsCount == 1, "Fail. Expected jobQueue.RunningJobsCount to be 1. Received {0}.", jobQueue.RunningJobsCount);
            }
            // 23 seconds
            else if (howManySecondsElapsed > 23 && howManySecondsElapsed < 26) {
                // The second of the 20s jobs is expected to start once the first ends near 23s,
                // and to run until about 26s.
                FrameworkUnitTestAssertion.Assert(jobQueue.WaitingJobsCount == 0, "Fail. Expected jobQueue.WaitingJobsCount to be 0. Received {0}.", jobQueue.WaitingJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.QueuedJobsCount == 0, "Fail. Expected jobQueue.QueuedJobsCount to be 0. Received {0}.", jobQueue.QueuedJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.RunningJobsCount == 1, "Fail. Expected jobQueue.RunningJobsCount to be 1. Received {0}.", jobQueue.RunningJobsCount);
            }
            // 26 seconds
            else if (howManySecondsElapsed > 26) {
                // All five runs are expected to be over by 26s, and the loop continues to about
                // 30s.
                FrameworkUnitTestAssertion.Assert(jobQueue.WaitingJobsCount == 0, "Fail. Expected jobQueue.WaitingJobsCount to be 0. Received {0}.", jobQueue.WaitingJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.QueuedJobsCount == 0, "Fail. Expected jobQueue.QueuedJobsCount to be 0. Received {0}.", jobQueue.QueuedJobsCount);
                FrameworkUnitTestAssertion.Assert(jobQueue.RunningJobsCount == 0, "Fail. Expected jobQueue.RunningJobsCount to be 0. Received {0}.", jobQueue.RunningJobsCount);
            }
        }
    }

    /// <summary>
    /// A job with a known, fixed running time, which lets the tests predict when each job leaves
    /// the running count.
    /// </summary>
    class SimpleJob : IThreadJob {
        public int DelayInSeconds { get; set; }
        public string Id { get; set; }

        public void Run() {
            // For example, DelayInSeconds 3 becomes a sleep of 3000 ms on whichever thread calls
            // Run.
            Thread.Sleep((int)TimeSpan.FromSeconds(this.DelayInSeconds).TotalMilliseconds);
        }
    }
}
