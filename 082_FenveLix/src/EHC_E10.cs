using System.Diagnostics;
using System.Xml.Serialization;
using WelriFen.DataTypes;
using System.Runtime.Serialization;


namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="EHC_E10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class EHC_E10 : WelriFen.DataTypes.AbstractMessage {
		
		private WelriFen.DataTypes.ERR[] ERRField;
		
		private WelriFen.DataTypes.INVOICE_PROCESSING_RESULTS_INFO[] INVOICE_PROCESSING_RESULTS_INFOField;
		
		private WelriFen.DataTypes.MSA MSAField;
		
		private WelriFen.DataTypes.SFT[] SFTField;
		
		private WelriFen.DataTypes.UAC[] UACField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.ERR[] ERR {
			get {
				return this.ERRField;
			}
			set {
                this.ERRField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.INVOICE_PROCESSING_RESULTS_INFO[] INVOICE_PROCESSING_RESULTS_INFO {
			get {
				return this.INVOICE_PROCESSING_RESULTS_INFOField;
			}
			set {
                this.INVOICE_PROCESSING_RESULTS_INFOField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.MSA MSA {
			get {
				return this.MSAField;
			}
			set {
                this.MSAField = value;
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
		public WelriFen.DataTypes.UAC[] UAC {
			get {
				return this.UACField;
			}
			set {
                this.UACField = value;
			}
		}
	}
}
