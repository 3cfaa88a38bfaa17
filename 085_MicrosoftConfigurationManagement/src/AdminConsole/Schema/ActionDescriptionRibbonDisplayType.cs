namespace Microsoft.ConfigurationManagement.AdminConsole.Schema
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="ActionDescription.RibbonDisplayType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.AdminCo"+
        "nsole.Schema")]
    public enum ActionDescriptionRibbonDisplayType
    {
        
        [EnumMember()]
        TextAndLargeImage = 0,
        
        [EnumMember()]
        TextAndSmallImage = 1,
        
        [EnumMember()]
        SmallImageOnly = 2,
        
        [EnumMember()]
        TextOnly = 3,
    }
}
