namespace SCCM_2012 {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ApplicationIdType", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ApplicationIdType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CI_ID = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ModelID = 1,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SCCMFeatureType", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteType", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SiteType : uint {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SECONDARY = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PRIMARY = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CAS = 4,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskSequenceDeploymentPurpose", Namespace="http://schemas.datacontract.org/2004/07/" +
        "SCCM_2012")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum TaskSequenceDeploymentPurpose : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Required = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Available = 2,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskSequenceOptions", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum TaskSequenceOptions : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadContentLocallyWhenNeededByRunningTaskSequence = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DownloadAllContentLocallyBeforeStartingTaskSequence = 1,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskSequenceRerunBehavior", Namespace="http://schemas.datacontract.org/2004/07/" +
        "SCCM_2012")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum TaskSequenceRerunBehavior : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NeverRerunProgram = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlwaysRerunProgram = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RerunIfFailedPreviousAttempt = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RerunIfSucceededOnPreviousAttempt = 3,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskSequenceTargetOptions", Namespace="http://schemas.datacontract.org/2004/07/" +
        "SCCM_2012")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum TaskSequenceTargetOptions : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnlyConfigurationManagerClients = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ConfigurationManagerClientsMediaAndPXE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnlyMediaAndPXE = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnlyMediaAndPXEHidden = 3,
    }
}
