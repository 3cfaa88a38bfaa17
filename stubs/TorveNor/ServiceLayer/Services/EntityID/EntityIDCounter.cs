// Stand-in for the platform's type TorveNor.ServiceLayer.Services.EntityID.EntityIDCounter.
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.EntityID
{
    /// <summary>The last number EntityIDService gave for a prefix.</summary>
    public class EntityIDCounter : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        private string prefix;

        [ORMField]
        private long lastValue;

        public string Prefix { get { return prefix; } set { prefix = value; } }

        public long LastValue { get { return lastValue; } set { lastValue = value; } }
    }
}
