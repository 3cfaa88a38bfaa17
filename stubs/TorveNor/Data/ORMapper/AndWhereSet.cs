// Stand-in for the platform's type TorveNor.Data.ORMapper.AndWhereSet.
using System.Collections.Generic;

namespace TorveNor.Data.ORMapper
{
    /// <summary>Conditions that must all hold.</summary>
    public class AndWhereSet : AbstractWhereSet
    {
        public AndWhereSet()
            : base(null)
        {
        }

        public AndWhereSet(params WhereCondition[] conditions)
            : base(conditions)
        {
        }

        public AndWhereSet(IEnumerable<WhereCondition> conditions)
            : base(conditions)
        {
        }

        protected override string Joiner
        {
            get { return "AND"; }
        }
    }
}
