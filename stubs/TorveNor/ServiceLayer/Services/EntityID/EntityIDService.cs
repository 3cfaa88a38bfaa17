// Stand-in for the platform's type TorveNor.ServiceLayer.Services.EntityID.EntityIDService.
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.EntityID
{
    /// <summary>Gives numbered ids (a prefix and a counter per prefix, padded).</summary>
    public class EntityIDService
    {
        private static readonly EntityIDService instance = new EntityIDService();

        public static EntityIDService Instance
        {
            get { return instance; }
        }

        /// <summary>The next id of the prefix: the prefix, then the counter padded to the width with the character.</summary>
        public string GetNextIDFillWithPadChar(AbstractUserContext userContext, string prefix, string padChar, int width)
        {
            lock (instance)
            {
                ORM<EntityIDCounter> orm = new ORM<EntityIDCounter>();
                EntityIDCounter counter = orm.Fetch(prefix ?? string.Empty) ?? new EntityIDCounter { Prefix = prefix ?? string.Empty };
                counter.LastValue++;
                orm.Store(counter);
                return (prefix ?? string.Empty) + counter.LastValue.ToString().PadLeft(width, string.IsNullOrEmpty(padChar) ? '0' : padChar[0]);
            }
        }
    }
}
