using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix {
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[DataContractAttribute(Name="CM_DTN", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CM_DTN : AbstractDataType {
		private string daytypeField;
		private WelriFen.DataTypes.NM numberofdaysField;
		
		[DataMemberAttribute()]
		public string daytype {
			get {
				return this.daytypeField;
			}
			set {
				this.daytypeField = value;
			}
		}
		
		[DataMemberAttribute()]
		public WelriFen.DataTypes.NM numberofdays {
			get {
				return this.numberofdaysField;
			}
			set {
				this.numberofdaysField = value;
			}
		}
	}
}
