using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix {
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[DataContractAttribute(Name="CM_DDI", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CM_DDI : AbstractDataType {
		private WelriFen.DataTypes.NM amountField;
		private WelriFen.DataTypes.NM delaydaysField;
		private WelriFen.DataTypes.NM numberofdaysField;
		
		[DataMemberAttribute()]
		public WelriFen.DataTypes.NM amount {
			get {
				return this.amountField;
			}
			set {
				this.amountField = value;
			}
		}
		
		[DataMemberAttribute()]
		public WelriFen.DataTypes.NM delaydays {
			get {
				return this.delaydaysField;
			}
			set {
				this.delaydaysField = value;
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
