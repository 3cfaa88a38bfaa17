namespace Microsoft.ConfigurationManagement.ManagementProvider {
    [System.Runtime.Serialization.DataContractAttribute(Name="FileListFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.ManagementPro" +
        "vider")]
    [System.Flags()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum FileListFlags : int {
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="InitializerAttribute.ApplicationType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.ManagementPr" +
        "ovider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum InitializerAttributeApplicationType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Console = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Application = 2,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenanceTaskDaysOfWeek", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manageme" +
        "ntProvider")]
    [System.Flags()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum MaintenanceTaskDaysOfWeek : int {
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="MaintenanceTaskType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Managemen" +
        "tProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum MaintenanceTaskType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Backup = 1,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="NalProviderFlag", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Manag" +
        "ementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum NalProviderFlag : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Server = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdminUI = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Client = 3,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ObjectLockRequestState", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configuration" +
        "Management.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ObjectLockRequestState : int {
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ObjectLockState", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configurati" +
        "onManagement.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ObjectLockState : int {
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OfferFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationMana" +
        "gement.ManagementProvider")]
    [System.Flags()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum OfferFlags : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Predeploy = 1,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageAccessByUsers", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configu" +
        "rationManagement.ManagementProvider")]
    [System.Flags()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum PackageAccessByUsers : int {
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageActionInProgress", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configur" +
        "ationManagement.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum PackageActionInProgress : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Add = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delete = 3,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationMa" +
        "nagement.ManagementProvider")]
    [System.Flags()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum PackageFlags : int {
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PackagePriority", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configur" +
        "ationManagement.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum PackagePriority : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        High = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Low = 3,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageShareType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configura" +
        "tionManagement.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum PackageShareType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShareCommon = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShareSpecific = 2,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageSourceFlag", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Config" +
        "urationManagement.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum PackageSourceFlag : int {
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageStatus", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationMa" +
        "nagement.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum PackageStatus : int {
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageStatusDistPointsSummarizerState", Namespace="http://schemas.datacontract.org/20" +
        "04/07/Microsoft.ConfigurationManagement.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum PackageStatusDistPointsSummarizerState : int {
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageStatusPersonality", Namespace="http://schemas.datacontract.org/2004/07/Microso" +
        "ft.ConfigurationManagement.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum PackageStatusPersonality : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mac = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fpnw = 2,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageStatusType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Confi" +
        "gurationManagement.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum PackageStatusType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Master = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Copy = 2,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PackageType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configurat" +
        "ionManagement.ManagementProvider")]
    [System.Flags()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum PackageType : int {
        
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PdfPackageStatus", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configuration" +
        "Management.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum PdfPackageStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Loaded = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RequiresIcon = 1,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ProgramActionInProgress", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Confi" +
        "gurationManagement.ManagementProvider")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ProgramActionInProgress : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Add = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delete = 3,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ProgramFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Configur" +
        "ationManagement.ManagementProvider")]
    [System.Flags()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ProgramFlags : long {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TaskSequenceEnabled = 1L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UseCustomProgressMsg = 2L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DisableMomAlertOnRunning = 32L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MomAlertOnFail = 64L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ForceRerun = 128L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WindowsCE = 256L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RunDependantAlways = 512L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CountDown = 1024L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Disabled = 4096L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unattended = 8192L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserContext = 16384L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdminRights = 32768L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EveryUser = 65536L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoUserLoggedIn = 131072L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OKToQuit = 262144L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OKToReboot = 524288L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UseUncPath = 1048576L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersistConnection = 2097152L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RunMinimized = 4194304L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RunMaximized = 8388608L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HideWindow = 16777216L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OKLogOff = 33554432L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RunAccount = 67108864L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AnyPlatform = 134217728L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StillRunning = 268435456L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SupportUninstall = 536870912L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShowInArp = 2147483648L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceProgramFlags = 1065216L,
    }
}
