// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.DecisionsNativeType.
using System;

namespace TorveNor.Design.Flow.Mapping
{
    /// <summary>A data type that is a .NET type.</summary>
    [System.Runtime.Serialization.DataContract]
    public class DecisionsNativeType : DecisionsType
    {
        /// <summary>The type's name as services send it (the type is found again by it).</summary>
        [System.Runtime.Serialization.DataMember(Name = "TypeName")]
        private string TypeNameForService
        {
            get { return Type == null ? null : Type.AssemblyQualifiedName; }
            set { Type = value == null ? null : (System.Type.GetType(value, false) ?? TorveNor.Utilities.TypeUtilities.FindTypeByFullName(value.Split(',')[0], true)); }
        }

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
