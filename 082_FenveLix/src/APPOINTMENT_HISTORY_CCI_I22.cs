namespace FenveLix
{
	using System.Runtime.Serialization;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DataContractAttribute(Name="APPOINTMENT_HISTORY_CCI_I22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class APPOINTMENT_HISTORY_CCI_I22 : WelriFen.DataTypes.AbstractGroup {
		private RESOURCES_CCI_I22[] RESOURCESField;
		
		private SCH SCHField;
		
		[DataMemberAttribute()]
		public RESOURCES_CCI_I22[] RESOURCES {
			get {
				return this.RESOURCESField;
			}
			set {
				this.RESOURCESField = value;
			}
		}
		
		[DataMemberAttribute()]
		public SCH SCH {
			get {
				return this.SCHField;
			}
			set {
				this.SCHField = value;
			}
		}
	}
}
