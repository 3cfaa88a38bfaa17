using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix {
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[DataContractAttribute(Name="CM_DIN", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CM_DIN : AbstractDataType {
		private TS _dateField;
		private CE institutionnameField;
		
		[DataMemberAttribute()]
		public TS _date {
			get {
				return this._dateField;
			}
			set {
				this._dateField = value;
			}
		}
		
		[DataMemberAttribute()]
		public CE institutionname {
			get {
				return this.institutionnameField;
			}
			set {
				this.institutionnameField = value;
			}
		}
	}
}
