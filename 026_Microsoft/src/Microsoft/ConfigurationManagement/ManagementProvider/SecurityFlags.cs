/*
 * Defines option bits for connection security, serialized under the SecurityFlags contract. The
 * options from Enabled (1) up to AllowPkiCertReregistration (256) are independent powers of two
 * combined with bitwise OR, so Enabled with AllowHttpFallBack gives 1 + 64 = 65.
 */
namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;

    [System.Runtime.Serialization.DataContractAttribute(Name="SecurityFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    [System.FlagsAttribute()]
    public enum SecurityFlags {
        
        /// <summary>
        /// Disabled is 0, the value with no bits set; HasFlag(Disabled) returns true for every
        /// value, so test for it by equality instead.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Disabled = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Enabled = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Required = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientAuthEnabled = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientAuthRequired = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BitEncryption = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnableClientCrlChecking = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllowHttpFallBack = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UseWhenAvailable = 128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllowPkiCertReregistration = 256,
    }
}
