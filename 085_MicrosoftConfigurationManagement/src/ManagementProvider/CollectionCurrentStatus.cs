namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="CollectionCurrentStatus", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Conf"+
        "igurationManagement.ManagementProvider")]
    public enum CollectionCurrentStatus
    {
        
        [EnumMember()]
        None = 0,
        
        [EnumMember()]
        Ready = 1,
        
        [EnumMember()]
        Refreshing = 2,
        
        [EnumMember()]
        Saving = 3,
        
        [EnumMember()]
        Evaluating = 4,
        
        [EnumMember()]
        AwaitingRefresh = 5,
        
        [EnumMember()]
        Deleting = 6,
        
        [EnumMember()]
        AppendingMember = 7,
        
        [EnumMember()]
        Querying = 8,
    }
}
