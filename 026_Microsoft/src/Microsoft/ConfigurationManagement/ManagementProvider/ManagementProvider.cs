namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InitializerAttribute.ApplicationType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum InitializerAttributeApplicationType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Console = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Application = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenanceTaskDaysOfWeek", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    [System.FlagsAttribute()]
    public enum MaintenanceTaskDaysOfWeek {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenanceTaskType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum MaintenanceTaskType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Backup = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NalProviderFlag", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum NalProviderFlag {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Server = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdminUI = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Client = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ObjectLockRequestState", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum ObjectLockRequestState {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Requested = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequestCanceled = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResponseReceived = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Granted = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GrantedAfterTimeout = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GrantedLockWasOrphaned = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeniedLockAlreadyAssigned = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeniedInvalidObjectVersion = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeniedLockNotFound = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeniedLockNotLocal = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 50,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ErrorRequestNotFound = 52,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ObjectLockState", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum ObjectLockState {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unassigned = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Assigned = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Requested = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PendingAssignment = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimedOut = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotFound = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OfferFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    [System.FlagsAttribute()]
    public enum OfferFlags {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Predeploy = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageAccessByUsers", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    [System.FlagsAttribute()]
    public enum PackageAccessByUsers {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Read = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Write = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Execute = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Create = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delete = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ViewFolders = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ViewFiles = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangePermissions = 128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChangeAttributes = 256,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageActionInProgress", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum PackageActionInProgress {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    [System.FlagsAttribute()]
    public enum PackageFlags {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Migrated = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reserved0 = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotDownloadDelta = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShareContent = 128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Reserved1 = 131072,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UseSpecialMif = 536870912,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DistributeOnDemand = 1073741824,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DoNotDownload = 16777216,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersistInCache = 33554432,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PxeBootImage = 1024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BinaryDeltaReplication = 67108864,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EnableMultiCast = 134217728,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MulitCastOnly = 1048576,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EncryptMultiCast = 2097152,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemovePackageIfNoLongerAdvertised = 4194304,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PackagePriority", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum PackagePriority {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageShareType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum PackageShareType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShareCommon = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShareSpecific = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageSourceFlag", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum PackageSourceFlag {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StorageNeedsSpecifying = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StorageNoSource = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StorageDirect = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StorageCompress = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StorageLocal = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageStatus", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum PackageStatus {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sent = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Received = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Installed = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Retry = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Removed = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PendingRemove = 7,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageStatusDistPointsSummarizerState", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum PackageStatusDistPointsSummarizerState {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Installed = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InstallPending = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InstallRetrying = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InstallFailed = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemovalPending = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemovalRetrying = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemovalFailed = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageStatusPersonality", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum PackageStatusPersonality {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mac = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fpnw = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageStatusType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum PackageStatusType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Master = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Copy = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    [System.FlagsAttribute()]
    public enum PackageType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegularPackage = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VirtualAppPackage = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImageDeployment = 257,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BootImage = 258,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OSInstallPackage = 259,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Driver = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TaskSequence = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SoftwareUpdate = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContentPackage = 8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PdfPackageStatus", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum PdfPackageStatus {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Loaded = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequiresIcon = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProgramActionInProgress", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    public enum ProgramActionInProgress {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ProgramFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Ma" +
        "nagementProvider")]
    [System.FlagsAttribute()]
    public enum ProgramFlags : long {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TaskSequenceEnabled = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UseCustomProgressMsg = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DisableMomAlertOnRunning = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MomAlertOnFail = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ForceRerun = 128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WindowsCE = 256,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RunDependantAlways = 512,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CountDown = 1024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Disabled = 4096,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unattended = 8192,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserContext = 16384,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdminRights = 32768,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EveryUser = 65536,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoUserLoggedIn = 131072,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OKToQuit = 262144,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OKToReboot = 524288,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UseUncPath = 1048576,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersistConnection = 2097152,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RunMinimized = 4194304,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RunMaximized = 8388608,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HideWindow = 16777216,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OKLogOff = 33554432,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RunAccount = 67108864,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnyPlatform = 134217728,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StillRunning = 268435456,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SupportUninstall = 536870912,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShowInArp = 2147483648,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceProgramFlags = 1065216,
    }
}
