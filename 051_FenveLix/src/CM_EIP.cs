using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix {
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[DataContractAttribute(Name="CM_EIP", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CM_EIP : AbstractDataType {
		private EI parentsfillerordernumberField;
		private EI parentsplacerordernumberField;
		
		[DataMemberAttribute()]
		public EI parentsfillerordernumber {
			get {
				return this.parentsfillerordernumberField;
			}
			set {
				this.parentsfillerordernumberField = value;
			}
		}
		
		[DataMemberAttribute()]
		public EI parentsplacerordernumber {
			get {
				return this.parentsplacerordernumberField;
			}
			set {
				this.parentsplacerordernumberField = value;
			}
		}
	}
}
