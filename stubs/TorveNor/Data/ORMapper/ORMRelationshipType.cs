// Stand-in for the platform's type TorveNor.Data.ORMapper.ORMRelationshipType.

namespace TorveNor.Data.ORMapper
{
    /// <summary>How an entity refers to another through a key column.</summary>
    public enum ORMRelationshipType
    {
        ForeignKey,
        Parent,
        Lazy,
        OneToOne
    }
}
