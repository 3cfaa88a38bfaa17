// Stand-in for the platform's type TorveNor.Design.Flow.Mapping.DataDescription.
using System;

namespace TorveNor.Design.Flow.Mapping
{
    /// <summary>
    /// Names one input or output of a step and its type. The type is a DecisionsType, which
    /// converts to its .NET Type where one is wanted.
    /// </summary>
    public class DataDescription
    {
        public DataDescription(Type type, string name)
            : this(type, name, false)
        {
        }

        public DataDescription(Type type, string name, bool isList)
            : this((DecisionsType)(type == null ? null : new DecisionsNativeType(type)), name, isList)
        {
        }

        public DataDescription(DecisionsType type, string name, bool isList = false, bool canBeNull = false, bool isOptional = false)
        {
            Type = type;
            Name = name;
            IsList = isList;
            CanBeNull = canBeNull;
            IsOptional = isOptional;
        }

        public DecisionsType Type { get; private set; }

        public bool IsList { get; private set; }

        public bool CanBeNull { get; private set; }

        public bool IsOptional { get; private set; }

        public string Name { get; private set; }

        /// <summary>The full name of the described type.</summary>
        public string FullTypeName
        {
            get { return Type == null ? null : Type.GetNativeType().FullName; }
        }

        /// <summary>The name the designer shows, where it differs from Name.</summary>
        public string DisplayName { get; set; }

        /// <summary>The editor attribute (such as PasswordTextAttribute) the designer edits the input with.</summary>
        public Attribute EditorAttribute { get; set; }
    }
}
