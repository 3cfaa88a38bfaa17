// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.DecisionsType.
using System;

namespace TorveNor.Design.Flow.Mapping
{
    /// <summary>
    /// The type of a piece of flow data. It stands for a .NET type, which it converts to where a
    /// Type is wanted.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    [System.Runtime.Serialization.KnownType(typeof(DecisionsNativeType))]
    [System.Runtime.Serialization.KnownType(typeof(DecisionsDefinedType))]
    [System.Runtime.Serialization.KnownType(typeof(DecisionsEnumType))]
    public abstract class DecisionsType
    {
        public abstract Type GetNativeType();

        public Type ToNativeType()
        {
            return GetNativeType();
        }

        /// <summary>The full name of the type.</summary>
        public virtual string GetTypeName()
        {
            Type type = GetNativeType();
            return type == null ? null : type.FullName;
        }

        public virtual string Name
        {
            get
            {
                Type type = GetNativeType();
                return type == null ? null : type.Name;
            }
        }

        public string FullName
        {
            get { return GetTypeName(); }
        }

        public static implicit operator Type(DecisionsType type)
        {
            return type == null ? null : type.GetNativeType();
        }

        public override string ToString()
        {
            return GetTypeName();
        }
    }
}
