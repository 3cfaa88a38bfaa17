using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix {
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[DataContractAttribute(Name="CM_AUI", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CM_AUI : AbstractDataType {
		private TS _dateField;
		private string authorizationnumberField;
		private string sourceField;
		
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
		public string authorizationnumber {
			get {
				return this.authorizationnumberField;
			}
			set {
				this.authorizationnumberField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string source {
			get {
				return this.sourceField;
			}
			set {
				this.sourceField = value;
			}
		}
	}
}
