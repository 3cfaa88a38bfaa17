// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.DecisionsNativeType.
using System;

namespace TorveNor.Design.Flow.Mapping
{
    /// <summary>A data type that is a .NET type.</summary>
    public class DecisionsNativeType : DecisionsType
    {
        public DecisionsNativeType(Type type)
        {
            Type = type;
        }

        public Type Type { get; private set; }

        public static explicit operator DecisionsNativeType(Type type)
        {
            return new DecisionsNativeType(type);
        }

        public override Type GetNativeType()
        {
            return Type;
        }
    }
}
