/*
 * Defines the permission bits that a class of secured objects starts with, serialized under the
 * SecuredObjectDefaultClassPermissions contract. Every name it shares with the available class set
 * has the same bit value, so a cast between the two types keeps each shared permission under the
 * same name. It has Meter, which the available class set lacks, and leaves out
 * SpecifyMigrationSourceHierarchy, ControlAMT and ProvisionAMT.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SecuredObjectDefaultClassPermissions", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    [System.FlagsAttribute()]
    public enum SecuredObjectDefaultClassPermissions {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Read = 1,
        
        /// <summary>
        /// ReadDeploy is another name for bit 1, the same value as Read.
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
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeleteResource = 512,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Create = 1024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ViewCollFile = 2048,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReadResource = 4096,
        
        /// <summary>
        /// Meter is bit 14 (16384), a bit that the available class set gives no name to.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Meter = 16384,
        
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
        
        /// <summary>
        /// ManageOsdCertificate is bit 22 (4194304); in the available class set, the same bit also
        /// carries SpecifyMigrationSourceHierarchy.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ManageOsdCertificate = 4194304,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RecoverUserState = 8388608,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ManageAI = 67108864,
        
        /// <summary>
        /// AssociateCollection (bit 28) is declared before ViewAI (bit 27); the numbers, not the
        /// order, decide how values combine and compare.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AssociateCollection = 268435456,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ViewAI = 134217728,
    }
}
