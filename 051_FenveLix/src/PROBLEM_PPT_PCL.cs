using System.Runtime.Serialization;

namespace FenveLix
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_PPT_PCL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PROBLEM_PPT_PCL : WelriFen.DataTypes.AbstractGroup {
		
		private NTE[] NTEField;
		
		private PRB PRBField;
		
		private PROBLEM_ROLE_PPT_PCL[] PROBLEM_ROLEField;
		
		private VAR[] VARField;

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
		public PRB PRB {
			get {
				return this.PRBField;
			}
			set {
				this.PRBField = value;
			}
		}

        [System.Runtime.Serialization.DataMemberAttribute()]
		public PROBLEM_ROLE_PPT_PCL[] PROBLEM_ROLE {
			get {
				return this.PROBLEM_ROLEField;
			}
			set {
				this.PROBLEM_ROLEField = value;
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
