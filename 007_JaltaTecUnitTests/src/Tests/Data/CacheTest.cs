using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Data.Cache;
using TorveNor.ServiceLayer.Data.Cache.Storage;
using TorveNor.ServiceLayer.Data.Cache.Storage.CacheExpiry;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Tests.ORMapper;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Data
{
    /// <summary>
    /// Holds no tests.
    /// </summary>
    class CacheTest
    {
    }
}
