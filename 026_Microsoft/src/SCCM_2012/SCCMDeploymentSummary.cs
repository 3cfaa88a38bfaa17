namespace SCCM_2012 {

	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="SCCMDeploymentSummary", Namespace="http://schemas.datacontract.org/2004/07/SCCM_2012")]
	public class SCCMDeploymentSummary {
		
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
}
