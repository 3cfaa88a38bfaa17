/*
 * Declares an empty test class with no members, so it runs no checks.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Data
{
    class CacheTest
    {
    }
}
