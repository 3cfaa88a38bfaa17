using System.Runtime.Serialization;

namespace FenveLix
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="GOAL_PPR_PC3", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class GOAL_PPR_PC3 : WelriFen.DataTypes.AbstractGroup {
		
		private GOAL_ROLE_PPR_PC3 GOAL_ROLEField;
		
		private GOL GOLField;
		
		private NTE[] NTEField;
		
		private VAR[] VARField;

        [System.Runtime.Serialization.DataMemberAttribute()]
		public GOAL_ROLE_PPR_PC3 GOAL_ROLE {
			get {
				return this.GOAL_ROLEField;
			}
			set {
				this.GOAL_ROLEField = value;
			}
		}

        [System.Runtime.Serialization.DataMemberAttribute()]
		public GOL GOL {
			get {
				return this.GOLField;
			}
			set {
				this.GOLField = value;
			}
		}

        [System.Runtime.Serialization.DataMemberAttribute()]
		public NTE[] NTE {
			get {
				return this.NTEField;
			}
			set {
				this.NTEField = value;
			}
		}

        [System.Runtime.Serialization.DataMemberAttribute()]
		public VAR[] VAR {
			get {
				return this.VARField;
			}
			set {
				this.VARField = value;
			}
		}
	}
}
