// Stand-in for the platform's type TorveNor.Data.ORMapper.ORMCachePolicy.
namespace TorveNor.Data.ORMapper
{
    /// <summary>How an entity type is cached. The stand-in reads every fetch from the database.</summary>
    public enum ORMCachePolicy
    {
        Default,
        None,
        NoCache
    }
}
