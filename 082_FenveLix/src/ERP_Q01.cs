using System.Diagnostics;
using System.Xml.Serialization;
using WelriFen.DataTypes;
using System.Runtime.Serialization;


namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="ERP_Q01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class ERP_Q01 : WelriFen.DataTypes.AbstractMessage {
		
		private WelriFen.DataTypes.DSC DSCField;
		
		private WelriFen.DataTypes.ERQ ERQField;
		
		private WelriFen.DataTypes.ERR ERRField;
		
		private WelriFen.DataTypes.MSA MSAField;
		
		private WelriFen.DataTypes.QAK QAKField;
		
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
		public WelriFen.DataTypes.ERQ ERQ {
			get {
				return this.ERQField;
			}
			set {
                this.ERQField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.ERR ERR {
			get {
				return this.ERRField;
			}
			set {
                this.ERRField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.MSA MSA {
			get {
				return this.MSAField;
			}
			set {
                this.MSAField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.QAK QAK {
			get {
				return this.QAKField;
			}
			set {
                this.QAKField = value;
			}
		}
	}
}
