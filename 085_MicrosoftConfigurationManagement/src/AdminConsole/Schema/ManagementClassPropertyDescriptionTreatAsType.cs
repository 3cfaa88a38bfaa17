namespace Microsoft.ConfigurationManagement.AdminConsole.Schema
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="ManagementClassPropertyDescription.TreatAsType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admi"+
        "nConsole.Schema")]
    public enum ManagementClassPropertyDescriptionTreatAsType
    {
        
        [EnumMember()]
        None = 0,
        
        [EnumMember()]
        DateTime = 1,
        
        [EnumMember()]
        TimeSpan = 2,
        
        [EnumMember()]
        Integer = 3,
        
        [EnumMember()]
        Long = 4,
        
        [EnumMember()]
        String = 5,
    }
}
