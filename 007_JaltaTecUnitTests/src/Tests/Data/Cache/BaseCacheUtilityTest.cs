/*
 * Extends the basic cache test base with an abstract factory that returns the concrete base cache
 * implementation a subclass tests.
 */
using JaltaTec.UnitTests.Tests.Data.Cache;
using TorveNor.Data.Caching.Interface;
using TorveNor.Utilities.FrameworkUnitTests;



namespace JaltaTec.UnitTests.Tests.Data.Cache
{
    public abstract class BaseCacheUtilityTest : BasicCacheUtilityTest
    {
        protected abstract TorveNor.Data.Caching.Interface.BaseCacheImpl<StoredData> CreateBaseCache();
    }
}
