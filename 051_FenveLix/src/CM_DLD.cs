using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix {
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[DataContractAttribute(Name="CM_DLD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CM_DLD : AbstractDataType {
		private string dischargelocationField;
		private TS effectivedateField;
		
		[DataMemberAttribute()]
		public string dischargelocation {
			get {
				return this.dischargelocationField;
			}
			set {
				this.dischargelocationField = value;
			}
		}
		
		[DataMemberAttribute()]
		public TS effectivedate {
			get {
				return this.effectivedateField;
			}
			set {
				this.effectivedateField = value;
			}
		}
	}
}
