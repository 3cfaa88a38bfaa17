using System.Runtime.Serialization;

namespace FenveLix
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="PROBLEM_ROLE_PPR_PC3", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PROBLEM_ROLE_PPR_PC3 : WelriFen.DataTypes.AbstractGroup {
		
		private ROL ROLField;
		
		private VAR[] VARField;

        [System.Runtime.Serialization.DataMemberAttribute()]
		public ROL ROL {
			get {
				return this.ROLField;
			}
			set {
				this.ROLField = value;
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
