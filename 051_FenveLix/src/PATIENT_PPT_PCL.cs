using System.Runtime.Serialization;

namespace FenveLix
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_PPT_PCL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PATIENT_PPT_PCL : WelriFen.DataTypes.AbstractGroup {
		
		private GOAL_PPT_PCL[] GOALField;
		
		private GOAL_OBSERVATION_PPT_PCL[] GOAL_OBSERVATIONField;
		
		private PATHWAY_PPT_PCL[] PATHWAYField;
		
		private PATIENT_VISIT_PPT_PCL[] PATIENT_VISITField;
		
		private PID PIDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
		public GOAL_PPT_PCL[] GOAL {
			get {
				return this.GOALField;
			}
			set {
				this.GOALField = value;
			}
		}

        [System.Runtime.Serialization.DataMemberAttribute()]
		public GOAL_OBSERVATION_PPT_PCL[] GOAL_OBSERVATION {
			get {
				return this.GOAL_OBSERVATIONField;
			}
			set {
				this.GOAL_OBSERVATIONField = value;
			}
		}

        [System.Runtime.Serialization.DataMemberAttribute()]
		public PATHWAY_PPT_PCL[] PATHWAY {
			get {
				return this.PATHWAYField;
			}
			set {
				this.PATHWAYField = value;
			}
		}

        [System.Runtime.Serialization.DataMemberAttribute()]
		public PATIENT_VISIT_PPT_PCL[] PATIENT_VISIT {
			get {
				return this.PATIENT_VISITField;
			}
			set {
				this.PATIENT_VISITField = value;
			}
		}

        [System.Runtime.Serialization.DataMemberAttribute()]
		public PID PID {
			get {
				return this.PIDField;
			}
			set {
				this.PIDField = value;
			}
		}
	}
}
