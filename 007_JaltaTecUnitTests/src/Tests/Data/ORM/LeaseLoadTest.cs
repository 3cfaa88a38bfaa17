/*
 * Load-tests leasing and deleting ORM entities through DynamicORM. Each test method bulk-inserts
 * fresh entities, then repeatedly claims either one entity or a batch of up to 100, deletes what
 * it claimed, and logs the total and per-entity time spent deleting and claiming. Two methods run
 * this loop on the calling thread. The other two queue ten jobs through ThreadJobService that
 * share one DynamicORM instance and drain the same inserted set at the same time. Each method
 * works on its own entity type, and each loop ends when a claim returns null or an empty array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Common;
using TorveNor;
using TorveNor.Data;
using TorveNor.Utilities.Storage;
using Decisions.SerializationProviders;
using TorveNor.ServiceLayer;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Data.Utility;
using TorveNor.Data.ORMapper;

namespace JaltaTec.UnitTests.Tests.Data.ORM
{   
    /// <summary>
    /// Leased entity with cache policy None and a single string primary key, used only by
    /// LeaseBatchThreads.
    /// </summary>
    [ORMEntity(CachePolicy = ORMCachePolicy.None)]
    public class LeaseTest2 : BaseLeasedORMEntity
    {

        /// <summary>
        /// Nothing in this class assigns the key, so instances reach BatchInsert with this field
        /// still null.
        /// </summary>
        [ORMPrimaryKeyField()]
        private String id;

        public LeaseTest2() {
           

        }
    }

    /// <summary>
    /// Same shape as LeaseTest2, used only by LeaseBatch.
    /// </summary>
    [ORMEntity(CachePolicy = ORMCachePolicy.None)]
    public class LeaseTest3 : BaseLeasedORMEntity
    {

        [ORMPrimaryKeyField()]
        private String id;

        public LeaseTest3()
        {


        }
    }

    /// <summary>
    /// Same shape as LeaseTest2, used only by LeaseOneInThreads.
    /// </summary>
    [ORMEntity(CachePolicy = ORMCachePolicy.None)]
    public class LeaseTest4 : BaseLeasedORMEntity
    {

        [ORMPrimaryKeyField()]
        private String id;

        public LeaseTest4()
        {


        }
    }
    public class LeaseLoadTest : IUnitTest
    {
        /// <summary>
        /// One logger for all four tests, including the queued jobs, so concurrent jobs write to
        /// the same logger.
        /// </summary>
        private Log log = new Log("LeaseLoadTest");
        public void LeaseOneInThread() {
            try
            {                
                // 10,000 entities, claimed one at a time on this thread.
                int count = 10000;
                List < LeaseTest > list = new List<LeaseTest>();
                for (int i = 0; i<count; i++) { 
                    list.Add(new LeaseTest());
                }
                DynamicORM orm = new DynamicORM();
                // Every row is inserted before timing starts, so only leasing and deleting are
                // measured.
                orm.BatchInsert(list.ToArray(), true);
                log.Debug("about to run on 1 threads " + count);


                // The first claim sits outside the timed loop, so its time never reaches
                // leaseTotal. Every claim passes a new sequential GUID string and an expiry five
                // minutes from the moment of the call.
                ILeasedEntity lease = orm.GetLeasedEntity(typeof(LeaseTest), SequentialGuid.NewGuid().ToString(), "help", null, DateTime.Now.AddMinutes(5));
                
                long leaseTotal = 0;
                long deleteTotal = 0;
                // Each claimed entity is deleted before the next claim, so the loop runs until a
                // claim returns null.
                while (lease != null)
                {
                    DateTime dt = DateTime.Now;
                    orm.Delete(lease);
                    // Each pass's elapsed time is truncated to whole milliseconds by the long
                    // cast, e.g. 0.9 ms adds 0.
                    deleteTotal += (long)DateTime.Now.Subtract(dt).TotalMilliseconds;
                    dt = DateTime.Now;
                    lease = orm.GetLeasedEntity(typeof(LeaseTest), SequentialGuid.NewGuid().ToString(), "help", null, DateTime.Now.AddMinutes(5));
                    leaseTotal += (long)DateTime.Now.Subtract(dt).TotalMilliseconds;
                }

                log.Debug("to delete " + TimeSpan.FromMilliseconds(deleteTotal));
                log.Debug("to lease" + TimeSpan.FromMilliseconds(leaseTotal));

                // This is integer division by the inserted count, not by the number of passes
                // made. For example, 25,000 ms of deletes over 10,000 entities logs 2 ms, and
                // 9,999 ms would log 0.
                log.Debug("to delete (each)" + TimeSpan.FromMilliseconds(deleteTotal/count));
                log.Debug("to lease (each)" + TimeSpan.FromMilliseconds(leaseTotal/count));
            }
            catch (Exception e)
            {                
                // The try covers the insert as well, so any exception from setup or the loop is
                // reported here with only its message.
                FrameworkUnitTestAssertion.AssertAlways(e.Message);
            }
        }

        public void LeaseBatchThreads()
        {

            // One million entities are shared by ten jobs, and each job claims up to batchCount
            // (100) of them at a time.
            int count = 1000000;
            int batchCount = 100;
            List<LeaseTest2> list = new List<LeaseTest2>();
            for (int i = 0; i < count; i++)
            {
                list.Add(new LeaseTest2());
            }
            DynamicORM orm = new DynamicORM();
            // The insert runs before the try, so an insert exception propagates instead of
            // becoming an assertion.
            orm.BatchInsert(list.ToArray(), true);
            log.Debug("about to run on 10 threads " + count);
            try
            {
                // All ten jobs capture the same orm, log and batchCount. Nothing in this method
                // waits for them, and the try covers only the queuing, not the job bodies.
                for (int i = 0; i < 10; i++)
                {
                    ThreadJobService.AddToQueue(DateTime.Now, new DefaultThreadJob(() =>
                    {
                        // Each job keeps claiming until it gets an empty batch, so how many
                        // entities each job removes depends on how its claims interleave with the
                        // other jobs'.
                        ILeasedEntity[] lease = orm.GetLeasedEntities(typeof(LeaseTest2), SequentialGuid.NewGuid().ToString(), "help", null, DateTime.Now.AddMinutes(5), batchCount);
                        

                        long leaseTotal = 0;
                        long deleteTotal = 0;
                        while (lease.IsNotEmpty())
                        {
                            DateTime dt = DateTime.Now;
                            // Every entity in the claimed batch is deleted each pass. The
                            // loop ends only when a later claim comes back empty.
                            foreach (ILeasedEntity leased in lease)
                            {
                                orm.Delete(leased);
                            }
                            deleteTotal += (long)DateTime.Now.Subtract(dt).TotalMilliseconds;
                            dt = DateTime.Now;
                            lease = orm.GetLeasedEntities(typeof(LeaseTest2), SequentialGuid.NewGuid().ToString(), "help", null, DateTime.Now.AddMinutes(5), batchCount);
                            leaseTotal += (long)DateTime.Now.Subtract(dt).TotalMilliseconds;
                        }

                        log.Debug("to delete " + TimeSpan.FromMilliseconds(deleteTotal));
                        log.Debug("to lease" + TimeSpan.FromMilliseconds(leaseTotal));

                        // Each job divides its own totals by count * 10d (ten million) in double
                        // arithmetic, e.g. 5,000 ms of deletes logs 0.0005 ms.
                        log.Debug("to delete (each)" + TimeSpan.FromMilliseconds(deleteTotal / (count * 10d)));
                        log.Debug("to lease (each)" + TimeSpan.FromMilliseconds(leaseTotal / (count * 10d)));
                    }
                    ), "test job" + i);
                }
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.AssertAlways(e.Message);
            }
           
        }

        public void LeaseBatch()
        {

            // 100,000 entities, claimed in batches of 100 on this thread, which is about 1,000
            // passes.
            int count = 100000;
            int batchCount = 100;
            List<LeaseTest3> list = new List<LeaseTest3>();
            for (int i = 0; i < count; i++)
            {
                list.Add(new LeaseTest3());
            }
            DynamicORM orm = new DynamicORM();
            orm.BatchInsert(list.ToArray(), true);
            log.Debug("about to run on 1 threads " + count);
            try
            { 
                ILeasedEntity[] lease = orm.GetLeasedEntities(typeof(LeaseTest3), SequentialGuid.NewGuid().ToString(), "help", null, DateTime.Now.AddMinutes(5), batchCount);


                long leaseTotal = 0;
                long deleteTotal = 0;
                // The loop stops only on an empty array, so a final batch smaller than 100 is
                // still deleted before the next claim ends it.
                while (lease.IsNotEmpty())
                {
                    DateTime dt = DateTime.Now;
                    foreach (ILeasedEntity leased in lease)
                    {
                        orm.Delete(leased);
                    }
                    deleteTotal += (long)DateTime.Now.Subtract(dt).TotalMilliseconds;
                    dt = DateTime.Now;
                    lease = orm.GetLeasedEntities(typeof(LeaseTest3), SequentialGuid.NewGuid().ToString(), "help", null, DateTime.Now.AddMinutes(5), batchCount);
                    leaseTotal += (long)DateTime.Now.Subtract(dt).TotalMilliseconds;
                }

                log.Debug("to delete " + TimeSpan.FromMilliseconds(deleteTotal));
                log.Debug("to lease" + TimeSpan.FromMilliseconds(leaseTotal));

                // Integer division by 100,000, e.g. 30,000 ms of deletes logs 0 ms.
                log.Debug("to delete (each)" + TimeSpan.FromMilliseconds(deleteTotal / count));
                log.Debug("to lease (each)" + TimeSpan.FromMilliseconds(leaseTotal / count));
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.AssertAlways(e.Message);
            }

        }

        public void LeaseOneInThreads() {
            // One million entities shared by ten jobs that each claim one entity per call.
            int count = 1000000;
            
            List<LeaseTest4> list = new List<LeaseTest4>();
            for (int i = 0; i < count; i++)
            {
                list.Add(new LeaseTest4());
            }
            DynamicORM orm = new DynamicORM();
            orm.BatchInsert(list.ToArray(), true);
            log.Debug("about to run on 10 threads " + count);
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    ThreadJobService.AddToQueue(DateTime.Now, new DefaultThreadJob(() =>
                    {
                        // Each job starts its own claim loop on the shared orm and stops once a
                        // claim returns null.
                        ILeasedEntity lease = orm.GetLeasedEntity(typeof(LeaseTest4), SequentialGuid.NewGuid().ToString(), "help", null, DateTime.Now.AddMinutes(5));

                        long leaseTotal = 0;
                        long deleteTotal = 0;
                        while (lease != null)
                        {
                            DateTime dt = DateTime.Now;
                            orm.Delete(lease);
                            deleteTotal += (long)DateTime.Now.Subtract(dt).TotalMilliseconds;
                            dt = DateTime.Now;
                            lease = orm.GetLeasedEntity(typeof(LeaseTest4), SequentialGuid.NewGuid().ToString(), "help", null, DateTime.Now.AddMinutes(5));
                            leaseTotal += (long)DateTime.Now.Subtract(dt).TotalMilliseconds;
                        }

                        log.Debug("to delete " + TimeSpan.FromMilliseconds(deleteTotal));
                        log.Debug("to lease" + TimeSpan.FromMilliseconds(leaseTotal));

                        // As in LeaseBatchThreads, each job divides its own totals by ten million
                        // as a double.
                        log.Debug("to delete (each)" + TimeSpan.FromMilliseconds(deleteTotal / (count * 10d)));
                        log.Debug("to lease (each)" + TimeSpan.FromMilliseconds(leaseTotal / (count * 10d)));
                    }
                    ), "test job" + i);
                }
            }
            catch (Exception e)
            {
                // Only exceptions thrown while queuing the jobs reach this catch.
                FrameworkUnitTestAssertion.AssertAlways(e.Message);
            }



        }
    }

    
}
