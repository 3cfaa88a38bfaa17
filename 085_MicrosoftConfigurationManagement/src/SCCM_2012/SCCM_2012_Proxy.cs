namespace SCCM_2012 {
    /// <summary>
    /// Represents SCCMSiteSystem in SCCM.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCCMSiteSystem", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    public class SCCMSiteSystem : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool InternetEnabledField;
        
        private bool InternetSharedField;
        
        private string NALPathField;
        
        private string ResourceTypeField;
        
        private string RoleNameField;
        
        private string ServerNameField;
        
        private string ServerRemoteNameField;
        
        private string SiteCodeField;
        
        private uint SslStateField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool InternetEnabled {
            get {
                return this.InternetEnabledField;
            }
            set {
                this.InternetEnabledField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool InternetShared {
            get {
                return this.InternetSharedField;
            }
            set {
                this.InternetSharedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NALPath {
            get {
                return this.NALPathField;
            }
            set {
                this.NALPathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceType {
            get {
                return this.ResourceTypeField;
            }
            set {
                this.ResourceTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoleName {
            get {
                return this.RoleNameField;
            }
            set {
                this.RoleNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServerName {
            get {
                return this.ServerNameField;
            }
            set {
                this.ServerNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServerRemoteName {
            get {
                return this.ServerRemoteNameField;
            }
            set {
                this.ServerRemoteNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteCode {
            get {
                return this.SiteCodeField;
            }
            set {
                this.SiteCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint SslState {
            get {
                return this.SslStateField;
            }
            set {
                this.SslStateField = value;
            }
        }
    }

    /// <summary>
    /// Represents SCCMDeploymentSummary in SCCM.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCCMDeploymentSummary", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    public class SCCMDeploymentSummary : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private uint AssignmentIDField;
        
        private uint CI_IDField;
        
        private string CollectionIDField;
        
        private string CollectionNameField;
        
        private System.DateTime CreationTimeField;
        
        private string DeploymentIDField;
        
        private uint DeploymentIntentField;
        
        private System.DateTime DeploymentTimeField;
        
        private int DesiredConfigTypeField;
        
        private System.DateTime EnforcementDeadlineField;
        
        private SCCMFeatureType FeatureTypeField;
        
        private string ModelNameField;
        
        private System.DateTime ModificationTimeField;
        
        private int NumberErrorsField;
        
        private int NumberInProgressField;
        
        private int NumberOtherField;
        
        private int NumberSuccessField;
        
        private int NumberTargetedField;
        
        private int NumberUnknownField;
        
        private string PackageIDField;
        
        private uint PolicyModelIDField;
        
        private string ProgramNameField;
        
        private string SoftwareNameField;
        
        private System.DateTime SummarizationTimeField;
        
        private uint SummaryTypeField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint AssignmentID {
            get {
                return this.AssignmentIDField;
            }
            set {
                this.AssignmentIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint CI_ID {
            get {
                return this.CI_IDField;
            }
            set {
                this.CI_IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CollectionID {
            get {
                return this.CollectionIDField;
            }
            set {
                this.CollectionIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CollectionName {
            get {
                return this.CollectionNameField;
            }
            set {
                this.CollectionNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreationTime {
            get {
                return this.CreationTimeField;
            }
            set {
                this.CreationTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeploymentID {
            get {
                return this.DeploymentIDField;
            }
            set {
                this.DeploymentIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint DeploymentIntent {
            get {
                return this.DeploymentIntentField;
            }
            set {
                this.DeploymentIntentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DeploymentTime {
            get {
                return this.DeploymentTimeField;
            }
            set {
                this.DeploymentTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DesiredConfigType {
            get {
                return this.DesiredConfigTypeField;
            }
            set {
                this.DesiredConfigTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EnforcementDeadline {
            get {
                return this.EnforcementDeadlineField;
            }
            set {
                this.EnforcementDeadlineField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SCCMFeatureType FeatureType {
            get {
                return this.FeatureTypeField;
            }
            set {
                this.FeatureTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ModelName {
            get {
                return this.ModelNameField;
            }
            set {
                this.ModelNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ModificationTime {
            get {
                return this.ModificationTimeField;
            }
            set {
                this.ModificationTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberErrors {
            get {
                return this.NumberErrorsField;
            }
            set {
                this.NumberErrorsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberInProgress {
            get {
                return this.NumberInProgressField;
            }
            set {
                this.NumberInProgressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOther {
            get {
                return this.NumberOtherField;
            }
            set {
                this.NumberOtherField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberSuccess {
            get {
                return this.NumberSuccessField;
            }
            set {
                this.NumberSuccessField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberTargeted {
            get {
                return this.NumberTargetedField;
            }
            set {
                this.NumberTargetedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberUnknown {
            get {
                return this.NumberUnknownField;
            }
            set {
                this.NumberUnknownField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PackageID {
            get {
                return this.PackageIDField;
            }
            set {
                this.PackageIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint PolicyModelID {
            get {
                return this.PolicyModelIDField;
            }
            set {
                this.PolicyModelIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProgramName {
            get {
                return this.ProgramNameField;
            }
            set {
                this.ProgramNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SoftwareName {
            get {
                return this.SoftwareNameField;
            }
            set {
                this.SoftwareNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SummarizationTime {
            get {
                return this.SummarizationTimeField;
            }
            set {
                this.SummarizationTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint SummaryType {
            get {
                return this.SummaryTypeField;
            }
            set {
                this.SummaryTypeField = value;
            }
        }
    }

    /// <summary>
    /// Represents SCCMTaskSequenceFlags in SCCM.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCCMTaskSequenceFlags", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
    public class SCCMTaskSequenceFlags : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool adv_ALLOW_INTERNET_CLIENTSField;
        
        private bool adv_DONOT_FALLBACKField;
        
        private bool adv_ENABLE_TS_FROM_CD_AND_PXEField;
        
        private bool adv_ENABLE_TS_ONLY_MEDIA_AND_PXEField;
        
        private bool adv_ENABLE_TS_ONLY_MEDIA_AND_PXE_HIDDENField;
        
        private bool adv_IMMEDIATEField;
        
        private bool adv_NO_DISPLAYField;
        
        private bool adv_ONSLOWNETField;
        
        private bool adv_ONSYSTEMSTARTUPField;
        
        private bool adv_ONUSERLOGOFFField;
        
        private bool adv_ONUSERLOGONField;
        
        private bool adv_OVERRIDE_SERVICE_WINDOWSField;
        
        private bool adv_REBOOT_OUTSIDE_OF_SERVICE_WINDOWSField;
        
        private bool adv_SHOW_PROGRESSField;
        
        private bool adv_WAKE_ON_LAN_ENABLEDField;
        
        private bool adv_WINDOWS_CEField;
        
        private bool rem_BALLOON_REMINDERS_REQUIREDField;
        
        private bool rem_DONT_RUN_NO_LOCAL_DISPPOINTField;
        
        private bool rem_DOWNLOAD_FROM_LOCAL_DISPPOINTField;
        
        private bool rem_DOWNLOAD_FROM_REMOTE_DISPPOINTField;
        
        private bool rem_DOWNLOAD_ON_DEMAND_FROM_LOCAL_DPField;
        
        private bool rem_DOWNLOAD_ON_DEMAND_FROM_REMOTE_DPField;
        
        private bool rem_RERUN_ALWAYSField;
        
        private bool rem_RERUN_IF_FAILEDField;
        
        private bool rem_RERUN_IF_SUCCEEDEDField;
        
        private bool rem_RERUN_NEVERField;
        
        private bool rem_RUN_FROM_LOCAL_DISPPOINTField;
        
        private bool rem_RUN_FROM_REMOTE_DISPPOINTField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool adv_ALLOW_INTERNET_CLIENTS {
            get {
                return this.adv_ALLOW_INTERNET_CLIENTSField;
            }
            set {
                this.adv_ALLOW_INTERNET_CLIENTSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool adv_DONOT_FALLBACK {
            get {
                return this.adv_DONOT_FALLBACKField;
            }
            set {
                this.adv_DONOT_FALLBACKField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool adv_ENABLE_TS_FROM_CD_AND_PXE {
            get {
                return this.adv_ENABLE_TS_FROM_CD_AND_PXEField;
            }
            set {
                this.adv_ENABLE_TS_FROM_CD_AND_PXEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool adv_ENABLE_TS_ONLY_MEDIA_AND_PXE {
            get {
                return this.adv_ENABLE_TS_ONLY_MEDIA_AND_PXEField;
            }
            set {
                this.adv_ENABLE_TS_ONLY_MEDIA_AND_PXEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool adv_ENABLE_TS_ONLY_MEDIA_AND_PXE_HIDDEN {
            get {
                return this.adv_ENABLE_TS_ONLY_MEDIA_AND_PXE_HIDDENField;
            }
            set {
                this.adv_ENABLE_TS_ONLY_MEDIA_AND_PXE_HIDDENField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool adv_IMMEDIATE {
            get {
                return this.adv_IMMEDIATEField;
            }
            set {
                this.adv_IMMEDIATEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool adv_NO_DISPLAY {
            get {
                return this.adv_NO_DISPLAYField;
            }
            set {
                this.adv_NO_DISPLAYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool adv_ONSLOWNET {
            get {
                return this.adv_ONSLOWNETField;
            }
            set {
                this.adv_ONSLOWNETField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool adv_ONSYSTEMSTARTUP {
            get {
                return this.adv_ONSYSTEMSTARTUPField;
            }
            set {
                this.adv_ONSYSTEMSTARTUPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool adv_ONUSERLOGOFF {
            get {
                return this.adv_ONUSERLOGOFFField;
            }
            set {
                this.adv_ONUSERLOGOFFField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool adv_ONUSERLOGON {
            get {
                return this.adv_ONUSERLOGONField;
            }
            set {
                this.adv_ONUSERLOGONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool adv_OVERRIDE_SERVICE_WINDOWS {
            get {
                return this.adv_OVERRIDE_SERVICE_WINDOWSField;
            }
            set {
                this.adv_OVERRIDE_SERVICE_WINDOWSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool adv_REBOOT_OUTSIDE_OF_SERVICE_WINDOWS {
            get {
                return this.adv_REBOOT_OUTSIDE_OF_SERVICE_WINDOWSField;
            }
            set {
                this.adv_REBOOT_OUTSIDE_OF_SERVICE_WINDOWSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool adv_SHOW_PROGRESS {
            get {
                return this.adv_SHOW_PROGRESSField;
            }
            set {
                this.adv_SHOW_PROGRESSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool adv_WAKE_ON_LAN_ENABLED {
            get {
                return this.adv_WAKE_ON_LAN_ENABLEDField;
            }
            set {
                this.adv_WAKE_ON_LAN_ENABLEDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool adv_WINDOWS_CE {
            get {
                return this.adv_WINDOWS_CEField;
            }
            set {
                this.adv_WINDOWS_CEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool rem_BALLOON_REMINDERS_REQUIRED {
            get {
                return this.rem_BALLOON_REMINDERS_REQUIREDField;
            }
            set {
                this.rem_BALLOON_REMINDERS_REQUIREDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool rem_DONT_RUN_NO_LOCAL_DISPPOINT {
            get {
                return this.rem_DONT_RUN_NO_LOCAL_DISPPOINTField;
            }
            set {
                this.rem_DONT_RUN_NO_LOCAL_DISPPOINTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool rem_DOWNLOAD_FROM_LOCAL_DISPPOINT {
            get {
                return this.rem_DOWNLOAD_FROM_LOCAL_DISPPOINTField;
            }
            set {
                this.rem_DOWNLOAD_FROM_LOCAL_DISPPOINTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool rem_DOWNLOAD_FROM_REMOTE_DISPPOINT {
            get {
                return this.rem_DOWNLOAD_FROM_REMOTE_DISPPOINTField;
            }
            set {
                this.rem_DOWNLOAD_FROM_REMOTE_DISPPOINTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool rem_DOWNLOAD_ON_DEMAND_FROM_LOCAL_DP {
            get {
                return this.rem_DOWNLOAD_ON_DEMAND_FROM_LOCAL_DPField;
            }
            set {
                this.rem_DOWNLOAD_ON_DEMAND_FROM_LOCAL_DPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool rem_DOWNLOAD_ON_DEMAND_FROM_REMOTE_DP {
            get {
                return this.rem_DOWNLOAD_ON_DEMAND_FROM_REMOTE_DPField;
            }
            set {
                this.rem_DOWNLOAD_ON_DEMAND_FROM_REMOTE_DPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool rem_RERUN_ALWAYS {
            get {
                return this.rem_RERUN_ALWAYSField;
            }
            set {
                this.rem_RERUN_ALWAYSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool rem_RERUN_IF_FAILED {
            get {
                return this.rem_RERUN_IF_FAILEDField;
            }
            set {
                this.rem_RERUN_IF_FAILEDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool rem_RERUN_IF_SUCCEEDED {
            get {
                return this.rem_RERUN_IF_SUCCEEDEDField;
            }
            set {
                this.rem_RERUN_IF_SUCCEEDEDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool rem_RERUN_NEVER {
            get {
                return this.rem_RERUN_NEVERField;
            }
            set {
                this.rem_RERUN_NEVERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool rem_RUN_FROM_LOCAL_DISPPOINT {
            get {
                return this.rem_RUN_FROM_LOCAL_DISPPOINTField;
            }
            set {
                this.rem_RUN_FROM_LOCAL_DISPPOINTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool rem_RUN_FROM_REMOTE_DISPPOINT {
            get {
                return this.rem_RUN_FROM_REMOTE_DISPPOINTField;
            }
            set {
                this.rem_RUN_FROM_REMOTE_DISPPOINTField = value;
            }
        }
    }
}

namespace SCCMModule {
    /// <summary>
    /// Integration settings for configuring the Module to connect to the SCCM Server.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCCMIntegrationSettings", Namespace="http://schemas.datacontract.org/2004/07/SCCMModule")]
    public class SCCMIntegrationSettings : TorveNor.ServiceLayer.AbstractModuleSettings {
        
        private string SCCMServerAddressField;
        
        private string SCCMServerUserPasswordField;
        
        private string SCCMServerUsernameField;
        
        /// <summary>
        /// Get or set the SCCM Service URL
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SCCMServerAddress {
            get {
                return this.SCCMServerAddressField;
            }
            set {
                this.SCCMServerAddressField = value;
            }
        }
        
        /// <summary>
        /// Get or set the SCCM user password
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SCCMServerUserPassword {
            get {
                return this.SCCMServerUserPasswordField;
            }
            set {
                this.SCCMServerUserPasswordField = value;
            }
        }
        
        /// <summary>
        /// Get or set the SCCM user account
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SCCMServerUsername {
            get {
                return this.SCCMServerUsernameField;
            }
            set {
                this.SCCMServerUsernameField = value;
            }
        }
    }

}

namespace Microsoft.ConfigurationManagement.AdminConsole {
    
    
    /// <summary>
    /// Specifies the possible content for the Item element.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemsChoiceType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admi" +
        "nConsole")]
    public enum ItemsChoiceType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PredefinedIntegralValidationRule = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TextValidationRule = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PredefinedTextValidationRule = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IntegralValidationRule = 3,
    }
    
    /// <summary>
    /// Describes the session information.
    /// </summary>
    [System.Flags()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NativeMethods.SqmGetSessionFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admi" +
        "nConsole")]
    public enum NativeMethodsSqmGetSessionFlags : uint {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_SESSION_CREATE_NEW = 1,
    }
    
    [System.Flags()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NativeMethods.SqmSetFlagsFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admi" +
        "nConsole")]
    public enum NativeMethodsSqmSetFlagsFlags : uint {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_FLAG_DEBUG = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_FLAG_NEVER_THROTTLE = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_SECURE_UPLOAD = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_DO_NOT_UPLOAD = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_FLAG_TEST = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_FLAG_INTERNAL = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_FLAG_PARTIAL_SESSION = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_FLAG_CORPORATE = 128,
    }
    
    /// <summary>
    /// Describes the operation mode.
    /// </summary>
    [System.Flags()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NativeMethods.SqmStartSessionFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admi" +
        "nConsole")]
    public enum NativeMethodsSqmStartSessionFlags : uint {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_OVERWRITE_ANY_FILE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_OVERWRITE_OLDEST_FILE = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_CONTINUE_SESSION = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_RELEASE_SESSION = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_USE_WINDOWS_UPLOADER = 16,
    }
    
    /// <summary>
    /// Describes upload result.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="NativeMethods.SqmUpload", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admi" +
        "nConsole")]
    [System.Flags()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum NativeMethodsSqmUpload : uint {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERROR_SUCCESS_SQM_FILEPATH_IGNORED = 513,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERROR_SQM_SESSION_NOT_INITIALIZED = 268435713,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERROR_SQM_SESSION_OUT_OF_CONTEXT = 268435714,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERROR_SQM_SESSION_DISABLED = 268435715,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERROR_SQM_DATA_TYPE_MISMATCH = 268435716,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERROR_SQM_TIMER_NOT_STARTED = 268435717,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERROR_SQM_SESSION_NOT_FOUND = 268435718,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERROR_SQM_DATA_NOTFOUND = 268435719,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERROR_SQM_FILE_NOTFOUND = 268435720,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERROR_SQM_UPLOAD_TIMEOUT = 268435721,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERROR_SQM_INIT_FAILED = 268435722,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERROR_SQM_SESSION_FULL = 268435723,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERROR_SQM_NETWORK_NOT_AVAILABLE = 268435724,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERROR_SQM_STREAM_FULL = 268435725,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_E_UPLOAD_FAILED = 2147483920,
    }
    
    /// <summary>
    /// Customizes upload operation mode.
    /// </summary>
    [System.Flags()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NativeMethods.SqmUploadFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admi" +
        "nConsole")]
    public enum NativeMethodsSqmUploadFlags : uint {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_UPLOAD_SINGLE_FILE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_UPLOAD_ALL_FILES = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_IGNORE_WINDOWS_OPTIN = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NativeMethods.SqmWaitForUpload", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admi" +
        "nConsole")]
    public enum NativeMethodsSqmWaitForUpload : uint {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_WAITFORUPLOAD_CURRENTFILEINQUEUE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SQM_WAITFORUPLOAD_ALLFILESINQUEUE = 2,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PropertyDataUpdateAction", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admi" +
        "nConsole")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum PropertyDataUpdateAction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RefreshAll = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delete = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Move = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        NewNode = 6,
    }
    
    /// <summary>
    /// Specifies the sizing behavior for a System.Windows.Forms.Form.
    /// </summary>
    [System.Flags()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SccmFormStyle", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Admi" +
        "nConsole")]
    public enum SccmFormStyle : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fixed = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sizable = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Worker = 4,
    }
}
