/*
 * Defines which changes are allowed, as bits for add (1), delete (2) and modify (4) combined with
 * bitwise OR, so all three together give 7. There is no zero member, so allowing nothing has no
 * name.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;

    [System.Runtime.Serialization.DataContractAttribute(Name="SenderTypeFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    [System.FlagsAttribute()]
    public enum SenderTypeFlags {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllowAdd = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllowDelete = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllowModify = 4,
    }
}
