namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusMessageSeverity", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configuration" +
        "Management.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusMessageReportFunction", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configuration" +
        "Management.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusMessageTransaction", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configuration" +
        "Management.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum StatusMessageTransaction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        False = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        True = 4,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusMessageSuccessfulTransaction", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configuration" +
        "Management.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum StatusMessageSuccessfulTransaction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Successful = 8,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusMessagePerClient", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configuration" +
        "Management.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum StatusMessagePerClient : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        False = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        True = 2,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusMessageType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configuration" +
        "Management.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="StatMsgAttributesAttributeId", Namespace="http://schemas.datacontract.org/2004/07/Microso" +
        "ft.ConfigurationManagement.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum StatMsgAttributesAttributeId : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PackageId = 400,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdvertisementId = 401,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CollectionId = 402,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserName = 403,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DistributionPoint = 404,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PolicyId = 405,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PolicyAssignmentId = 406,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MeterRuleId = 407,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientGuid = 408,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SummarizerStatus", Namespace="http://schemas.datacontract.org/2004/07/Microsoft" +
        ".ConfigurationManagement.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SummarizerStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Green = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yellow = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Red = 2,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SummarizerSiteStatus", Namespace="http://schemas.datacontract.org/2004/07/Microso" +
        "ft.ConfigurationManagement.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SummarizerSiteStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Green = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yellow = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Red = 2,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SummarizerRootStatus", Namespace="http://schemas.datacontract.org/2004/07/Microso" +
        "ft.ConfigurationManagement.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SummarizerRootStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Green = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yellow = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Red = 2,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SqlTaskType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft." +
        "ConfigurationManagement.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SqlTaskType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Backup = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Period = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delete = 3,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SqlTaskDaysOfWeek", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Con" +
        "figurationManagement.ManagementProvider")]
    [System.FlagsAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SqlTaskDaysOfWeek : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sunday = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Monday = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tuesday = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Wednesday = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Thursday = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Friday = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Saturday = 64,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SqlCmdDaysOfWeek", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.C" +
        "onfigurationManagement.ManagementProvider")]
    [System.FlagsAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SqlCmdDaysOfWeek : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sunday = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Monday = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tuesday = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Wednesday = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Thursday = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Friday = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Saturday = 64,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SysResRoleFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsof" +
        "t.ConfigurationManagement.ManagementProvider")]
    [System.FlagsAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SysResRoleFlags : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Assignable = 1,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskSequenceFlags", Namespace="http://schemas.datacontract.org/2004/07/Microso" +
        "ft.ConfigurationManagement.ManagementProvider")]
    [System.FlagsAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum TaskSequenceFlags : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Valid = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InValidReference = 1,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="UserClassPermissions", Namespace="http://schemas.datacontract.org/2004/07/Microso" +
        "ft.ConfigurationManagement.ManagementProvider")]
    [System.FlagsAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="UserInstancePermissions", Namespace="http://schemas.datacontract.org/2004/07/" +
        "Microsoft.ConfigurationManagement.ManagementProvider")]
    [System.FlagsAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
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
