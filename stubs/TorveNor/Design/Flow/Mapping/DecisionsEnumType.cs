// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.DecisionsEnumType.
using System;
using System.Runtime.Serialization;
using TorveNor.Utilities;

namespace TorveNor.Design.Flow.Mapping
{
    /// <summary>The type of data that is one of the values of an enum, named by its full name.</summary>
    [DataContract]
    public class DecisionsEnumType : DecisionsType
    {
        public DecisionsEnumType(string enumTypeName)
        {
            EnumTypeName = enumTypeName;
        }

        [DataMember]
        public string EnumTypeName { get; private set; }

        public override Type GetNativeType()
        {
            return TypeUtilities.FindTypeByFullName(EnumTypeName, true);
        }
    }
}
