// Stand-in for the platform's type TorveNor.Design.DataStructure.DefinedDataStructure.
using System.Linq;
using System.Text;

namespace TorveNor.Design.DataStructure
{
    /// <summary>A data type a user or module defines: DataTypeNameSpace.DataTypeName, deriving from SuperClass, with its own members (Children); the platform makes it a class.</summary>
    public class DefinedDataStructure : AbstractDataType
    {
        public string SuperClass { get; set; }

        public StorageOption StorageOption { get; set; }

        public string DataTypeNameSpace { get; set; }

        public string DataTypeName { get; set; }

        public DefinedDataTypeDataMember[] Children { get; set; }

        /// <summary>The folder the type is defined in.</summary>
        public string EntityFolderID { get; set; }

        public bool CanDeleteStructure { get; set; }

        public bool CanChangeStorageOption { get; set; }

        public bool CanChangeServiceGeneration { get; set; }

        public bool CanChangeSuperClass { get; set; }

        public bool CanChangeName { get; set; }

        public bool CanChangeDefaultActions { get; set; }

        public string GetFullName()
        {
            return string.IsNullOrEmpty(DataTypeNameSpace) ? DataTypeName : DataTypeNameSpace + "." + DataTypeName;
        }

        /// <summary>The C# class of the type: a data contract deriving from SuperClass, a property per member.</summary>
        public string GetClassCode()
        {
            StringBuilder code = new StringBuilder();
            code.AppendLine("namespace " + DataTypeNameSpace);
            code.AppendLine("{");
            code.AppendLine("    [System.Runtime.Serialization.DataContract]");
            code.AppendLine("    public class " + DataTypeName + (string.IsNullOrEmpty(SuperClass) ? "" : " : " + SuperClass));
            code.AppendLine("    {");
            foreach (DefinedDataTypeDataMember member in Children ?? new DefinedDataTypeDataMember[0])
            {
                code.AppendLine("        [System.Runtime.Serialization.DataMember]");
                code.AppendLine("        public " + member.DataTypeName + (member.IsList ? "[]" : "") + " " + member.Name + " { get; set; }");
            }
            code.AppendLine("    }");
            code.AppendLine("}");
            return code.ToString();
        }
    }
}
