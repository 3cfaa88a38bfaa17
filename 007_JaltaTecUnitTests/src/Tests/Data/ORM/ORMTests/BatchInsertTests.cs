/*
 * Exercises the ORM's batch insert paths against real tables. Three entity classes map a bulk
 * table, a loading table and a staging table derived from the loading table. Each test truncates
 * its tables, builds unsaved entities with only Name set, inserts them in one call and verifies
 * row counts through GetTotalCount. Tests on TestLoading also expect the staging table to be empty
 * afterwards, and expect a repeated insert of the same objects to update rows in place rather than
 * add new ones. Setup raises the shared database query timeout and teardown restores the saved
 * value, so the two form a pair.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Tests.Data.ORM.ORMTests
{
    /// <summary>
    /// Caching is turned off for this entity, as for the two classes below. The tests fetch and
    /// count rows straight after writing them through DynamicORM.
    /// </summary>
    [ORMEntity(CachePolicy = ORMCachePolicy.NoCache)]
    public class TestBulkInsert : BaseORMEntityWithLogicalDelete
    {
        [ORMPrimaryKeyField]
        string id;
        public string Id { get { return id; } set { id = value; } }

        [ORMField]
        string name;
        public string Name { get { return name; } set { name = value; } }
    }

    /// <summary>
    /// Target table of the staging tests. The tests truncate it by the literal name test_loading,
    /// so that SQL string must keep matching the table this class maps to.
    /// </summary>
    [ORMEntity(CachePolicy = ORMCachePolicy.NoCache)]
    public class TestLoading : BaseORMEntityWithLogicalDelete
    {
        [ORMPrimaryKeyField]
        string id;
        public string Id { get { return id; } set { id = value; } }


        [ORMField]
        string name;
        public string Name { get { return name; } set { name = value; } }
    }

    /// <summary>
    /// Maps to the table named explicitly as Test_Loading_Staging, the same name the tests
    /// truncate. It inherits the id and name fields of TestLoading and adds one column of its own.
    /// </summary>
    [Writable]
    [DoNotRegisterNativeType]
    [ORMEntity("Test_Loading_Staging", CachePolicy = ORMCachePolicy.NoCache, IgnoreSuperClassIndex = true)]
    public class TestLoadingStaging : TestLoading, INeverIndex, IStagingORMEntity
    {
        /// <summary>
        /// Indexed column, stored through KeyFieldConverter.
        /// </summary>
        [WritableValue]
        [ORMFieldIndex]
        [ORMField(typeof(KeyFieldConverter))]
        string stagingBatchUniqueId;
        public string StagingBatchUniqueId { get { return stagingBatchUniqueId; } set { stagingBatchUniqueId = value; } }
    }

    class BatchInsertTests: TorveNor.Utilities.FrameworkUnitTests.IUnitTest
    {
        ORM<TestLoading> orm1 = new ORM<TestLoading>();
        ORM<TestLoadingStaging> orm2 = new ORM<TestLoadingStaging>();

        ORM<TestBulkInsert> orm3 = new ORM<TestBulkInsert>();

        /// <summary>
        /// Holds the timeout read in setup so that teardown can restore it. The 60 is only the
        /// value before setup runs.
        /// </summary>
        int defaultDBTimeOutInSeconds = 60;

        [UnitTestSetupMethod]
        public void SetupTimeout()
        {
            // The current value is saved before it is overwritten. The settings object is read
            // again in teardown, so without this save later tests would keep the 120-second
            // timeout.
            defaultDBTimeOutInSeconds = TorveNor.ServiceLayer.Settings.GetSettings().DefaultDatabaseQueryTimeout;
            TorveNor.ServiceLayer.Settings.GetSettings().DefaultDatabaseQueryTimeout = 120;
        }
        [UnitTestTeardownMethod]
        public void ResetTimeout()
        {
            TorveNor.ServiceLayer.Settings.GetSettings().DefaultDatabaseQueryTimeout = defaultDBTimeOutInSeconds;
        }

        /// <summary>
        /// Inserts 10 new entities, then inserts the same 10 objects again after renaming the
        /// first. The count must still be 10 and the fetched row must carry New name, so the second
        /// call has to merge on the primary key instead of adding rows.
        /// </summary>
        public void BatchInsertStaging()
        {
            DynamicORM dynamicORM = new DynamicORM();
            // Both tables are emptied first so the counts below reflect only this test's rows,
            // whatever earlier runs left behind.
            dynamicORM.RunCommand(new SqlStatementQuery("truncate table test_loading"));
            dynamicORM.RunCommand(new SqlStatementQuery("truncate table Test_Loading_Staging"));


            int count = 10;
            List<TestLoading> list = new List<TestLoading>();

            for (int i = 0; i < count; i++)
            {
                list.Add(new TestLoading() { Name = "entity_" + i.ToString()});
                
            }

            dynamicORM.BatchInsert(list.ToArray());

            long batchCount = dynamicORM.GetTotalCount(typeof(TestLoading));
            long batchStagingCount = dynamicORM.GetTotalCount(typeof(TestLoadingStaging));

            FrameworkUnitTestAssertion.Assert(batchCount == 10, "The count of batch is 10");
            FrameworkUnitTestAssertion.Assert(batchStagingCount == 0, "Staging rows should be deleted");


            // Id is read after the first insert. The later Fetch by this id finds the row only if
            // that insert gave the objects their keys.
            string id = list[0].Id;
            list[0].Name = "New name";

            dynamicORM.BatchInsert(list.ToArray());


            batchCount = dynamicORM.GetTotalCount(typeof(TestLoading));
            batchStagingCount = dynamicORM.GetTotalCount(typeof(TestLoadingStaging));

            FrameworkUnitTestAssertion.Assert(batchCount == 10, "The count of batch is 10");
            FrameworkUnitTestAssertion.Assert(batchStagingCount == 0, "Staging rows should be deleted");


            TestLoading l = new ORM<TestLoading>().Fetch(id);
            FrameworkUnitTestAssertion.Assert(l.Name == "New name", "The field is not updated after merge");


            
        }

        /// <summary>
        /// list2 holds each of the 10 objects twice by reference, 20 entries in all, and the insert
        /// is still expected to yield 10 rows.
        /// </summary>
        public void BatchStagingDuplicate()
        {
            DynamicORM dynamicORM = new DynamicORM();
            dynamicORM.RunCommand(new SqlStatementQuery("truncate table test_loading"));
            dynamicORM.RunCommand(new SqlStatementQuery("truncate table Test_Loading_Staging"));


            int count = 10;
            List<TestLoading> list = new List<TestLoading>();
            List<TestLoading> list2;

            for (int i = 0; i < count; i++)
            {
                list.Add(new TestLoading() { Name = "entity_" + i.ToString() });

            }

            list2 = new List<TestLoading>(list.ToArray());
            list2.AddRange(list);

            dynamicORM.BatchInsert(list2.ToArray());

            long batchCount = dynamicORM.GetTotalCount(typeof(TestLoading));
            long batchStagingCount = dynamicORM.GetTotalCount(typeof(TestLoadingStaging));

            FrameworkUnitTestAssertion.Assert(batchCount == 10, "The count of batch is 10");
            FrameworkUnitTestAssertion.Assert(batchStagingCount == 0, "Staging rows should be deleted");


            string id = list[0].Id;

            // Both matches are the same object, so renaming through either one changes both
            // entries of list2. The second insert then merges the 20 entries back onto 10 rows,
            // with the new name on one of them.
            foreach (TestLoading l in list2.ToArray().Where(l=>l.Id==id))
            {
                l.Name = "New name";
            }

            dynamicORM.BatchInsert(list2.ToArray());


            batchCount = dynamicORM.GetTotalCount(typeof(TestLoading));
            batchStagingCount = dynamicORM.GetTotalCount(typeof(TestLoadingStaging));

            FrameworkUnitTestAssertion.Assert(batchCount == 10, "The count of batch is 10");
            FrameworkUnitTestAssertion.Assert(batchStagingCount == 0, "Staging rows should be deleted");


            TestLoading l2 = new ORM<TestLoading>().Fetch(id);
            FrameworkUnitTestAssertion.Assert(l2.Name == "New name", "The field is not updated after merge");



        }

        /// <summary>
        /// Times BatchInsertUsingStaging for 10000 entities, passing the target and staging types
        /// explicitly, and logs the elapsed time. Only the insert call falls inside the timed span,
        /// not the list building or the count queries.
        /// </summary>
        public void BatchInsertStaging1M()
        {
            DynamicORM dynamicORM = new DynamicORM();
            dynamicORM.RunCommand(new SqlStatementQuery("truncate table test_loading"));
            dynamicORM.RunCommand(new SqlStatementQuery("truncate table Test_Loading_Staging"));


            int count = 10000;
            List<TestLoading> list = new List<TestLoading>();

            for (int i = 0; i < count; i++)
            {
                list.Add(new TestLoading() { Name = "entity_" + i.ToString() });

            }

            long totalTime = 0;
            DateTime start = DateTime.Now;
            dynamicORM.BatchInsertUsingStaging(list.ToArray(), typeof(TestLoading), typeof(TestLoadingStaging));
            // Elapsed milliseconds are truncated to long and turned back into a TimeSpan for the
            // log. For example, 1234.9 ms is logged as 00:00:01.2340000.
            totalTime = totalTime + (long)(DateTime.Now.Subtract(start).TotalMilliseconds);

            Log log = new Log("BatchInsertTests");

            log.Error("to batch with staging 1 000 rows" + TimeSpan.FromMilliseconds(totalTime ).ToString());

            long batchCount = dynamicORM.GetTotalCount(typeof(TestLoading));
            long batchStagingCount = dynamicORM.GetTotalCount(typeof(TestLoadingStaging));

            FrameworkUnitTestAssertion.Assert(batchCount == 10000, "The couunt of batch is 10000");
            FrameworkUnitTestAssertion.Assert(batchStagingCount == 0, "Staging rows should be deleted");

        }

        /// <summary>
        /// Same steps as the 10000-entity staging method, here with 100000 entities.
        /// </summary>
        public void BatchInsertStaging100M()
        {
            DynamicORM dynamicORM = new DynamicORM();
            dynamicORM.RunCommand(new SqlStatementQuery("truncate table test_loading"));
            dynamicORM.RunCommand(new SqlStatementQuery("truncate table Test_Loading_Staging"));


            int count = 100000;
            List<TestLoading> list = new List<TestLoading>();

            for (int i = 0; i < count; i++)
            {
                list.Add(new TestLoading() { Name = "entity_" + i.ToString() });

            }

            long totalTime = 0;
            DateTime start = DateTime.Now;
            dynamicORM.BatchInsertUsingStaging(list.ToArray(), typeof(TestLoading), typeof(TestLoadingStaging));
            totalTime = totalTime + (long)(DateTime.Now.Subtract(start).TotalMilliseconds);

            Log log = new Log("BatchInsertTests");

            log.Error("to batch with staging 100 000 rows" + TimeSpan.FromMilliseconds(totalTime).ToString());

            long batchCount = dynamicORM.GetTotalCount(typeof(TestLoading));
            long batchStagingCount = dynamicORM.GetTotalCount(typeof(TestLoadingStaging));

            FrameworkUnitTestAssertion.Assert(batchCount == 100000, "The count of batch is 100000");
            FrameworkUnitTestAssertion.Assert(batchStagingCount == 0, "Staging rows should be deleted");

        }

        /// <summary>
        /// Direct BatchInsert of 1000000 TestBulkInsert entities with false as the second argument,
        /// timed and logged like the staging runs. Only Test_Bulk_Insert is truncated, because no
        /// staging type is involved.
        /// </summary>
        public void BatchInsert1MM()
        {
            DynamicORM dynamicORM = new DynamicORM();
            dynamicORM.RunCommand(new SqlStatementQuery("truncate table Test_Bulk_Insert"));


            int count = 1000000;
            List<TestBulkInsert> list = new List<TestBulkInsert>();

            for (int i = 0; i < count; i++)
            {
                list.Add(new TestBulkInsert() { Name = "entity_" + i.ToString() });

            }

            long totalTime = 0;
            DateTime start = DateTime.Now;
            dynamicORM.BatchInsert(list.ToArray(), false);
            totalTime = totalTime + (long)(DateTime.Now.Subtract(start).TotalMilliseconds);

            Log log = new Log("BatchInsertTests");

            log.Error("to batch 1 000 000 rows" + TimeSpan.FromMilliseconds(totalTime).ToString());

            long batchCount = dynamicORM.GetTotalCount(typeof(TestBulkInsert));

            FrameworkUnitTestAssertion.Assert(batchCount == 1000000, "The count of batch is 1000000");

        }



        /// <summary>
        /// Same flow as the method above with 1000 entities.
        /// </summary>
        public void BatchInsert1M()
        {
            DynamicORM dynamicORM = new DynamicORM();
            dynamicORM.RunCommand(new SqlStatementQuery("truncate table Test_Bulk_Insert"));


            int count = 1000;
            List<TestBulkInsert> list = new List<TestBulkInsert>();

            for (int i = 0; i < count; i++)
            {
                list.Add(new TestBulkInsert() { Name = "entity_" + i.ToString() });

            }

            long totalTime = 0;
            DateTime start = DateTime.Now;
            dynamicORM.BatchInsert(list.ToArray(), false);
            totalTime = totalTime + (long)(DateTime.Now.Subtract(start).TotalMilliseconds);

            Log log = new Log("BatchInsertTests");

            log.Error("to batch 1000 rows " + TimeSpan.FromMilliseconds(totalTime).ToString());

            long batchCount = dynamicORM.GetTotalCount(typeof(TestBulkInsert));

            FrameworkUnitTestAssertion.Assert(batchCount == 1000, "The count of batch is 1000");

        }


        /// <summary>
        /// Same flow with 100000 entities.
        /// </summary>
        public void BatchInsert100M()
        {
            DynamicORM dynamicORM = new DynamicORM();
            dynamicORM.RunCommand(new SqlStatementQuery("truncate table Test_Bulk_Insert"));


            int count = 100000;
            List<TestBulkInsert> list = new List<TestBulkInsert>();

            for (int i = 0; i < count; i++)
            {
                list.Add(new TestBulkInsert() { Name = "entity_" + i.ToString() });

            }

            long totalTime = 0;
            DateTime start = DateTime.Now;
            dynamicORM.BatchInsert(list.ToArray(), false);
            totalTime = totalTime + (long)(DateTime.Now.Subtract(start).TotalMilliseconds);

            Log log = new Log("BatchInsertTests");

            log.Error("to batch 100 000 rows" + TimeSpan.FromMilliseconds(totalTime).ToString());

            long batchCount = dynamicORM.GetTotalCount(typeof(TestBulkInsert));

            FrameworkUnitTestAssertion.Assert(batchCount == 100000, "The count of batch is 100000");

        }
          

        /// <summary>
        /// Inserts 20 entries, the 10 objects each listed twice, through the one-argument overload
        /// and expects 10 rows. Duplicates within one batch must therefore collapse to a single row
        /// per object.
        /// </summary>
        public void BatchInsertDuplicate()
        {
            DynamicORM dynamicORM = new DynamicORM();
            dynamicORM.RunCommand(new SqlStatementQuery("truncate table Test_Bulk_Insert"));  


            int count = 10;
            List<TestBulkInsert> list = new List<TestBulkInsert>();

            for (int i = 0; i < count; i++)
            {
                list.Add(new TestBulkInsert() { Name = "entity_" + i.ToString() });

            }

            List<TestBulkInsert> list2 = new List<TestBulkInsert>(list.ToArray());
            list2.AddRange(list);

            dynamicORM.BatchInsert(list2.ToArray());
              
            long batchCount = dynamicORM.GetTotalCount(typeof(TestBulkInsert));    

            FrameworkUnitTestAssertion.Assert(batchCount == 10, "The count of batch is 10");


        }


    }
}
