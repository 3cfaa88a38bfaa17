using System.Diagnostics;
using System.Xml.Serialization;
using WelriFen.DataTypes;
using System.Runtime.Serialization;


namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="INR_U06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	public class INR_U06 : WelriFen.DataTypes.AbstractMessage {
		
		private WelriFen.DataTypes.EQU EQUField;
		
		private WelriFen.DataTypes.INV[] INVField;
		
		private WelriFen.DataTypes.ROL ROLField;
		
		private WelriFen.DataTypes.SFT[] SFTField;
		
		private WelriFen.DataTypes.UAC UACField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.EQU EQU {
			get {
				return this.EQUField;
			}
			set {
                this.EQUField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.INV[] INV {
			get {
				return this.INVField;
			}
			set {
                this.INVField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public WelriFen.DataTypes.ROL ROL {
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
