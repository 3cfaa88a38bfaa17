using System.Diagnostics;
using System.Xml.Serialization;
using WelriFen.DataTypes;
using System.Runtime.Serialization;


namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="EHC_E20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class EHC_E20 : WelriFen.DataTypes.AbstractMessage {
		
		private WelriFen.DataTypes.CTD[] CTDField;
		
		private WelriFen.DataTypes.IVC IVCField;
		
		private WelriFen.DataTypes.LOC[] LOCField;
		
		private WelriFen.DataTypes.PAT_INFO[] PAT_INFOField;
		
		private WelriFen.DataTypes.PSL_ITEM_INFO[] PSL_ITEM_INFOField;
		
		private WelriFen.DataTypes.ROL[] ROLField;
		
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
		public WelriFen.DataTypes.IVC IVC {
			get {
				return this.IVCField;
			}
			set {
                this.IVCField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.LOC[] LOC {
			get {
				return this.LOCField;
			}
			set {
                this.LOCField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.PAT_INFO[] PAT_INFO {
			get {
				return this.PAT_INFOField;
			}
			set {
                this.PAT_INFOField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.PSL_ITEM_INFO[] PSL_ITEM_INFO {
			get {
				return this.PSL_ITEM_INFOField;
			}
			set {
                this.PSL_ITEM_INFOField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.ROL[] ROL {
			get {
				return this.ROLField;
			}
			set {
                this.ROLField = value;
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
