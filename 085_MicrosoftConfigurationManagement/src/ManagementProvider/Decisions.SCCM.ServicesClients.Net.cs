namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents the possible functions used to report a status message.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusMessageReportFunction", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum StatusMessageReportFunction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Report = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BeginTransaction = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CommitSuccessfulTransaction = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CommitFailedTransaction = 48,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RollbackTransaction = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reportex = 80,
    }
    
    /// <summary>
    /// Represents the possible severity levels for a status message.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusMessageSeverity", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum StatusMessageSeverity : long {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Informational = 1073741824L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = -2147483648L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = -1073741824L,
    }
    
    /// <summary>
    /// Represents the possible component types of a status message.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusMessageType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum StatusMessageType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Milestone = 256,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Detail = 512,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Audit = 768,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NTEvent = 1024,
    }
    
    /// <summary>
    /// Represents the possible health status levels used in a distribution status report.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SummarizerStatus", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum SummarizerStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Green = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yellow = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Red = 2,
    }
    
    /// <summary>
    /// Represents the possible references status of the references to programs in a task sequence. 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskSequenceFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum TaskSequenceFlags : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Valid = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InValidReference = 1,
    }
    
    /// <summary>
    /// Represents the class permissions that can be granted to an administrative user.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserClassPermissions", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum UserClassPermissions : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Read = 1,
        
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
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ManageOsdCertificate = 4194304,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RecoverUserState = 8388608,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ManageAI = 67108864,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ViewAI = 134217728,
    }
    
    /// <summary>
    /// Represents the instance permissions that can be granted to an administrative user.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserInstancePermissions", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum UserInstancePermissions : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Read = 1,
        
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
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RecoverUserState = 8388608,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ManageAI = 67108864,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ViewAI = 134217728,
    }
}
namespace SCCM_2012 {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationIdType", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    public enum ApplicationIdType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("CI ID")]
        CI_ID = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("Model ID")]
        ModelID = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCCMFeatureType", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    public enum SCCMFeatureType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Application = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MobileProgram = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Script = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SoftwareUpdate = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Baseline = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TaskSequence = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContentDistribution = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DistributionPointGroup = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DistributionPointHealth = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConfigurationPolicy = 10,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskSequenceOptions", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    public enum TaskSequenceOptions : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("Download Content Locally When Needed By Running Task Sequence")]
        DownloadContentLocallyWhenNeededByRunningTaskSequence = 0,
        
        [System.ComponentModel.DescriptionAttribute("Download All Content Locally Before Starting Task Sequence")]
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadAllContentLocallyBeforeStartingTaskSequence = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskSequenceRerunBehavior", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    public enum TaskSequenceRerunBehavior : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("Never Rerun Program")]
        NeverRerunProgram = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("Always Rerun Program")]
        AlwaysRerunProgram = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("Rerun If Failed Previous Attempt")]
        RerunIfFailedPreviousAttempt = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("Rerun If Succeeded On Previous Attempt")]
        RerunIfSucceededOnPreviousAttempt = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskSequenceTargetOptions", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    public enum TaskSequenceTargetOptions : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("Only Configuration Manager Clients")]
        OnlyConfigurationManagerClients = 0,
        
        [System.ComponentModel.DescriptionAttribute("Configuration Manager clients, media and PXE")]
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConfigurationManagerClientsMediaAndPXE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("Only media and PXE")]
        OnlyMediaAndPXE = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        [System.ComponentModel.DescriptionAttribute("Only media and PXE (hidden)")]
        OnlyMediaAndPXEHidden = 3,
    }
}
