// Stand-in for the platform's type TorveNor.Data.ORMapper.OrWhereSet.
using System.Collections.Generic;

namespace TorveNor.Data.ORMapper
{
    /// <summary>Conditions of which one must hold.</summary>
    public class OrWhereSet : AbstractWhereSet
    {
        public OrWhereSet()
            : base(null)
        {
        }

        public OrWhereSet(params WhereCondition[] conditions)
            : base(conditions)
        {
        }

        public OrWhereSet(IEnumerable<WhereCondition> conditions)
            : base(conditions)
        {
        }

        protected override string Joiner
        {
            get { return "OR"; }
        }
    }
}
