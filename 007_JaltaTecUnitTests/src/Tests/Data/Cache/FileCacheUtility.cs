/*
 * Runs the cache tests against a file-backed cache. Each test gets a fresh temporary file. Every
 * cache built on that file is tracked, and teardown disposes those caches before it deletes the
 * file.
 */
using System;
using System.Collections.Generic;
using System.IO;

using TorveNor;
using TorveNor.Data.Caching.Implementations;
using TorveNor.Data.Caching.Interface;
using TorveNor.Utilities.FrameworkUnitTests;


namespace JaltaTec.UnitTests.Tests.Data.Cache
{
    public class FileCacheUtility : BaseCacheUtilityTest
    {
        /// <summary>
        /// Caches created by CreateBaseCache, kept so teardown can dispose each one; cleared
        /// afterwards so the next test starts with none.
        /// </summary>
        private readonly List<IDisposable> caches = new List<IDisposable>();

        private string tempfile;
        public override void SetUp()
        {
            base.SetUp();
            tempfile = Path.GetTempFileName();
        }

        /// <summary>
        /// Deletes the temporary file and asserts it is gone; teardown then calls the same delete
        /// helper on the missing file.
        /// </summary>
        public void CheckFileExistAfterDelete()
        {
            FileUtilities.DeleteIfFileExists(tempfile);
            FrameworkUnitTestAssertion.Assert(!File.Exists(tempfile), "Fail : File exist.");
        }

        public override void TearDown()
        {
            // Caches are disposed before the temporary file they were built on is deleted.
            foreach (var cache in caches)
            {
                cache.Dispose();
            }
            caches.Clear();
            FileUtilities.DeleteIfFileExists(tempfile);
            base.TearDown();
        }
        protected override BaseCacheImpl<StoredData> CreateBaseCache()
        {
            // Builds the cache on this test's temporary file with an in-memory index that is
            // reindexed on each put and remove, and with no change posting on access.
            FileCacheImpl<StoredData> ret = new FileCacheImpl<StoredData>(tempfile, TorveNor.Utilities.Data.IndexLocationTypes.IN_MEMORY,
                    TorveNor.Utilities.Data.AutoReindexTypes.ON_PUT_REMOVE, 25, 0, PostChangesOnAccessedPolicy.DO_NOT_POST_CHANGES, TimeSpan.Zero);
            caches.Add(ret);
            return ret;
        }
        protected override ICache<StoredData> CreateCache()
        {
            return CreateBaseCache();
        }
    }
}
