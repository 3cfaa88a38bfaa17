// Stand-in for the platform's type TorveNor.Design.DataStructure.DefinedDataTypeDataMember.
using System.Runtime.Serialization;

namespace TorveNor.Design.DataStructure
{
    /// <summary>A member of a defined data type: its name and type.</summary>
    [DataContract]
    public class DefinedDataTypeDataMember
    {
        [DataMember]
        public string Name { get; set; }

        /// <summary>The full name of the member's type.</summary>
        [DataMember]
        public string DataTypeName { get; set; }

        [DataMember]
        public bool IsList { get; set; }
    }
}
