using System.Diagnostics;
using System.Xml.Serialization;
using WelriFen.DataTypes;
using System.Runtime.Serialization;


namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="EHC_E21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class EHC_E21 : WelriFen.DataTypes.AbstractMessage {
		
		private WelriFen.DataTypes.IVC IVCField;
		
		private WelriFen.DataTypes.PSL_ITEM_INFO[] PSL_ITEM_INFOField;
		
		private WelriFen.DataTypes.SFT[] SFTField;
		
		private WelriFen.DataTypes.UAC[] UACField;
		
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
		public WelriFen.DataTypes.PSL_ITEM_INFO[] PSL_ITEM_INFO {
			get {
				return this.PSL_ITEM_INFOField;
			}
			set {
                this.PSL_ITEM_INFOField = value;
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
