// Stand-in for the platform's type TorveNor.Data.ORMapper.ORMFieldIndexAttribute.
using System;

namespace TorveNor.Data.ORMapper
{
    /// <summary>Asks for an index on the column of the member; the table gets it when it is made.</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class ORMFieldIndexAttribute : Attribute
    {
        public ORMFieldIndexAttribute()
        {
        }

        public ORMFieldIndexAttribute(string indexName)
        {
            IndexName = indexName;
        }

        public string IndexName { get; set; }

        public bool unique;
    }
}
