using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix {
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[DataContractAttribute(Name="CM_MOC", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CM_MOC : AbstractDataType {
		private CE chargecodeField;
		private MO dollaramountField;
		
		[DataMemberAttribute()]
		public CE chargecode {
			get {
				return this.chargecodeField;
			}
			set {
				this.chargecodeField = value;
			}
		}
		
		[DataMemberAttribute()]
		public MO dollaramount {
			get {
				return this.dollaramountField;
			}
			set {
				this.dollaramountField = value;
			}
		}
	}
}
