#pragma warning disable 1591

namespace FenveLix {

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name = "QBP_O34", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class QBP_O34 : WelriFen.DataTypes.AbstractMessage {
		
		private QPD QPDField;
		
		private RCP RCPField;
		
		private SFT[] SFTField;
		
		private UAC UACField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public QPD QPD {
			get {
				return this.QPDField;
			}
			set {
				this.QPDField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public RCP RCP {
			get {
				return this.RCPField;
			}
			set {
				this.RCPField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public SFT[] SFT {
			get {
				return this.SFTField;
			}
			set {
				this.SFTField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public UAC UAC {
			get {
				return this.UACField;
			}
			set {
				this.UACField = value;
			}
		}
	}
}

#pragma warning restore 1591
