using System.Diagnostics;
using System.Xml.Serialization;
using WelriFen.DataTypes;
using System.Runtime.Serialization;


namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="EQQ_Q04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class EQQ_Q04 : WelriFen.DataTypes.AbstractMessage {
		
		private WelriFen.DataTypes.DSC DSCField;
		
		private WelriFen.DataTypes.EQL EQLField;
		
		private WelriFen.DataTypes.SFT[] SFTField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.DSC DSC {
			get {
				return this.DSCField;
			}
			set {
                this.DSCField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.EQL EQL {
			get {
				return this.EQLField;
			}
			set {
                this.EQLField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.SFT[] SFT {
			get {
				return this.SFTField;
			}
			set {
                this.SFTField = value;
			}
		}
	}
}
