namespace Microsoft.ConfigurationManagement.AdminConsole.Schema
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="ActionDescription.StandardAction", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.AdminCo"+
        "nsole.Schema")]
    public enum ActionDescriptionStandardAction
    {
        
        [EnumMember()]
        None = 0,
        
        [EnumMember()]
        Copy = 1,
        
        [EnumMember()]
        Cut = 2,
        
        [EnumMember()]
        Delete = 3,
        
        [EnumMember()]
        DeleteModeless = 4,
        
        [EnumMember()]
        Paste = 5,
        
        [EnumMember()]
        Print = 6,
        
        [EnumMember()]
        Properties = 7,
        
        [EnumMember()]
        Refresh = 8,
        
        [EnumMember()]
        Rename = 9,
        
        [EnumMember()]
        CloseAllDynamicNodes = 10,
        
        [EnumMember()]
        CloseCurrentDynamicNode = 11,
        
        [EnumMember()]
        CloseAllDynamicNodesExcept = 12,
        
        [EnumMember()]
        MergeGroupDisplay = 13,
        
        [EnumMember()]
        DynamicActionGroup = 14,
    }
}
