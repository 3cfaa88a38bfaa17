/*
 * Exercises the ORM's leasing operations against a test entity stored in a real table.
 * GetLeasedEntity picks and claims any free row, LeaseEntity claims one row by id, and
 * ReleaseLease clears leases by reference id. Each test first empties the table with a
 * parameterless Delete and seeds rows with Store. It then calls a lease operation and checks the
 * lease columns (reference id, machine, first local IP, process name, expiry) on the returned or
 * refetched entity. Times are compared through Round at whole-second precision, and the
 * multi-thread test checks that no row name is handed out twice across twenty threads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Data.ORM
{
    /// <summary>
    /// Minimal leasable entity. Its lease columns (LeaseReferenceId, LeasedByMachine, LeasedByIp,
    /// LeasedByProcessName, LeasedUntil, LastLeaseRenewal) come from BaseLeasedORMEntity, and it
    /// adds only a key and a name.
    /// </summary>
    [DataContract]
    public class TestLeasedEntity : BaseLeasedORMEntity
    {
        /// <summary>
        /// The tests never assign Id before Store, yet they pass it to LeaseEntity afterwards, so
        /// they rely on Store filling it.
        /// </summary>
        [ORMPrimaryKeyField]
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Name is how the tests tell seeded rows apart, since they never choose the Id themselves.
        /// </summary>
        [ORMField]
        [DataMember]
        public string Name { get; set; }
    }

    /// <summary>
    /// Each public method resets the table before seeding, so no scenario depends on rows left
    /// behind by another.
    /// </summary>
    public class LeaseEntityTest : IUnitTest
    {
        /// <summary>
        /// With no rows at all, GetLeasedEntity must return null.
        /// </summary>
        public void GetLeasedEntityTestEmptyTable()
        {
            ORM<TestLeasedEntity> orm = new ORM<TestLeasedEntity>();
            // The parameterless Delete is what clears the table, and the null assertion below
            // depends on it.
            orm.Delete();
            ILeasedEntity leasedEntity = orm.GetLeasedEntity(typeof(TestLeasedEntity), Guid.NewGuid().ToString(), "process name", new WhereCondition[0], DateTime.Now);
            FrameworkUnitTestAssertion.Assert(leasedEntity == null, "There is no entity to lease");
        }

        /// <summary>
        /// Two free rows exist, and the call must claim one and stamp it with the caller's
        /// reference id, this machine, its first IP and the process name. LastLeaseRenewal must
        /// stay unset because this is a first lease, not a renewal.
        /// </summary>
        public void GetLeasedEntityTestEquilsEntities()
        {
            ORM<TestLeasedEntity> orm = new ORM<TestLeasedEntity>();
            orm.Delete();

            var unleasedEntity1 = new TestLeasedEntity() { Name = "test1" };
            unleasedEntity1.Store();

            var unleasedEntity2 = new TestLeasedEntity() { Name = "test2" };
            unleasedEntity2.Store();

            var leaseReferenceId = Guid.NewGuid().ToString();
            var realMachineName = Environment.MachineName;
            // The expected IP is the first address IPVerifier reports, or null when it reports
            // none, and the lease must record that same value.
            var realIp = IPVerifier.GetCurrentIps().FirstOrDefault()?.ToString();

            // An empty where-array lets any free row qualify. The expiry passed is DateTime.Now,
            // so the stored LeasedUntil is later checked against a clock read taken a moment
            // after.
            ILeasedEntity leasedEntity = orm.GetLeasedEntity(typeof(TestLeasedEntity), leaseReferenceId, "process name", new WhereCondition[0], DateTime.Now);
            FrameworkUnitTestAssertion.Assert(leasedEntity != null, "There is one entity to lease");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeaseReferenceId == leaseReferenceId, "LeaseReferenceId is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeasedByMachine == realMachineName, "LeasedByMachine is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeasedByIp == realIp, "LeasedByIp is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeasedByProcessName == "process name", "LeasedByProcessName is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeasedUntil != null, "LeasedUntil is null ");
            // Both sides are truncated to the second because the stored value and
            // DateUtilities.Now() are read at different instants. For example, 10:15:42.120 and
            // 10:15:42.870 both become 10:15:42.
            FrameworkUnitTestAssertion.Assert(Round(leasedEntity.LeasedUntil.Value) == Round(DateUtilities.Now()), "LeasedUntil is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LastLeaseRenewal == null, "LastLeaseRenewal is not correct");
        }

        /// <summary>
        /// One row is stored and then deleted, and the lease must fall on the remaining "testNew"
        /// row.
        /// </summary>
        public void GetLeasedEntityTestWithWhere()
        {
            ORM<TestLeasedEntity> orm = new ORM<TestLeasedEntity>();
            orm.Delete();

            var unleasedEntity1 = new TestLeasedEntity() { Name = "testNew" };
            unleasedEntity1.Store();


            var unleasedEntity2 = new TestLeasedEntity() { Name = "testDeleted" };
            unleasedEntity2.Store();
            // After this Delete, the row named "testDeleted" must not be offered for lease.
            unleasedEntity2.Delete();


            var leaseReferenceId = Guid.NewGuid().ToString();
            var realMachineName = Environment.MachineName;
            var realIp = IPVerifier.GetCurrentIps().FirstOrDefault()?.ToString();


            ILeasedEntity leasedEntity = orm.GetLeasedEntity(typeof(TestLeasedEntity), leaseReferenceId, "process name", new WhereCondition[0], DateTime.Now);
            FrameworkUnitTestAssertion.Assert(leasedEntity != null, "There is one entity to lease");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeaseReferenceId == leaseReferenceId, "LeaseReferenceId is not correct");
            // The claimed row is identified by Name because the deleted row must have been
            // skipped.
            FrameworkUnitTestAssertion.Assert((leasedEntity as TestLeasedEntity).Name == "testNew", "Name of leased entity is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeasedByMachine == realMachineName, "LeasedByMachine is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeasedByIp == realIp, "LeasedByIp is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeasedByProcessName == "process name", "LeasedByProcessName is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeasedUntil != null, "LeasedUntil is null ");
            FrameworkUnitTestAssertion.Assert(Round(leasedEntity.LeasedUntil.Value) == Round(DateUtilities.Now()), "LeasedUntil is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LastLeaseRenewal == null, "LastLeaseRenewal is not correct");
        }

        /// <summary>
        /// Once every row holds an unexpired lease, a further request returns null.
        /// </summary>
        public void GetLeasedEntityAllLeased()
        {
            ORM<TestLeasedEntity> orm = new ORM<TestLeasedEntity>();
            orm.Delete();

            var unleasedEntity1 = new TestLeasedEntity() { Name = "test1" };
            unleasedEntity1.Store();

            var unleasedEntity2 = new TestLeasedEntity() { Name = "test2" };
            unleasedEntity2.Store();

            var leaseReferenceId = Guid.NewGuid().ToString();
            // The first two calls claim both rows with expiries one and two days ahead, so neither
            // lease has expired when the third request runs.
            ILeasedEntity leasedEntity = orm.GetLeasedEntity(typeof(TestLeasedEntity), leaseReferenceId, "process name", new WhereCondition[0], DateTime.Now.AddDays(1));

            var leaseReferenceId2 = Guid.NewGuid().ToString();
            ILeasedEntity leasedEntity2 = orm.GetLeasedEntity(typeof(TestLeasedEntity), leaseReferenceId2, "process name", new WhereCondition[0], DateTime.Now.AddDays(2));

            var leaseReferenceId3 = Guid.NewGuid().ToString();
            // No free row remains and no condition is applied, so null is expected.
            ILeasedEntity leasedEntity3 = orm.GetLeasedEntity(typeof(TestLeasedEntity), leaseReferenceId3, "process name", new WhereCondition[0], DateTime.Now);
            FrameworkUnitTestAssertion.Assert(leasedEntity3 == null, "There is no entity to lease");
        }

        /// <summary>
        /// A Like condition on the name column restricts which rows may be leased. The returned
        /// lease must also carry the requested expiry rather than the current time.
        /// </summary>
        public void GetLeasedEntityWithWhere()
        {
            ORM<TestLeasedEntity> orm = new ORM<TestLeasedEntity>();
            orm.Delete();
            var unleasedEntity1 = new TestLeasedEntity() { Name = "a" };
            unleasedEntity1.Store();
            var unleasedEntity2 = new TestLeasedEntity() { Name = "aa" };
            unleasedEntity2.Store();
            var unleasedEntity3 = new TestLeasedEntity() { Name = "ba" };
            unleasedEntity3.Store();

            var leaseReferenceId = Guid.NewGuid().ToString();
            var leasedUntil = DateTime.Now.AddDays(1);

            // Of "a", "aa" and "ba", only "ba" contains a "b", so it is the single candidate
            // whether Like matches by prefix or by substring.
            ILeasedEntity leasedEntity = orm.GetLeasedEntity(typeof(TestLeasedEntity), leaseReferenceId, "process name", new WhereCondition[] { new FieldWhereCondition("name", QueryMatchType.Like, "b") }, leasedUntil);

            var realMachineName = Environment.MachineName;
            var realIp = IPVerifier.GetCurrentIps().FirstOrDefault()?.ToString();
            FrameworkUnitTestAssertion.Assert(leasedEntity != null, "There is one entity to lease");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeaseReferenceId == leaseReferenceId, "LeaseReferenceId is not correct");
            FrameworkUnitTestAssertion.Assert((leasedEntity as TestLeasedEntity).Name == "ba", "Name of leased entity is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeasedByMachine == realMachineName, "LeasedByMachine is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeasedByIp == realIp, "LeasedByIp is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeasedByProcessName == "process name", "LeasedByProcessName is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeasedUntil != null, "LeasedUntil is null ");
            // The expiry is compared with the passed leasedUntil, one day ahead, at second
            // precision.
            FrameworkUnitTestAssertion.Assert(Round(leasedEntity.LeasedUntil.Value) == Round(leasedUntil), "LeasedUntil is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LastLeaseRenewal == null, "LastLeaseRenewal is not correct");
        }


        /// <summary>
        /// Stress test in which many threads claim rows at once. It fails if any row name appears
        /// twice, either within one thread or across threads.
        /// </summary>
        public void GetLeasedEntityMultiThreads()
        {
            ORM<TestLeasedEntity> orm = new ORM<TestLeasedEntity>();
            orm.Delete();
            try
            {
                // Twenty threads times ten calls is 200 lease requests against 60000 rows. A null
                // result can therefore only mean the lease operation failed, not that the rows ran
                // out.
                int countThread = 20;
                int countEntity = 60000;
                for (var i = 0; i < countEntity; i++)
                {
                    TestLeasedEntity cm = new TestLeasedEntity()
                    {
                        Name = "a_" + i
                    };
                    // Rows are stored one at a time, before any thread starts.
                    cm.Store();
                }

                // Shared result list, to which each thread appends one record under lock.
                List<UTLeasedEntity> finalIds = new List<UTLeasedEntity>();
                for (var i = 0; i < countThread; i++)
                {
                    // Declared inside the loop so each delegate captures its own name rather than
                    // the shared loop variable.
                    var threadName = "thread_" + i;
                    new Thread(delegate ()
                    {
                        List<string> ids = new List<string>();
                        bool flag = true;
                        int k = 0;
                        // flag stays true, so each thread makes exactly ten calls.
                        while (flag && k < 10)
                        {
                            k++;
                            var leasedReference = Guid.NewGuid().ToString();
                            // 360000 ms is six minutes, longer than the three-minute wait below.
                            // No lease expires during the test, so a row leased twice would be a
                            // real duplicate.
                            DateTime leasedUntil = DateTime.Now.AddMilliseconds(360000);
                            try
                            {
                                // Where conditions are passed as null here, unlike the empty
                                // arrays in the other tests, and a non-null entity is still
                                // expected.
                                TestLeasedEntity entity = orm.GetLeasedEntity(typeof(TestLeasedEntity), leasedReference, "process name", null, leasedUntil) as TestLeasedEntity;
                                if (entity != null)
                                    ids.Add(entity.Name);
                                else
                                    FrameworkUnitTestAssertion.AssertAlways("Leased Entity is null");
                            }
                            catch (Exception e)
                            {
                                // Exceptions are reported through the assertion helper instead of
                                // escaping the thread.
                                FrameworkUnitTestAssertion.AssertAlways(e.Message);
                            }
                        }
                        // List<T> is not thread-safe, so appends from the worker threads are
                        // serialized.
                        lock (finalIds)
                        {
                            finalIds.Add(new UTLeasedEntity()
                            {
                                ThreadName = threadName,
                                Ids = ids.ToArray()
                            });
                        }
                    }).Start();
                }

                // The threads are not joined. The main thread waits three minutes and then reads
                // whatever records have been appended by then.
                Thread.Sleep(180000);
                foreach (var theard in finalIds)
                {
                    // Counts how often each name occurs in this thread's list, and any count above
                    // one is a duplicate.
                    Dictionary<string, int> dict = new Dictionary<string, int>();
                    foreach (var id in theard.Ids)
                    {
                        if (dict.ContainsKey(id))
                        {
                            dict[id] = dict[id] + 1;
                        }
                        else
                        {
                            dict[id] = 1;
                        }
                    }
                    foreach (var key in dict.Keys)
                    {
                        if (dict[key] > 1)
                        {
                            FrameworkUnitTestAssertion.AssertAlways("Found duplicate in one thread.");
                        }
                    }
                }

                // Maps each name to the distinct threads that received it. More than one thread
                // for a name means two threads leased the same row.
                Dictionary<string, List<string>> dictInTheards = new Dictionary<string, List<string>>();
                foreach (var theard in finalIds)
                {
                    foreach (var id in theard.Ids)
                    {
                        if (!dictInTheards.ContainsKey(id))
                        {
                            dictInTheards[id] = new List<string>()
                            {
                                theard.ThreadName
                            };
                        }
                        else
                        {
                            // A thread is recorded once per name, so repeats inside one thread
                            // (reported above) do not also count as cross-thread duplicates.
                            if(!dictInTheards[id].Contains(theard.ThreadName))
                                dictInTheards[id].Add(theard.ThreadName);
                        }
                    }
                }
                foreach (var key in dictInTheards.Keys)
                {
                    if (dictInTheards[key].Count > 1)
                    {
                        FrameworkUnitTestAssertion.AssertAlways("Found duplicate in different thread.");
                    }
                }
            }
            finally
            {
                // clear 
                TestLeasedEntity[] leasedEntities = orm.Fetch();
                // Removes every row after the run, whatever the outcome, calling Delete per entity
                // with true as its second argument.
                foreach (var entity in leasedEntities)
                {
                    orm.Delete(entity, true);
                }
            }
        }


        /// <summary>
        /// LeaseEntity on an empty table with a random id returns false.
        /// </summary>
        public void LeaseEntityTestEmptyTable()
        {
            ORM<TestLeasedEntity> orm = new ORM<TestLeasedEntity>();
            orm.Delete();
            bool result = orm.LeaseEntity(Guid.NewGuid().ToString(), Guid.NewGuid().ToString(), "process name", DateTime.Now);
            FrameworkUnitTestAssertion.Assert(result == false, "There is no entity to lease");
        }

        public void LeaseEntityTestEntityDoesNotExist()
        {
            ORM<TestLeasedEntity> orm = new ORM<TestLeasedEntity>();
            orm.Delete();
            var unleasedEntity1 = new TestLeasedEntity() { Name = "test1" };
            unleasedEntity1.Store();
            // The random id matches no stored row even though the table is not empty, so false is
            // expected.
            bool result = orm.LeaseEntity(Guid.NewGuid().ToString(), Guid.NewGuid().ToString(), "process name", DateTime.Now);
            FrameworkUnitTestAssertion.Assert(result == false, "There is no entity to lease");
        }


        /// <summary>
        /// Leasing a free row by its Id returns true and writes the lease columns to storage.
        /// </summary>
        public void LeaseEntityTestEntityUnleasedEntity()
        {
            ORM<TestLeasedEntity> orm = new ORM<TestLeasedEntity>();
            orm.Delete();
            var unleasedEntity1 = new TestLeasedEntity() { Name = "test1" };
            unleasedEntity1.Store();

            var leaseReferenceId = Guid.NewGuid().ToString();
            var leasedUntil = DateTime.Now.AddDays(20);

            bool result = orm.LeaseEntity(unleasedEntity1.Id, leaseReferenceId, "process name", leasedUntil);
            FrameworkUnitTestAssertion.Assert(result == true, "There is one entity to lease");
            // Refetch reloads the row, so the lease values written by LeaseEntity become visible
            // on the in-memory object.
            orm.Refetch(unleasedEntity1);


            var realMachineName = Environment.MachineName;
            var realIp = IPVerifier.GetCurrentIps().FirstOrDefault()?.ToString();
            FrameworkUnitTestAssertion.Assert(unleasedEntity1.LeaseReferenceId == leaseReferenceId, "LeaseReferenceId is not correct");
            FrameworkUnitTestAssertion.Assert(unleasedEntity1.LeasedByMachine == realMachineName, "LeasedByMachine is not correct");
            FrameworkUnitTestAssertion.Assert(unleasedEntity1.LeasedByIp == realIp, "LeasedByIp is not correct");
            FrameworkUnitTestAssertion.Assert(unleasedEntity1.LeasedByProcessName == "process name", "LeasedByProcessName is not correct");
            FrameworkUnitTestAssertion.Assert(unleasedEntity1.LeasedUntil != null, "LeasedUntil is null ");
            FrameworkUnitTestAssertion.Assert(Round(unleasedEntity1.LeasedUntil.Value) == Round(leasedUntil), "LeasedUntil is not correct");
        }

        /// <summary>
        /// A row whose recorded machine and IP differ from this host's counts as leased by someone
        /// else, even when the same reference id is offered.
        /// </summary>
        public void LeaseEntityTestEntityLeasedNotByMe()
        {
            ORM<TestLeasedEntity> orm = new ORM<TestLeasedEntity>();
            orm.Delete();
            var entity = new TestLeasedEntity() { Name = "test1" };
            entity.Store();

            var leaseReferenceId = Guid.NewGuid().ToString();

            // TimeSpan(0, 1, 2, 3) is 1 hour 2 minutes 3 seconds, so the lease is still active at
            // the second call.
            bool result = orm.LeaseEntity(entity.Id, leaseReferenceId, "process name", DateTime.Now.Add(new TimeSpan(0, 1, 2, 3)));
            FrameworkUnitTestAssertion.Assert(result == true, "There is one entity to lease");
            orm.Refetch(entity);

            // Appending " test" to both owner fields and storing the entity makes the row look
            // owned by another host.
            entity.LeasedByIp += " test";
            entity.LeasedByMachine += " test";
            entity.Store();

            // The call uses the same reference id with a later expiry, and the refusal shows that
            // the reference id alone does not grant the lease.
            result = orm.LeaseEntity(entity.Id, leaseReferenceId, "process name", DateTime.Now.Add(new TimeSpan(0, 1, 2, 5)));
            FrameworkUnitTestAssertion.Assert(result == false, "This entity is already leased by other machine");
        }

        /// <summary>
        /// Calling LeaseEntity again from the same host with the same reference id succeeds and
        /// moves the expiry forward.
        /// </summary>
        public void LeaseEntityTestEntityLeasedByMe()
        {
            ORM<TestLeasedEntity> orm = new ORM<TestLeasedEntity>();
            orm.Delete();
            var entity = new TestLeasedEntity() { Name = "test1" };
            entity.Store();

            var leaseReferenceId = Guid.NewGuid().ToString();

            bool result = orm.LeaseEntity(entity.Id, leaseReferenceId, "process name", DateTime.Now.Add(new TimeSpan(0, 1, 2, 3)));
            FrameworkUnitTestAssertion.Assert(result == true, "There is one entity to lease");

            DateTime leasedUntil = DateTime.Now.Add(new TimeSpan(0, 1, 2, 5));
            // The new expiry is two seconds later than the first, and the refetched LeasedUntil
            // must match this second value.
            result = orm.LeaseEntity(entity.Id, leaseReferenceId, "process name", leasedUntil);
            FrameworkUnitTestAssertion.Assert(result == true, "This entity is already leased by me");
            orm.Refetch(entity);


            var realMachineName = Environment.MachineName;
            var realIp = IPVerifier.GetCurrentIps().FirstOrDefault()?.ToString();
            FrameworkUnitTestAssertion.Assert(entity.LeaseReferenceId == leaseReferenceId, "LeaseReferenceId is not correct");
            FrameworkUnitTestAssertion.Assert(entity.LeasedByMachine == realMachineName, "LeasedByMachine is not correct");
            FrameworkUnitTestAssertion.Assert(entity.LeasedByIp == realIp, "LeasedByIp is not correct");
            FrameworkUnitTestAssertion.Assert(entity.LeasedByProcessName == "process name", "LeasedByProcessName is not correct");
            FrameworkUnitTestAssertion.Assert(entity.LeasedUntil != null, "LeasedUntil is null ");
            FrameworkUnitTestAssertion.Assert(Round(entity.LeasedUntil.Value) == Round(leasedUntil), "LeasedUntil is not correct");
        }


        /// <summary>
        /// ReleaseLease, given the reference id and process name, must leave LeasedUntil null on
        /// the row.
        /// </summary>
        public void ReleaseLeaseTest()
        {
            ORM<TestLeasedEntity> orm = new ORM<TestLeasedEntity>();
            orm.Delete();

            var unleasedEntity1 = new TestLeasedEntity() { Name = "test1" };
            unleasedEntity1.Store();

            var unleasedEntity2 = new TestLeasedEntity() { Name = "test2" };
            unleasedEntity2.Store();


            var leaseReferenceId = Guid.NewGuid().ToString();
            var realMachineName = Environment.MachineName;
            var realIp = IPVerifier.GetCurrentIps().FirstOrDefault()?.ToString();


            ILeasedEntity leasedEntity = orm.GetLeasedEntity(typeof(TestLeasedEntity), leaseReferenceId, "process name", new WhereCondition[0], DateTime.Now);
            FrameworkUnitTestAssertion.Assert(leasedEntity != null, "There is one entity to lease");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeaseReferenceId == leaseReferenceId, "LeaseReferenceId is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeasedByMachine == realMachineName, "LeasedByMachine is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeasedByIp == realIp, "LeasedByIp is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeasedByProcessName == "process name", "LeasedByProcessName is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LeasedUntil != null, "LeasedUntil is null ");
            FrameworkUnitTestAssertion.Assert(Round(leasedEntity.LeasedUntil.Value) == Round(DateUtilities.Now()), "LeasedUntil is not correct");
            FrameworkUnitTestAssertion.Assert(leasedEntity.LastLeaseRenewal == null, "LastLeaseRenewal is not correct");

            orm.ReleaseLease(leaseReferenceId, "process name");
            // Reloads the first stored row to read its lease state after the release.
            orm.Refetch(unleasedEntity1);

            FrameworkUnitTestAssertion.Assert(unleasedEntity1.LeasedUntil == null, "LeasedUntil should be null after calling ReleaseLease ");
        }

        /// <summary>
        /// Truncates rather than rounds to whole seconds, so 12:30:45.999 becomes 12:30:45.000. The
        /// result has DateTimeKind.Unspecified whatever the input's kind.
        /// </summary>
        private static DateTime Round(System.DateTime scheduledStart)
        {
            return new DateTime(scheduledStart.Year, scheduledStart.Month, scheduledStart.Day, scheduledStart.Hour, scheduledStart.Minute, scheduledStart.Second); // zero ms
        }

        /// <summary>
        /// Result record for one thread: its name and the entity names it leased, in order.
        /// </summary>
        internal class UTLeasedEntity
        {
            public string[] Ids;
            public string ThreadName;
        }
    }
}
