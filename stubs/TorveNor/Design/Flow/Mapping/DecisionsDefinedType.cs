// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.DecisionsDefinedType.
using System;
using TorveNor.Utilities;

namespace TorveNor.Design.Flow.Mapping
{
    /// <summary>The type of a data type defined in the platform (DataStructureService), named by DefinitionId (its full name).</summary>
    [System.Runtime.Serialization.DataContract]
    public class DecisionsDefinedType : DecisionsType
    {
        public DecisionsDefinedType(string definitionId)
        {
            DefinitionId = definitionId;
        }

        [System.Runtime.Serialization.DataMember]
        public string DefinitionId { get; private set; }

        public override Type GetNativeType()
        {
            return TypeUtilities.FindTypeByFullName(DefinitionId, true);
        }

        public override string GetTypeName()
        {
            return DefinitionId;
        }
    }
}
