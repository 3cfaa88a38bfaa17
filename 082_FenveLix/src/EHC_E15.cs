using System.Diagnostics;
using System.Xml.Serialization;
using WelriFen.DataTypes;
using System.Runtime.Serialization;


namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="EHC_E15", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class EHC_E15 : WelriFen.DataTypes.AbstractMessage {
		
		private WelriFen.DataTypes.ADJUSTMENT_PAYEE[] ADJUSTMENT_PAYEEField;
		
		private WelriFen.DataTypes.PAYMENT_REMITTANCE_DETAIL_INFO[] PAYMENT_REMITTANCE_DETAIL_INFOField;
		
		private WelriFen.DataTypes.PMT PMTField;
		
		private WelriFen.DataTypes.PYE PYEField;
		
		private WelriFen.DataTypes.SFT[] SFTField;
		
		private WelriFen.DataTypes.UAC[] UACField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.ADJUSTMENT_PAYEE[] ADJUSTMENT_PAYEE {
			get {
				return this.ADJUSTMENT_PAYEEField;
			}
			set {
                this.ADJUSTMENT_PAYEEField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.PAYMENT_REMITTANCE_DETAIL_INFO[] PAYMENT_REMITTANCE_DETAIL_INFO {
			get {
				return this.PAYMENT_REMITTANCE_DETAIL_INFOField;
			}
			set {
                this.PAYMENT_REMITTANCE_DETAIL_INFOField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.PMT PMT {
			get {
				return this.PMTField;
			}
			set {
                this.PMTField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.PYE PYE {
			get {
				return this.PYEField;
			}
			set {
                this.PYEField = value;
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
