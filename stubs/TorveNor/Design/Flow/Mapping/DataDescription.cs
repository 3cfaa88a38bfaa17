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

        /// <summary>An input that may be left out (not required) or is added by the step at design time (dynamic).</summary>
        public DataDescription(DecisionsType type, string name, bool isRequired, bool isDynamic)
            : this(type, name, false, !isRequired, !isRequired)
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

        public string Name { get; set; }

        /// <summary>A copy of the description (068).</summary>
        public DataDescription CloneData()
        {
            return new DataDescription(Type, Name, IsList, CanBeNull, IsOptional) { DisplayName = DisplayName, EditorAttribute = EditorAttribute };
        }

        /// <summary>The descriptions of the members of the described type (for Fields or PARAMETER) (068).</summary>
        public DataDescription[] GetDataDescriptions(DataDescriptionType type)
        {
            return Type == null || Type.GetNativeType() == null ? new DataDescription[0] : TorveNor.Utilities.Data.DataUtilities.GetDataDescriptionsForType(Type, type);
        }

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
