/*
 * Declares a leasable ORM entity with a private key field and caching turned off.
 */
using TorveNor.Data.ORMapper;

namespace JaltaTec.UnitTests.Tests.Data.ORM
{
    [ORMEntity(
        CachePolicy = ORMCachePolicy.NoCache)]
    public class LeaseTest : TorveNor.Data.ORMapper.BaseLeasedORMEntity
    {
        [ORMPrimaryKeyField] private string id;
    }
}
