/*
 * Runs the cache tests against a directory-backed cache rooted in a temporary directory that is
 * created per test and deleted recursively at teardown.
 */
using TorveNor;
using TorveNor.Data.Caching.Implementations;
using TorveNor.Data.Caching.Interface;
using System;

namespace JaltaTec.UnitTests.Tests.Data.Cache
{
    public class FileDirectoryCacheUtility : BaseCacheUtilityTest
    {
        System.IO.DirectoryInfo tempDir;
        public override void SetUp()
        {
            base.SetUp();
            tempDir = FileUtilities.CreateTempDirectory();
        }

        public override void TearDown()
        {
            FileUtilities.DirectoryDelete(tempDir.FullName, true);
            base.TearDown();
        }

        protected override BaseCacheImpl<StoredData> CreateBaseCache()
        {
            // Every call builds a new cache over the same directory with fixed configuration and
            // name arguments, posting changes on any touch.
            return new FileDirectoryCacheImpl<StoredData>(tempDir.FullName, "testFileDirConfig", "test0", PostChangesOnAccessedPolicy.CHANGE_ANY_TOUCH, TimeSpan.Zero);
        }

        protected override ICache<StoredData> CreateCache()
        {
            return CreateBaseCache();
        }
    }
}
