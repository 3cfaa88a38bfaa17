namespace Microsoft.ConfigurationManagement.AdminConsole.Schema
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="ManagementClassPropertyDescription.TypeOfData", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admi"+
        "nConsole.Schema")]
    public enum ManagementClassPropertyDescriptionTypeOfData
    {
        
        [EnumMember()]
        None = 0,
        
        [EnumMember()]
        AliasStringValue = 1,
        
        [EnumMember()]
        AliasIntegerValue = 2,
        
        [EnumMember()]
        Boolean = 3,
        
        [EnumMember()]
        DateOnly = 4,
        
        [EnumMember()]
        DateOnlyLocale = 5,
        
        [EnumMember()]
        DateTime = 6,
        
        [EnumMember()]
        DateTimeLocale = 7,
        
        [EnumMember()]
        External = 8,
        
        [EnumMember()]
        Formatted = 9,
        
        [EnumMember()]
        Integer = 10,
        
        [EnumMember()]
        Long = 11,
        
        [EnumMember()]
        InvariantInteger = 12,
        
        [EnumMember()]
        InvariantLong = 13,
        
        [EnumMember()]
        Operand = 14,
        
        [EnumMember()]
        String = 15,
        
        [EnumMember()]
        TimeOnly = 16,
        
        [EnumMember()]
        TimeOnlyLocale = 17,
        
        [EnumMember()]
        TimeSpan = 18,
    }
}
