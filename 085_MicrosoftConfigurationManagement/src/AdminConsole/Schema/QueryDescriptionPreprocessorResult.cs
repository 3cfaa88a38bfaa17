namespace Microsoft.ConfigurationManagement.AdminConsole.Schema
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="QueryDescription.PreprocessorResult", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admi"+
        "nConsole.Schema")]
    public enum QueryDescriptionPreprocessorResult
    {
        
        [EnumMember()]
        Processed = 0,
        
        [EnumMember()]
        NoProcessingNeeded = 1,
        
        [EnumMember()]
        Cancel = 2,
    }
}
