using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix {
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[DataContractAttribute(Name="CK", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CK : AbstractDataType {
		private WelriFen.DataTypes.NM IDnumberNMField;
		private HD assigningauthorityField;
		private WelriFen.DataTypes.NM checkdigitField;
		private WelriFen.DataTypes.NM checkdigitNMField;
		private string codeidentifyingthecheckdigitschemeemployedField;
		
		[DataMemberAttribute()]
		public WelriFen.DataTypes.NM IDnumberNM {
			get {
				return this.IDnumberNMField;
			}
			set {
				this.IDnumberNMField = value;
			}
		}
		
		[DataMemberAttribute()]
		public HD assigningauthority {
			get {
				return this.assigningauthorityField;
			}
			set {
				this.assigningauthorityField = value;
			}
		}
		
		[DataMemberAttribute()]
		public WelriFen.DataTypes.NM checkdigit {
			get {
				return this.checkdigitField;
			}
			set {
				this.checkdigitField = value;
			}
		}
		
		[DataMemberAttribute()]
		public WelriFen.DataTypes.NM checkdigitNM {
			get {
				return this.checkdigitNMField;
			}
			set {
				this.checkdigitNMField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string codeidentifyingthecheckdigitschemeemployed {
			get {
				return this.codeidentifyingthecheckdigitschemeemployedField;
			}
			set {
				this.codeidentifyingthecheckdigitschemeemployedField = value;
			}
		}
	}
}
