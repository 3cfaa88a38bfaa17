namespace Microsoft.ConfigurationManagement.AdminConsole.Schema
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="ManagementClassPropertyDescription.Operation", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admi"+
        "nConsole.Schema")]
    public enum ManagementClassPropertyDescriptionOperation
    {
        
        [EnumMember()]
        Add = 0,
        
        [EnumMember()]
        Divide = 1,
        
        [EnumMember()]
        Multiply = 2,
        
        [EnumMember()]
        Percentage = 3,
        
        [EnumMember()]
        Subtract = 4,
    }
}
