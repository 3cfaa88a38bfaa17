namespace Microsoft.ConfigurationManagement.AdminConsole.Schema
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="RibbonItemsDescription.RibbonClassification", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admi"+
        "nConsole.Schema")]
    public enum RibbonItemsDescriptionRibbonClassification
    {
        
        [EnumMember()]
        HomeTab = 0,
        
        [EnumMember()]
        DefaultHomeTab = 1,
        
        [EnumMember()]
        ContectualTab = 2,
        
        [EnumMember()]
        DefaultContectualTab = 3,
    }
}
