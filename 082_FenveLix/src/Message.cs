using WelriFen.DataTypes;
using System.Runtime.Serialization;
using System.ServiceModel;


namespace FenveLix
{
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.Runtime.Serialization.DataContractAttribute(Name="ADT_A22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
		public class ADT_A22 : WelriFen.DataTypes.AbstractMessage {
        
			private FenveLix.Segments.ARV[] ARVField;
        
			private FenveLix.Segments.DB1[] DB1Field;
        
			private FenveLix.Segments.EVN EVNField;
        
			private FenveLix.Segments.OBX[] OBXField;
        
			private FenveLix.Segments.PD1 PD1Field;
        
			private FenveLix.Segments.PDA PDAField;
        
			private FenveLix.Segments.PID PIDField;
        
			private FenveLix.Segments.PV1 PV1Field;
        
			private FenveLix.Segments.PV2 PV2Field;
        
			private FenveLix.Segments.ROL[] ROLField;
        
			private FenveLix.Segments.SFT[] SFTField;
        
			private FenveLix.Segments.UAC UACField;
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.ARV[] ARV {
				get {
					return this.ARVField;
				}
				set {
					this.ARVField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.DB1[] DB1 {
				get {
					return this.DB1Field;
				}
				set {
					this.DB1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.EVN EVN {
				get {
					return this.EVNField;
				}
				set {
					this.EVNField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.OBX[] OBX {
				get {
					return this.OBXField;
				}
				set {
					this.OBXField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PD1 PD1 {
				get {
					return this.PD1Field;
				}
				set {
					this.PD1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PDA PDA {
				get {
					return this.PDAField;
				}
				set {
					this.PDAField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PID PID {
				get {
					return this.PIDField;
				}
				set {
					this.PIDField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PV1 PV1 {
				get {
					return this.PV1Field;
				}
				set {
					this.PV1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PV2 PV2 {
				get {
					return this.PV2Field;
				}
				set {
					this.PV2Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.ROL[] ROL {
				get {
					return this.ROLField;
				}
				set {
					this.ROLField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.SFT[] SFT {
				get {
					return this.SFTField;
				}
				set {
					this.SFTField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.UAC UAC {
				get {
					return this.UACField;
				}
				set {
					this.UACField = value;
				}
			}
		}

		[System.Runtime.Serialization.DataContractAttribute(Name="ADT_A23", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
		public class ADT_A23 : WelriFen.DataTypes.AbstractMessage {
        
			private FenveLix.Segments.ARV[] ARVField;
        
			private FenveLix.Segments.DB1[] DB1Field;
        
			private FenveLix.Segments.EVN EVNField;
        
			private FenveLix.Segments.OBX[] OBXField;
        
			private FenveLix.Segments.PD1 PD1Field;
        
			private FenveLix.Segments.PDA PDAField;
        
			private FenveLix.Segments.PID PIDField;
        
			private FenveLix.Segments.PV1 PV1Field;
        
			private FenveLix.Segments.PV2 PV2Field;
        
			private FenveLix.Segments.ROL[] ROLField;
        
			private FenveLix.Segments.SFT[] SFTField;
        
			private FenveLix.Segments.UAC UACField;
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.ARV[] ARV {
				get {
					return this.ARVField;
				}
				set {
					this.ARVField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.DB1[] DB1 {
				get {
					return this.DB1Field;
				}
				set {
					this.DB1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.EVN EVN {
				get {
					return this.EVNField;
				}
				set {
					this.EVNField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.OBX[] OBX {
				get {
					return this.OBXField;
				}
				set {
					this.OBXField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PD1 PD1 {
				get {
					return this.PD1Field;
				}
				set {
					this.PD1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PDA PDA {
				get {
					return this.PDAField;
				}
				set {
					this.PDAField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PID PID {
				get {
					return this.PIDField;
				}
				set {
					this.PIDField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PV1 PV1 {
				get {
					return this.PV1Field;
				}
				set {
					this.PV1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PV2 PV2 {
				get {
					return this.PV2Field;
				}
				set {
					this.PV2Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.ROL[] ROL {
				get {
					return this.ROLField;
				}
				set {
					this.ROLField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.SFT[] SFT {
				get {
					return this.SFTField;
				}
				set {
					this.SFTField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.UAC UAC {
				get {
					return this.UACField;
				}
				set {
					this.UACField = value;
				}
			}
		}

		[System.Runtime.Serialization.DataContractAttribute(Name="ADT_A24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
		public class ADT_A24 : WelriFen.DataTypes.AbstractMessage {
        
			private FenveLix.Segments.DB1[] DB1Field;
        
			private FenveLix.Segments.EVN EVNField;
        
			private FenveLix.Segments.PD1 PD1Field;
        
			private FenveLix.Segments.PID PIDField;
        
			private FenveLix.Segments.PV1 PV1Field;
        
			private FenveLix.Segments.SFT[] SFTField;
        
			private FenveLix.Segments.UAC UACField;
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.DB1[] DB1 {
				get {
					return this.DB1Field;
				}
				set {
					this.DB1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.EVN EVN {
				get {
					return this.EVNField;
				}
				set {
					this.EVNField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PD1 PD1 {
				get {
					return this.PD1Field;
				}
				set {
					this.PD1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PID PID {
				get {
					return this.PIDField;
				}
				set {
					this.PIDField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PV1 PV1 {
				get {
					return this.PV1Field;
				}
				set {
					this.PV1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.SFT[] SFT {
				get {
					return this.SFTField;
				}
				set {
					this.SFTField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.UAC UAC {
				get {
					return this.UACField;
				}
				set {
					this.UACField = value;
				}
			}
		}

		[System.Runtime.Serialization.DataContractAttribute(Name="ADT_A25", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
		public class ADT_A25 : WelriFen.DataTypes.AbstractMessage {
        
			private FenveLix.Segments.ARV[] ARVField;
        
			private FenveLix.Segments.DB1[] DB1Field;
        
			private FenveLix.Segments.EVN EVNField;
        
			private FenveLix.Segments.OBX[] OBXField;
        
			private FenveLix.Segments.PD1 PD1Field;
        
			private FenveLix.Segments.PDA PDAField;
        
			private FenveLix.Segments.PID PIDField;
        
			private FenveLix.Segments.PV1 PV1Field;
        
			private FenveLix.Segments.PV2 PV2Field;
        
			private FenveLix.Segments.ROL[] ROLField;
        
			private FenveLix.Segments.SFT[] SFTField;
        
			private FenveLix.Segments.UAC UACField;
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.ARV[] ARV {
				get {
					return this.ARVField;
				}
				set {
					this.ARVField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.DB1[] DB1 {
				get {
					return this.DB1Field;
				}
				set {
					this.DB1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.EVN EVN {
				get {
					return this.EVNField;
				}
				set {
					this.EVNField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.OBX[] OBX {
				get {
					return this.OBXField;
				}
				set {
					this.OBXField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PD1 PD1 {
				get {
					return this.PD1Field;
				}
				set {
					this.PD1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PDA PDA {
				get {
					return this.PDAField;
				}
				set {
					this.PDAField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PID PID {
				get {
					return this.PIDField;
				}
				set {
					this.PIDField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PV1 PV1 {
				get {
					return this.PV1Field;
				}
				set {
					this.PV1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PV2 PV2 {
				get {
					return this.PV2Field;
				}
				set {
					this.PV2Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.ROL[] ROL {
				get {
					return this.ROLField;
				}
				set {
					this.ROLField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.SFT[] SFT {
				get {
					return this.SFTField;
				}
				set {
					this.SFTField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.UAC UAC {
				get {
					return this.UACField;
				}
				set {
					this.UACField = value;
				}
			}
		}

		[System.Runtime.Serialization.DataContractAttribute(Name="ADT_A26", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
		public class ADT_A26 : WelriFen.DataTypes.AbstractMessage {
        
			private FenveLix.Segments.ARV[] ARVField;
        
			private FenveLix.Segments.DB1[] DB1Field;
        
			private FenveLix.Segments.EVN EVNField;
        
			private FenveLix.Segments.OBX[] OBXField;
        
			private FenveLix.Segments.PD1 PD1Field;
        
			private FenveLix.Segments.PDA PDAField;
        
			private FenveLix.Segments.PID PIDField;
        
			private FenveLix.Segments.PV1 PV1Field;
        
			private FenveLix.Segments.PV2 PV2Field;
        
			private FenveLix.Segments.ROL[] ROLField;
        
			private FenveLix.Segments.SFT[] SFTField;
        
			private FenveLix.Segments.UAC UACField;
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.ARV[] ARV {
				get {
					return this.ARVField;
				}
				set {
					this.ARVField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.DB1[] DB1 {
				get {
					return this.DB1Field;
				}
				set {
					this.DB1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.EVN EVN {
				get {
					return this.EVNField;
				}
				set {
					this.EVNField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.OBX[] OBX {
				get {
					return this.OBXField;
				}
				set {
					this.OBXField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PD1 PD1 {
				get {
					return this.PD1Field;
				}
				set {
					this.PD1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PDA PDA {
				get {
					return this.PDAField;
				}
				set {
					this.PDAField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PID PID {
				get {
					return this.PIDField;
				}
				set {
					this.PIDField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PV1 PV1 {
				get {
					return this.PV1Field;
				}
				set {
					this.PV1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PV2 PV2 {
				get {
					return this.PV2Field;
				}
				set {
					this.PV2Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.ROL[] ROL {
				get {
					return this.ROLField;
				}
				set {
					this.ROLField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.SFT[] SFT {
				get {
					return this.SFTField;
				}
				set {
					this.SFTField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.UAC UAC {
				get {
					return this.UACField;
				}
				set {
					this.UACField = value;
				}
			}
		}

		[System.Runtime.Serialization.DataContractAttribute(Name="ADT_A27", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
		public class ADT_A27 : WelriFen.DataTypes.AbstractMessage {
        
			private FenveLix.Segments.ARV[] ARVField;
        
			private FenveLix.Segments.DB1[] DB1Field;
        
			private FenveLix.Segments.EVN EVNField;
        
			private FenveLix.Segments.OBX[] OBXField;
        
			private FenveLix.Segments.PD1 PD1Field;
        
			private FenveLix.Segments.PDA PDAField;
        
			private FenveLix.Segments.PID PIDField;
        
			private FenveLix.Segments.PV1 PV1Field;
        
			private FenveLix.Segments.PV2 PV2Field;
        
			private FenveLix.Segments.ROL[] ROLField;
        
			private FenveLix.Segments.SFT[] SFTField;
        
			private FenveLix.Segments.UAC UACField;
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.ARV[] ARV {
				get {
					return this.ARVField;
				}
				set {
					this.ARVField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.DB1[] DB1 {
				get {
					return this.DB1Field;
				}
				set {
					this.DB1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.EVN EVN {
				get {
					return this.EVNField;
				}
				set {
					this.EVNField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.OBX[] OBX {
				get {
					return this.OBXField;
				}
				set {
					this.OBXField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PD1 PD1 {
				get {
					return this.PD1Field;
				}
				set {
					this.PD1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PDA PDA {
				get {
					return this.PDAField;
				}
				set {
					this.PDAField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PID PID {
				get {
					return this.PIDField;
				}
				set {
					this.PIDField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PV1 PV1 {
				get {
					return this.PV1Field;
				}
				set {
					this.PV1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PV2 PV2 {
				get {
					return this.PV2Field;
				}
				set {
					this.PV2Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.ROL[] ROL {
				get {
					return this.ROLField;
				}
				set {
					this.ROLField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.SFT[] SFT {
				get {
					return this.SFTField;
				}
				set {
					this.SFTField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.UAC UAC {
				get {
					return this.UACField;
				}
				set {
					this.UACField = value;
				}
			}
		}

		[System.Runtime.Serialization.DataContractAttribute(Name="ADT_A28", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
		public class ADT_A28 : WelriFen.DataTypes.AbstractMessage {
        
			private FenveLix.Segments.ACC ACCField;
        
			private FenveLix.Segments.AL1[] AL1Field;
        
			private FenveLix.Segments.ARV[] ARVField;
        
			private FenveLix.Segments.DB1[] DB1Field;
        
			private FenveLix.Segments.DG1[] DG1Field;
        
			private FenveLix.Segments.DRG DRGField;
        
			private FenveLix.Segments.EVN EVNField;
        
			private FenveLix.Segments.GT1[] GT1Field;
        
			private FenveLix.Segments.INSURANCE[] INSURANCEField;
        
			private FenveLix.Segments.NK1[] NK1Field;
        
			private FenveLix.Segments.OBX[] OBXField;
        
			private FenveLix.Segments.PD1 PD1Field;
        
			private FenveLix.Segments.PID PIDField;
        
			private FenveLix.Segments.PROCEDURE[] PROCEDUREField;
        
			private FenveLix.Segments.PV1 PV1Field;
        
			private FenveLix.Segments.PV2 PV2Field;
        
			private FenveLix.Segments.ROL[] ROLField;
        
			private FenveLix.Segments.SFT[] SFTField;
        
			private FenveLix.Segments.UAC UACField;
        
			private FenveLix.Segments.UB1 UB1Field;
        
			private FenveLix.Segments.UB2 UB2Field;
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.ACC ACC {
				get {
					return this.ACCField;
				}
				set {
					this.ACCField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.AL1[] AL1 {
				get {
					return this.AL1Field;
				}
				set {
					this.AL1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.ARV[] ARV {
				get {
					return this.ARVField;
				}
				set {
					this.ARVField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.DB1[] DB1 {
				get {
					return this.DB1Field;
				}
				set {
					this.DB1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.DG1[] DG1 {
				get {
					return this.DG1Field;
				}
				set {
					this.DG1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.DRG DRG {
				get {
					return this.DRGField;
				}
				set {
					this.DRGField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.EVN EVN {
				get {
					return this.EVNField;
				}
				set {
					this.EVNField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.GT1[] GT1 {
				get {
					return this.GT1Field;
				}
				set {
					this.GT1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.INSURANCE[] INSURANCE {
				get {
					return this.INSURANCEField;
				}
				set {
					this.INSURANCEField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.NK1[] NK1 {
				get {
					return this.NK1Field;
				}
				set {
					this.NK1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.OBX[] OBX {
				get {
					return this.OBXField;
				}
				set {
					this.OBXField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PD1 PD1 {
				get {
					return this.PD1Field;
				}
				set {
					this.PD1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PID PID {
				get {
					return this.PIDField;
				}
				set {
					this.PIDField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PROCEDURE[] PROCEDURE {
				get {
					return this.PROCEDUREField;
				}
				set {
					this.PROCEDUREField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PV1 PV1 {
				get {
					return this.PV1Field;
				}
				set {
					this.PV1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PV2 PV2 {
				get {
					return this.PV2Field;
				}
				set {
					this.PV2Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.ROL[] ROL {
				get {
					return this.ROLField;
				}
				set {
					this.ROLField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.SFT[] SFT {
				get {
					return this.SFTField;
				}
				set {
					this.SFTField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.UAC UAC {
				get {
					return this.UACField;
				}
				set {
					this.UACField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.UB1 UB1 {
				get {
					return this.UB1Field;
				}
				set {
					this.UB1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.UB2 UB2 {
				get {
					return this.UB2Field;
				}
				set {
					this.UB2Field = value;
				}
			}
		}

		[System.Runtime.Serialization.DataContractAttribute(Name="ADT_A29", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
		public class ADT_A29 : WelriFen.DataTypes.AbstractMessage {
        
			private FenveLix.Segments.ARV[] ARVField;
        
			private FenveLix.Segments.DB1[] DB1Field;
        
			private FenveLix.Segments.EVN EVNField;
        
			private FenveLix.Segments.OBX[] OBXField;
        
			private FenveLix.Segments.PD1 PD1Field;
        
			private FenveLix.Segments.PDA PDAField;
        
			private FenveLix.Segments.PID PIDField;
        
			private FenveLix.Segments.PV1 PV1Field;
        
			private FenveLix.Segments.PV2 PV2Field;
        
			private FenveLix.Segments.ROL[] ROLField;
        
			private FenveLix.Segments.SFT[] SFTField;
        
			private FenveLix.Segments.UAC UACField;
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.ARV[] ARV {
				get {
					return this.ARVField;
				}
				set {
					this.ARVField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.DB1[] DB1 {
				get {
					return this.DB1Field;
				}
				set {
					this.DB1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.EVN EVN {
				get {
					return this.EVNField;
				}
				set {
					this.EVNField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.OBX[] OBX {
				get {
					return this.OBXField;
				}
				set {
					this.OBXField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PD1 PD1 {
				get {
					return this.PD1Field;
				}
				set {
					this.PD1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PDA PDA {
				get {
					return this.PDAField;
				}
				set {
					this.PDAField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PID PID {
				get {
					return this.PIDField;
				}
				set {
					this.PIDField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PV1 PV1 {
				get {
					return this.PV1Field;
				}
				set {
					this.PV1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PV2 PV2 {
				get {
					return this.PV2Field;
				}
				set {
					this.PV2Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.ROL[] ROL {
				get {
					return this.ROLField;
				}
				set {
					this.ROLField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.SFT[] SFT {
				get {
					return this.SFTField;
				}
				set {
					this.SFTField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.UAC UAC {
				get {
					return this.UACField;
				}
				set {
					this.UACField = value;
				}
			}
		}

		[System.Runtime.Serialization.DataContractAttribute(Name="ADT_A30", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
		public class ADT_A30 : WelriFen.DataTypes.AbstractMessage {
        
			private FenveLix.Segments.ARV[] ARVField;
        
			private FenveLix.Segments.EVN EVNField;
        
			private FenveLix.Segments.MRG MRGField;
        
			private FenveLix.Segments.PD1 PD1Field;
        
			private FenveLix.Segments.PID PIDField;
        
			private FenveLix.Segments.SFT[] SFTField;
        
			private FenveLix.Segments.UAC UACField;
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.ARV[] ARV {
				get {
					return this.ARVField;
				}
				set {
					this.ARVField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.EVN EVN {
				get {
					return this.EVNField;
				}
				set {
					this.EVNField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.MRG MRG {
				get {
					return this.MRGField;
				}
				set {
					this.MRGField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PD1 PD1 {
				get {
					return this.PD1Field;
				}
				set {
					this.PD1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PID PID {
				get {
					return this.PIDField;
				}
				set {
					this.PIDField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.SFT[] SFT {
				get {
					return this.SFTField;
				}
				set {
					this.SFTField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.UAC UAC {
				get {
					return this.UACField;
				}
				set {
					this.UACField = value;
				}
			}
		}

		[System.Runtime.Serialization.DataContractAttribute(Name="ADT_A31", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
		public class ADT_A31 : WelriFen.DataTypes.AbstractMessage {
        
			private FenveLix.Segments.ACC ACCField;
        
			private FenveLix.Segments.AL1[] AL1Field;
        
			private FenveLix.Segments.ARV[] ARVField;
        
			private FenveLix.Segments.DB1[] DB1Field;
        
			private FenveLix.Segments.DG1[] DG1Field;
        
			private FenveLix.Segments.DRG DRGField;
        
			private FenveLix.Segments.EVN EVNField;
        
			private FenveLix.Segments.GT1[] GT1Field;
        
			private FenveLix.Segments.INSURANCE[] INSURANCEField;
        
			private FenveLix.Segments.NK1[] NK1Field;
        
			private FenveLix.Segments.OBX[] OBXField;
        
			private FenveLix.Segments.PD1 PD1Field;
        
			private FenveLix.Segments.PID PIDField;
        
			private FenveLix.Segments.PROCEDURE[] PROCEDUREField;
        
			private FenveLix.Segments.PV1 PV1Field;
        
			private FenveLix.Segments.PV2 PV2Field;
        
			private FenveLix.Segments.ROL[] ROLField;
        
			private FenveLix.Segments.SFT[] SFTField;
        
			private FenveLix.Segments.UAC UACField;
        
			private FenveLix.Segments.UB1 UB1Field;
        
			private FenveLix.Segments.UB2 UB2Field;
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.ACC ACC {
				get {
					return this.ACCField;
				}
				set {
					this.ACCField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.AL1[] AL1 {
				get {
					return this.AL1Field;
				}
				set {
					this.AL1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.ARV[] ARV {
				get {
					return this.ARVField;
				}
				set {
					this.ARVField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.DB1[] DB1 {
				get {
					return this.DB1Field;
				}
				set {
					this.DB1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.DG1[] DG1 {
				get {
					return this.DG1Field;
				}
				set {
					this.DG1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.DRG DRG {
				get {
					return this.DRGField;
				}
				set {
					this.DRGField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.EVN EVN {
				get {
					return this.EVNField;
				}
				set {
					this.EVNField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.GT1[] GT1 {
				get {
					return this.GT1Field;
				}
				set {
					this.GT1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.INSURANCE[] INSURANCE {
				get {
					return this.INSURANCEField;
				}
				set {
					this.INSURANCEField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.NK1[] NK1 {
				get {
					return this.NK1Field;
				}
				set {
					this.NK1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.OBX[] OBX {
				get {
					return this.OBXField;
				}
				set {
					this.OBXField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PD1 PD1 {
				get {
					return this.PD1Field;
				}
				set {
					this.PD1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PID PID {
				get {
					return this.PIDField;
				}
				set {
					this.PIDField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PROCEDURE[] PROCEDURE {
				get {
					return this.PROCEDUREField;
				}
				set {
					this.PROCEDUREField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PV1 PV1 {
				get {
					return this.PV1Field;
				}
				set {
					this.PV1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.PV2 PV2 {
				get {
					return this.PV2Field;
				}
				set {
					this.PV2Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.ROL[] ROL {
				get {
					return this.ROLField;
				}
				set {
					this.ROLField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.SFT[] SFT {
				get {
					return this.SFTField;
				}
				set {
					this.SFTField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.UAC UAC {
				get {
					return this.UACField;
				}
				set {
					this.UACField = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.UB1 UB1 {
				get {
					return this.UB1Field;
				}
				set {
					this.UB1Field = value;
				}
			}
        
			[System.Runtime.Serialization.DataMemberAttribute()]
			public FenveLix.Segments.UB2 UB2 {
				get {
					return this.UB2Field;
				}
				set {
					this.UB2Field = value;
				}
			}
		}
}
