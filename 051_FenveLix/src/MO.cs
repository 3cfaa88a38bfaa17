using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix {
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[DataContractAttribute(Name="MO", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class MO : AbstractDataType {
		private string DenominationField;
		private WelriFen.DataTypes.NM QuantityField;
		
		[DataMemberAttribute()]
		public string Denomination {
			get {
				return this.DenominationField;
			}
			set {
				this.DenominationField = value;
			}
		}
		
		[DataMemberAttribute()]
		public WelriFen.DataTypes.NM Quantity {
			get {
				return this.QuantityField;
			}
			set {
				this.QuantityField = value;
			}
		}
	}
}
