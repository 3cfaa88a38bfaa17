namespace Microsoft.ConfigurationManagement.AdminConsole
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="SccmTemplateType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.AdminCo"+
        "nsole")]
    public enum SccmTemplateType
    {
        
        [EnumMember()]
        Unknown = -1,
        
        [EnumMember()]
        SumDeployment = 0,
    }
}
