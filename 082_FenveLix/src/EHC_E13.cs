using System.Diagnostics;
using System.Xml.Serialization;
using WelriFen.DataTypes;
using System.Runtime.Serialization;


namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="EHC_E13", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class EHC_E13 : WelriFen.DataTypes.AbstractMessage {
		
		private WelriFen.DataTypes.CTD[] CTDField;
		
		private WelriFen.DataTypes.ERR[] ERRField;
		
		private WelriFen.DataTypes.IVC IVCField;
		
		private WelriFen.DataTypes.MSA MSAField;
		
		private WelriFen.DataTypes.PID PIDField;
		
		private WelriFen.DataTypes.BRANEREX BRANEREXField;
		
		private WelriFen.DataTypes.PSL PSLField;
		
		private WelriFen.DataTypes.PSS PSSField;
		
		private WelriFen.DataTypes.REQUEST[] REQUESTField;
		
		private WelriFen.DataTypes.RFI RFIField;
		
		private WelriFen.DataTypes.SFT[] SFTField;
		
		private WelriFen.DataTypes.UAC[] UACField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.CTD[] CTD {
			get {
				return this.CTDField;
			}
			set {
                this.CTDField = value;
			}
		}
		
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
		public WelriFen.DataTypes.IVC IVC {
			get {
				return this.IVCField;
			}
			set {
                this.IVCField = value;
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
		public WelriFen.DataTypes.PID PID {
			get {
				return this.PIDField;
			}
			set {
                this.PIDField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.BRANEREX BRANEREX {
			get {
				return this.BRANEREXField;
			}
			set {
                this.BRANEREXField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.PSL PSL {
			get {
				return this.PSLField;
			}
			set {
                this.PSLField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.PSS PSS {
			get {
				return this.PSSField;
			}
			set {
                this.PSSField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.REQUEST[] REQUEST {
			get {
				return this.REQUESTField;
			}
			set {
                this.REQUESTField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.RFI RFI {
			get {
				return this.RFIField;
			}
			set {
                this.RFIField = value;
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
