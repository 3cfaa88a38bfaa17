namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), Flags(), DataContract(Name="DeviceFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Con"+
        "figurationManagement.ManagementProvider")]
    public enum DeviceFlags : long
    {
        
        [EnumMember()]
        SlowNetwork = 16777216L,
        
        [EnumMember()]
        FastNetwork = 33554432L,
        
        [EnumMember()]
        NonPassthroughAllowed = 50331648L,
        
        [EnumMember()]
        Passthrough = 67108864L,
        
        [EnumMember()]
        PassthroughOnly = 134217728L,
        
        [EnumMember()]
        AllNetwork = 251658240L,
        
        [EnumMember()]
        DeviceSetting = 1048576L,
        
        [EnumMember()]
        RegistrationRequest = 65536L,
        
        [EnumMember()]
        NoSourceFiles = 4096L,
        
        [EnumMember()]
        ReportSoftware = 256L,
        
        [EnumMember()]
        ReportFilecollect = 512L,
        
        [EnumMember()]
        ReportHardware = 1024L,
        
        [EnumMember()]
        ReportInventory = 1792L,
        
        [EnumMember()]
        DataIsFile = 16L,
        
        [EnumMember()]
        RecurExecOnly = 32L,
        
        [EnumMember()]
        TaskRun = 64L,
        
        [EnumMember()]
        Recurrent = 128L,
        
        [EnumMember()]
        UserInitiated = 8L,
    }
}
