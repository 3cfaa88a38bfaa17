/*
 * Defines the permission bits that can be granted on a class of secured objects, serialized under
 * the SecuredObjectAvailableClassPermissions contract. Members are powers of two combined with
 * bitwise OR, so Read, Modify and Delete together give 1 + 2 + 4 = 7. Compared with the default
 * class set in this document, it adds SpecifyMigrationSourceHierarchy, ControlAMT and ProvisionAMT
 * and has no Meter.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SecuredObjectAvailableClassPermissions", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    [System.FlagsAttribute()]
    public enum SecuredObjectAvailableClassPermissions {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Read = 1,
        
        /// <summary>
        /// ReadDeploy shares the value 1 with Read, so a stored value cannot tell the two apart,
        /// and either name may come back when the value is turned into text.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReadDeploy = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Modify = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delete = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CopyToDistributionPoint = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SetSecurityScope = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemoteControl = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deploy = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ModifyResource = 128,
        
        /// <summary>
        /// The values jump from 128 to 512, so bit 256 has no member in this type.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeleteResource = 512,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Create = 1024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ViewCollFile = 2048,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReadResource = 4096,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ManageStatusFilter = 65536,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NetworkAccess = 262144,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportMachineEntry = 524288,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreateMediaCertificate = 1048576,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ModifyCollectionSetting = 2097152,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ManageOsdCertificate = 4194304,
        
        /// <summary>
        /// AssociateCollection is bit 28 (268435456) and is declared ahead of bits 22 through 27;
        /// declaration order does not change any value.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AssociateCollection = 268435456,
        
        /// <summary>
        /// This equals ManageOsdCertificate (4194304, bit 22), so setting either one sets both.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SpecifyMigrationSourceHierarchy = 4194304,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RecoverUserState = 8388608,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ControlAMT = 16777216,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProvisionAMT = 33554432,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ManageAI = 67108864,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ViewAI = 134217728,
    }
}
