/*
 * Root of the cache test hierarchy: registers empty, overridable setup and teardown hooks with the
 * unit test framework and requires each subclass to supply the cache under test.
 */
using JaltaTec.UnitTests.Tests.Data.Cache;
using TorveNor.Data.Caching.Interface;
using TorveNor.Utilities.FrameworkUnitTests;
using log = TorveNor.Log;

namespace JaltaTec.UnitTests.Tests.Data.Cache
{
    public abstract class BasicCacheUtilityTest : IUnitTest
    {
        [UnitTestSetupMethod()]
        public virtual void SetUp()
        {
        }

        [UnitTestTeardownMethod()]
        public virtual void TearDown()
        {
        }



        protected abstract ICache<StoredData> CreateCache();
    }
}
