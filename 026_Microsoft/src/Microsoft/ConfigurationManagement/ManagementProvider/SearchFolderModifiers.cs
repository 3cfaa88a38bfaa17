/*
 * Declares a flags enum with one option, FindAnywhere, as bit 1; it has no zero member, so an
 * empty set has no name of its own.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchFolderModifiers", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    [System.FlagsAttribute()]
    public enum SearchFolderModifiers {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FindAnywhere = 1,
    }
}
