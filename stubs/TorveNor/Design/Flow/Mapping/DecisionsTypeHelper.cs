// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.DecisionsTypeHelper.
using System;

namespace TorveNor.Design.Flow.Mapping
{
    public static class DecisionsTypeHelper
    {
        /// <summary>Whether data of type "from" can be given where type "to" is wanted.</summary>
        public static bool IsAssignableFrom(DecisionsType to, DecisionsType from)
        {
            Type toType = to;
            Type fromType = from;
            return toType != null && fromType != null && toType.IsAssignableFrom(fromType);
        }
    }
}
