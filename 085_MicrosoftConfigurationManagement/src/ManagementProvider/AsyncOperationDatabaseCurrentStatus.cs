namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="AsyncOperationDatabase.CurrentStatus", Namespace="http://schemas.datacontract.org/2004/"+
        "07/Microsoft.ConfigurationManagement.ManagementProvider")]
    public enum AsyncOperationDatabaseCurrentStatus
    {
        
        [EnumMember()]
        Running = 0,
        
        [EnumMember()]
        Cancelled = 1,
        
        [EnumMember()]
        Finished = 2,
        
        [EnumMember()]
        Failed = 3,
    }
}
