namespace SCCM_2012 {

	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="SCCMTaskSequenceFlags", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
	public class SCCMTaskSequenceFlags {
		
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
