using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix {
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[DataContractAttribute(Name="CM_CCD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CM_CCD : AbstractDataType {
		private TS _datetimeField;
		private string whentochargecodeField;
		
		[DataMemberAttribute()]
		public TS _datetime {
			get {
				return this._datetimeField;
			}
			set {
				this._datetimeField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string whentochargecode {
			get {
				return this.whentochargecodeField;
			}
			set {
				this.whentochargecodeField = value;
			}
		}
	}
}
