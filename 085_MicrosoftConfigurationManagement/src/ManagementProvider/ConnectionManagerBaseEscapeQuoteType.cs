namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="ConnectionManagerBase.EscapeQuoteType", Namespace="http://schemas.datacontract.org/2"+
        "004/07/Microsoft.ConfigurationManagement.ManagementProvider")]
    public enum ConnectionManagerBaseEscapeQuoteType
    {
        
        [EnumMember()]
        SingleQuote = 0,
        
        [EnumMember()]
        DoubleQuote = 1,
    }
}
