using System.Diagnostics;
using System.Xml.Serialization;
using WelriFen.DataTypes;
using System.Runtime.Serialization;


namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="MDM_T01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class MDM_T01 : WelriFen.DataTypes.AbstractMessage {
		
		private WelriFen.DataTypes.COMMON_ORDER[] COMMON_ORDERField;
		
		private WelriFen.DataTypes.CONTYPE[] CONField;
		
		private WelriFen.DataTypes.EVN EVNField;
		
		private WelriFen.DataTypes.PID PIDField;
		
		private WelriFen.DataTypes.PV1 PV1Field;
		
		private WelriFen.DataTypes.SFT[] SFTField;
		
		private WelriFen.DataTypes.TXA TXAField;
		
		private WelriFen.DataTypes.UAC UACField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.COMMON_ORDER[] COMMON_ORDER {
			get {
				return this.COMMON_ORDERField;
			}
			set {
                this.COMMON_ORDERField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.CONTYPE[] CON {
			get {
				return this.CONField;
			}
			set {
                this.CONField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.EVN EVN {
			get {
				return this.EVNField;
			}
			set {
                this.EVNField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.PID PID {
			get {
				return this.PIDField;
			}
			set {
                this.PIDField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.PV1 PV1 {
			get {
				return this.PV1Field;
			}
			set {
                this.PV1Field = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.SFT[] SFT {
			get {
				return this.SFTField;
			}
			set {
                this.SFTField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.TXA TXA {
			get {
				return this.TXAField;
			}
			set {
                this.TXAField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.UAC UAC {
			get {
				return this.UACField;
			}
			set {
                this.UACField = value;
			}
		}
	}
}
