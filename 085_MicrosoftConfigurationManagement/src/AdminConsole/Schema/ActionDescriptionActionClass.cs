namespace Microsoft.ConfigurationManagement.AdminConsole.Schema
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="ActionDescription.ActionClass", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.AdminCo"+
        "nsole.Schema")]
    public enum ActionDescriptionActionClass
    {
        
        [EnumMember()]
        None = 0,
        
        [EnumMember()]
        AssemblyType = 1,
        
        [EnumMember()]
        Default = 2,
        
        [EnumMember()]
        Executable = 3,
        
        [EnumMember()]
        Group = 4,
        
        [EnumMember()]
        Report = 5,
        
        [EnumMember()]
        Separator = 6,
        
        [EnumMember()]
        ShowDialog = 7,
        
        [EnumMember()]
        Navigation = 8,
    }
}
