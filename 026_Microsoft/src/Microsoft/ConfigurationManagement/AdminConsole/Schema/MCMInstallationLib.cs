namespace Microsoft.ConfigurationManagement.AdminConsole.Schema
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActionDescription.StandardAction", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.AdminConsole.Sch" +
        "ema")]
    public enum ActionDescriptionStandardAction
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Copy = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cut = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delete = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeleteModeless = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paste = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Print = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Properties = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Refresh = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rename = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CloseAllDynamicNodes = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CloseCurrentDynamicNode = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CloseAllDynamicNodesExcept = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MergeGroupDisplay = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DynamicActionGroup = 14,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ManagementClassPropertyDescription.Operation", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.AdminConso" +
        "le.Schema")]
    public enum ManagementClassPropertyDescriptionOperation
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Add = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Divide = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Multiply = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Percentage = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Subtract = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ManagementClassPropertyDescription.TreatAsType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admin" +
        "Console.Schema")]
    public enum ManagementClassPropertyDescriptionTreatAsType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateTime = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimeSpan = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Integer = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Long = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        String = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ManagementClassPropertyDescription.TypeOfData", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admin" +
        "Console.Schema")]
    public enum ManagementClassPropertyDescriptionTypeOfData
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AliasStringValue = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AliasIntegerValue = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Boolean = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateOnly = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateOnlyLocale = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateTime = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateTimeLocale = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        External = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Formatted = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Integer = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Long = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvariantInteger = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvariantLong = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Operand = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        String = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimeOnly = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimeOnlyLocale = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimeSpan = 18,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryDescription.PreprocessorResult", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admin" +
        "Console.Schema")]
    public enum QueryDescriptionPreprocessorResult
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Processed = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoProcessingNeeded = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancel = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RibbonItemsDescription.RibbonClassification", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admin" +
        "Console.Schema")]
    public enum RibbonItemsDescriptionRibbonClassification
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HomeTab = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DefaultHomeTab = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContectualTab = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DefaultContectualTab = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchFolderDescription.ConditionType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admin" +
        "Console.Schema")]
    public enum SearchFolderDescriptionConditionType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        String = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bool = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Number = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateTime = 3,
    }
}

namespace Microsoft.ConfigurationManagement.ManagementProvider
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddressTypeFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.ManagementP" +
        "rovider")]
    public enum AddressTypeFlags
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllowAdd = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllowDelete = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllowModify = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllowSchedule = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllowRateLimiting = 16,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdvertisementActionInProgress", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.M" +
        "anagementProvider")]
    public enum AdvertisementActionInProgress
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Add = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delete = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdvertisementFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manageme" +
        "ntProvider")]
    public enum AdvertisementFlags
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Immediate = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnSystemStartup = 256,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnUserLogOn = 512,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnUserLogOff = 1024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        APEnableTSFromCDAndPxe = 262144,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WindowsCE = 32768,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VirtualOffer = 524288,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OverrideServiceWindows = 1048576,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RebootOutsideOfServiceWindows = 2097152,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WakeOnLan = 4194304,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShowTaskSequenceProgress = 8388608,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoDisplay = 33554432,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnSlowNet = 67108864,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdvertisementPriority", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManage" +
        "ment.ManagementProvider")]
    public enum AdvertisementPriority
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        High = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Low = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdvertisementRemoteClientFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configuratio" +
        "nManagement.ManagementProvider")]
    public enum AdvertisementRemoteClientFlags
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BatteryPower = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RunFromCD = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadFromCD = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RunFromLocalDisppoint = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadFromLocalDisppoint = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DontRunNoLocalDisppoint = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadFromRemoteDisppoint = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RunFromRemoteDisppoint = 128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadOnDemandFromLocalDP = 256,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadOnDemandFromRemoteDP = 512,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BalloonRemindersRequired = 1024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RerunAlways = 2048,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RerunNever = 4096,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RerunIfFailed = 8192,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RerunIfSucceeded = 16384,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnablePeerCaching = 65536,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DoNotFallback = 131072,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdvertisementTimeFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configurati" +
        "onManagement.ManagementProvider")]
    public enum AdvertisementTimeFlags
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnablePresent = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnableExpiration = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnableAvailable = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnableUnavailable = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnableMandatory = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GmtPresent = 256,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GmtExpiration = 512,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GmtAvailable = 1024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GmtUnavailable = 2048,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GmtMandatory = 4096,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AsyncOperationDatabase.CurrentStatus", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configur" +
        "ationManagement.ManagementProvider")]
    public enum AsyncOperationDatabaseCurrentStatus
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Running = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancelled = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Finished = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClientAdvertisementStatusLastAcceptanceMessageIdSeverity", Namespace="http://schemas.datacontract.org/20" +
        "04/07/Microsoft.ConfigurationManagement.ManagementProvider")]
    public enum ClientAdvertisementStatusLastAcceptanceMessageIdSeverity : long
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Informational = 1073741824,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = -2147483648,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = -1073741824,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClientAdvertisementStatusLastStatusMessageIdSeverity", Namespace="http://schemas.datacontract.org/2004/0" +
        "7/Microsoft.ConfigurationManagement.ManagementProvider")]
    public enum ClientAdvertisementStatusLastStatusMessageIdSeverity : long
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Informational = 1073741824,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = -2147483648,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = -1073741824,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CollectionCurrentStatus", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configuration" +
        "Management.ManagementProvider")]
    public enum CollectionCurrentStatus
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ready = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Refreshing = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Saving = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Evaluating = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AwaitingRefresh = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleting = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AppendingMember = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Querying = 8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CollectionRefreshType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configuration" +
        "Management.ManagementProvider")]
    public enum CollectionRefreshType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Manual = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Periodic = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Continous = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Both = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ComponentFlag", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManageme" +
        "nt.ManagementProvider")]
    public enum ComponentFlag
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RoleNotInstalled = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NamedServerNotInstalled = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RoleInstalled = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NamedServerInstalled = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ComponentSummarizerState", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configuration" +
        "Management.ManagementProvider")]
    public enum ComponentSummarizerState
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Stopped = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Started = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paused = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Installing = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReInstalling = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeInstalling = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ComponentSummarizerStatus", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configur" +
        "ationManagement.ManagementProvider")]
    public enum ComponentSummarizerStatus
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Green = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yellow = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Red = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ComponentSummarizerType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configurat" +
        "ionManagement.ManagementProvider")]
    public enum ComponentSummarizerType
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AutoStarting = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scheduled = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Manual = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConfigurationFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configuration" +
        "Management.ManagementProvider")]
    public enum ConfigurationFlags
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Secondary = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Primary = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeviceFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configuration" +
        "Management.ManagementProvider")]
    public enum DeviceFlags : long
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SlowNetwork = 16777216,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FastNetwork = 33554432,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NonPassthroughAllowed = 50331648,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Passthrough = 67108864,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PassthroughOnly = 134217728,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllNetwork = 251658240,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceSetting = 1048576,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistrationRequest = 65536,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoSourceFiles = 4096,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReportSoftware = 256,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReportFilecollect = 512,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReportHardware = 1024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReportInventory = 1792,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DataIsFile = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RecurExecOnly = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TaskRun = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Recurrent = 128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserInitiated = 8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DistributionPointStatus", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationMa" +
        "nagement.ManagementProvider")]
    public enum DistributionPointStatus
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Updated = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Added = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.FlagsAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FileListFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configuration" +
        "Management.ManagementProvider")]
    public enum FileListFlags
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Install = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LocalSystemAccount = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LiteralPath = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrimarySite = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecondarySite = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AutoStart = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AsThread = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MultiSite = 128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scheduled = 256,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnSiteServer = 512,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnSqlServer = 1024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnClientAccess = 2048,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnlyOneCopy = 4096,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UseNal = 8192,
    }
}
