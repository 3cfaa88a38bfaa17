using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix {
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[DataContractAttribute(Name="HD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class HD : AbstractDataType {
		private string NamespaceIDField;
		private string UniversalIDField;
		private string UniversalIDTypeField;
		
		[DataMemberAttribute()]
		public string NamespaceID {
			get {
				return this.NamespaceIDField;
			}
			set {
				this.NamespaceIDField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string UniversalID {
			get {
				return this.UniversalIDField;
			}
			set {
				this.UniversalIDField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string UniversalIDType {
			get {
				return this.UniversalIDTypeField;
			}
			set {
				this.UniversalIDTypeField = value;
			}
		}
	}
}
