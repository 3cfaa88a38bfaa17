namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), Flags(), DataContract(Name="AdvertisementFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManage"+
        "ment.ManagementProvider")]
    public enum AdvertisementFlags
    {
        
        [EnumMember()]
        None = 0,
        
        [EnumMember()]
        Immediate = 32,
        
        [EnumMember()]
        OnSystemStartup = 256,
        
        [EnumMember()]
        OnUserLogOn = 512,
        
        [EnumMember()]
        OnUserLogOff = 1024,
        
        [EnumMember()]
        APEnableTSFromCDAndPxe = 262144,
        
        [EnumMember()]
        WindowsCE = 32768,
        
        [EnumMember()]
        VirtualOffer = 524288,
        
        [EnumMember()]
        OverrideServiceWindows = 1048576,
        
        [EnumMember()]
        RebootOutsideOfServiceWindows = 2097152,
        
        [EnumMember()]
        WakeOnLan = 4194304,
        
        [EnumMember()]
        ShowTaskSequenceProgress = 8388608,
        
        [EnumMember()]
        NoDisplay = 33554432,
        
        [EnumMember()]
        OnSlowNet = 67108864,
    }
}
