namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), Flags(), DataContract(Name="AdvertisementRemoteClientFlags", Namespace="http://schemas.datacontract.org/2004/07/Mic"+
        "rosoft.ConfigurationManagement.ManagementProvider")]
    public enum AdvertisementRemoteClientFlags
    {
        
        [EnumMember()]
        None = 0,
        
        [EnumMember()]
        BatteryPower = 1,
        
        [EnumMember()]
        RunFromCD = 2,
        
        [EnumMember()]
        DownloadFromCD = 4,
        
        [EnumMember()]
        RunFromLocalDisppoint = 8,
        
        [EnumMember()]
        DownloadFromLocalDisppoint = 16,
        
        [EnumMember()]
        DontRunNoLocalDisppoint = 32,
        
        [EnumMember()]
        DownloadFromRemoteDisppoint = 64,
        
        [EnumMember()]
        RunFromRemoteDisppoint = 128,
        
        [EnumMember()]
        DownloadOnDemandFromLocalDP = 256,
        
        [EnumMember()]
        DownloadOnDemandFromRemoteDP = 512,
        
        [EnumMember()]
        BalloonRemindersRequired = 1024,
        
        [EnumMember()]
        RerunAlways = 2048,
        
        [EnumMember()]
        RerunNever = 4096,
        
        [EnumMember()]
        RerunIfFailed = 8192,
        
        [EnumMember()]
        RerunIfSucceeded = 16384,
        
        [EnumMember()]
        EnablePeerCaching = 65536,
        
        [EnumMember()]
        DoNotFallback = 131072,
    }
}
