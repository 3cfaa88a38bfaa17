namespace Microsoft.ConfigurationManagement.AdminConsole.Schema
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="SearchFolderDescription.ConditionType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admi"+
        "nConsole.Schema")]
    public enum SearchFolderDescriptionConditionType
    {
        
        [EnumMember()]
        String = 0,
        
        [EnumMember()]
        Bool = 1,
        
        [EnumMember()]
        Number = 2,
        
        [EnumMember()]
        DateTime = 3,
    }
}
