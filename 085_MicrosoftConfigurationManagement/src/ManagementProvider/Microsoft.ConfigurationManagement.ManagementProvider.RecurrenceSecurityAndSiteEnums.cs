namespace Microsoft.ConfigurationManagement.ManagementProvider {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RecurMonthlyByWeekdayDay", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.ManagementP" +
        "rovider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum RecurMonthlyByWeekdayDay {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sunday = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Monday = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tuesday = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Wednesday = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Thursday = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Friday = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Saturday = 7,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RecurMonthlyByWeekdayWeekOrder", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.ManagementP" +
        "rovider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum RecurMonthlyByWeekdayWeekOrder {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Last = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        First = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Second = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Third = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fourth = 4,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RecurWeeklyDay", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.ManagementProvider" +
        "")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum RecurWeeklyDay {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sunday = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Monday = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tuesday = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Wednesday = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Thursday = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Friday = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Saturday = 7,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchFolderModifiers", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Managemen" +
        "tProvider")]
    [System.Flags()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SearchFolderModifiers {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FindAnywhere = 1,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SecuredObjectAvailableClassPermissions", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManageme" +
        "nt.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    public enum SecuredObjectAvailableClassPermissions {
        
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
        AssociateCollection = 268435456,
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SecuredObjectAvailableInstancePermissions", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManage" +
        "ment.ManagementProvider")]
    [System.Flags()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SecuredObjectAvailableInstancePermissions {
        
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
        AssociateCollection = 268435456,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ManageMigrationJob = 4194304,
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SecuredObjectDefaultClassPermissions", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManage" +
        "ment.ManagementProvider")]
    [System.Flags()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SecuredObjectDefaultClassPermissions {
        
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
        AssociateCollection = 268435456,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ViewAI = 134217728,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SecuredObjectDefaultInstancePermissions", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManage" +
        "ment.ManagementProvider")]
    [System.Flags()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SecuredObjectDefaultInstancePermissions {
        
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
        AssociateCollection = 268435456,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ViewAI = 134217728,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SecurityFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.ManagementProvider" +
        "")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    public enum SecurityFlags {
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SenderTypeFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.ManagementP" +
        "rovider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Flags()]
    public enum SenderTypeFlags {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllowAdd = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllowDelete = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllowModify = 4,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteControlDayScheduleHourUsage", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagemen" +
        "t.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SiteControlDayScheduleHourUsage {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllPriority = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllButLow = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HighOnly = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Closed = 4,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteControlFileType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Managemen" +
        "tProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SiteControlFileType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Empty = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Actual = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Proposed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Transactions = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LocalTransactions = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Xstyle = 7,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteControlItemFileType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement" +
        ".ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SiteControlItemFileType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Empty = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Actual = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Proposed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Transactions = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LocalTransactions = 6,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteDefinitionType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manage" +
        "mentProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SiteDefinitionType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Secondary = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Primary = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ccar = 4,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteDetailSummarizerStatus", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configuration" +
        "Management.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SiteDetailSummarizerStatus {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Green = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yellow = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Red = 2,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteRequestedStatus", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configuration" +
        "Management.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SiteRequestedStatus {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecRequestCreate = 1001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecRequestCreateCD = 1002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecCreationStarted = 1003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecRequestUpgrade = 1004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecRequestUpgradeCD = 1005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecUpgradeStarted = 1006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecRequestDeinstall = 1007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SecDeinstallStarted = 1008,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteStatus", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Managem" +
        "entProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SiteStatus {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Active = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pending = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Upgrade = 5,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManag" +
        "ement.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SiteType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Secondary = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Primary = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ccar = 4,
    }
}
