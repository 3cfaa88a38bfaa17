using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix {
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[DataContractAttribute(Name="CM_DLT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CM_DLT : AbstractDataType {
		private WelriFen.DataTypes.CM RangeField;
		private string changeField;
		private WelriFen.DataTypes.NM lengthoftimedaysField;
		private WelriFen.DataTypes.NM numericthresholdField;
		
		[DataMemberAttribute()]
		public WelriFen.DataTypes.CM Range {
			get {
				return this.RangeField;
			}
			set {
				this.RangeField = value;
			}
		}
		
		[DataMemberAttribute()]
		public string change {
			get {
				return this.changeField;
			}
			set {
				this.changeField = value;
			}
		}
		
		[DataMemberAttribute()]
		public WelriFen.DataTypes.NM lengthoftimedays {
			get {
				return this.lengthoftimedaysField;
			}
			set {
				this.lengthoftimedaysField = value;
			}
		}
		
		[DataMemberAttribute()]
		public WelriFen.DataTypes.NM numericthreshold {
			get {
				return this.numericthresholdField;
			}
			set {
				this.numericthresholdField = value;
			}
		}
	}
}
