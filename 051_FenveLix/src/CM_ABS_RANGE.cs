using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix {
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[DataContractAttribute(Name="CM_ABS_RANGE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class CM_ABS_RANGE : AbstractDataType {
		private WelriFen.DataTypes.NM DaysField;
		private WelriFen.DataTypes.NM NumericChangeField;
		private WelriFen.DataTypes.NM PercentperChangeField;
		private WelriFen.DataTypes.CM RangeField;
		
		[DataMemberAttribute()]
		public WelriFen.DataTypes.NM Days {
			get {
				return this.DaysField;
			}
			set {
				this.DaysField = value;
			}
		}
		
		[DataMemberAttribute()]
		public WelriFen.DataTypes.NM NumericChange {
			get {
				return this.NumericChangeField;
			}
			set {
				this.NumericChangeField = value;
			}
		}
		
		[DataMemberAttribute()]
		public WelriFen.DataTypes.NM PercentperChange {
			get {
				return this.PercentperChangeField;
			}
			set {
				this.PercentperChangeField = value;
			}
		}
		
		[DataMemberAttribute()]
		public WelriFen.DataTypes.CM Range {
			get {
				return this.RangeField;
			}
			set {
				this.RangeField = value;
			}
		}
	}
}
