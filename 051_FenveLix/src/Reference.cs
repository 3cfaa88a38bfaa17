namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADT_A49", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ADT_A49 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.ARV[] ARVField;
        
        private FenveLix.EVN EVNField;
        
        private FenveLix.MRG MRGField;
        
        private FenveLix.PATIENT_ADT_A43[] PATIENTField;
        
        private FenveLix.PD1 PD1Field;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ARV[] ARV {
            get {
                return this.ARVField;
            }
            set {
                this.ARVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MRG MRG {
            get {
                return this.MRGField;
            }
            set {
                this.MRGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_ADT_A43[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADT_A50", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ADT_A50 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.EVN EVNField;
        
        private FenveLix.MRG MRGField;
        
        private FenveLix.PD1 PD1Field;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PV1 PV1Field;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MRG MRG {
            get {
                return this.MRGField;
            }
            set {
                this.MRGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADT_A51", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ADT_A51 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.EVN EVNField;
        
        private FenveLix.MRG MRGField;
        
        private FenveLix.PD1 PD1Field;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PV1 PV1Field;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MRG MRG {
            get {
                return this.MRGField;
            }
            set {
                this.MRGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADT_A52", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ADT_A52 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.EVN EVNField;
        
        private FenveLix.PD1 PD1Field;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PV1 PV1Field;
        
        private FenveLix.PV2 PV2Field;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADT_A54", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ADT_A54 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.EVN EVNField;
        
        private FenveLix.PD1 PD1Field;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PV1 PV1Field;
        
        private FenveLix.PV2 PV2Field;
        
        private FenveLix.ROL[] ROLField;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROL[] ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADT_A60", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ADT_A60 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.ADVERSE_REACTION_GROUP_ADT_A60[] ADVERSE_REACTION_GROUPField;
        
        private FenveLix.ARV[] ARVField;
        
        private FenveLix.EVN EVNField;
        
        private FenveLix.IAM[] IAMField;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PV1 PV1Field;
        
        private FenveLix.PV2 PV2Field;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ADVERSE_REACTION_GROUP_ADT_A60[] ADVERSE_REACTION_GROUP {
            get {
                return this.ADVERSE_REACTION_GROUPField;
            }
            set {
                this.ADVERSE_REACTION_GROUPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ARV[] ARV {
            get {
                return this.ARVField;
            }
            set {
                this.ARVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.IAM[] IAM {
            get {
                return this.IAMField;
            }
            set {
                this.IAMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADT_A61", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ADT_A61 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.EVN EVNField;
        
        private FenveLix.PD1 PD1Field;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PV1 PV1Field;
        
        private FenveLix.PV2 PV2Field;
        
        private FenveLix.ROL[] ROLField;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROL[] ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BAR_P01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class BAR_P01 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.ACC ACCField;
        
        private FenveLix.EVN EVNField;
        
        private FenveLix.GT1[] GT1Field;
        
        private FenveLix.INSURANCE_BAR_P01[] INSURANCEField;
        
        private FenveLix.NK1[] NK1Field;
        
        private FenveLix.PD1 PD1Field;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PRT[] PRTField;
        
        private FenveLix.ROL[] ROLField;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;
        
        private FenveLix.UB1 UB1Field;
        
        private FenveLix.UB2 UB2Field;
        
        private FenveLix.VISIT_BAR_P01[] VISITField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ACC ACC {
            get {
                return this.ACCField;
            }
            set {
                this.ACCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.GT1[] GT1 {
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.INSURANCE_BAR_P01[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NK1[] NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROL[] ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UB1 UB1 {
            get {
                return this.UB1Field;
            }
            set {
                this.UB1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UB2 UB2 {
            get {
                return this.UB2Field;
            }
            set {
                this.UB2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.VISIT_BAR_P01[] VISIT {
            get {
                return this.VISITField;
            }
            set {
                this.VISITField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BAR_P02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class BAR_P02 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.EVN EVNField;
        
        private FenveLix.PATIENT_BAR_P02[] PATIENTField;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_BAR_P02[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BAR_P05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class BAR_P05 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.ABS ABSField;
        
        private FenveLix.ACC ACCField;
        
        private FenveLix.BLC[] BLCField;
        
        private FenveLix.EVN EVNField;
        
        private FenveLix.GT1[] GT1Field;
        
        private FenveLix.INSURANCE_BAR_P05[] INSURANCEField;
        
        private FenveLix.NK1[] NK1Field;
        
        private FenveLix.PD1 PD1Field;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PRT[] PRTField;
        
        private FenveLix.RMI RMIField;
        
        private FenveLix.ROL[] ROLField;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;
        
        private FenveLix.UB1 UB1Field;
        
        private FenveLix.UB2 UB2Field;
        
        private FenveLix.VISIT_BAR_P05[] VISITField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ABS ABS {
            get {
                return this.ABSField;
            }
            set {
                this.ABSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ACC ACC {
            get {
                return this.ACCField;
            }
            set {
                this.ACCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.BLC[] BLC {
            get {
                return this.BLCField;
            }
            set {
                this.BLCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.GT1[] GT1 {
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.INSURANCE_BAR_P05[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NK1[] NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RMI RMI {
            get {
                return this.RMIField;
            }
            set {
                this.RMIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROL[] ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UB1 UB1 {
            get {
                return this.UB1Field;
            }
            set {
                this.UB1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UB2 UB2 {
            get {
                return this.UB2Field;
            }
            set {
                this.UB2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.VISIT_BAR_P05[] VISIT {
            get {
                return this.VISITField;
            }
            set {
                this.VISITField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BAR_P06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class BAR_P06 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.EVN EVNField;
        
        private FenveLix.PATIENT_BAR_P06[] PATIENTField;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_BAR_P06[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BAR_P10", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class BAR_P10 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.DG1[] DG1Field;
        
        private FenveLix.EVN EVNField;
        
        private FenveLix.GP1 GP1Field;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PROCEDURE_BAR_P10[] PROCEDUREField;
        
        private FenveLix.PV1 PV1Field;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DG1[] DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.GP1 GP1 {
            get {
                return this.GP1Field;
            }
            set {
                this.GP1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PROCEDURE_BAR_P10[] PROCEDURE {
            get {
                return this.PROCEDUREField;
            }
            set {
                this.PROCEDUREField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BAR_P12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class BAR_P12 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.DG1[] DG1Field;
        
        private FenveLix.DRG DRGField;
        
        private FenveLix.EVN EVNField;
        
        private FenveLix.OBX OBXField;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PROCEDURE_BAR_P12[] PROCEDUREField;
        
        private FenveLix.PV1 PV1Field;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DG1[] DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DRG DRG {
            get {
                return this.DRGField;
            }
            set {
                this.DRGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PROCEDURE_BAR_P12[] PROCEDURE {
            get {
                return this.PROCEDUREField;
            }
            set {
                this.PROCEDUREField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BPS_O29", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class BPS_O29 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.ORDER_BPS_O29[] ORDERField;
        
        private FenveLix.PATIENT_BPS_O29[] PATIENTField;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ORDER_BPS_O29[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_BPS_O29[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BRP_O30", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class BRP_O30 : WelriFen.DataTypes.AbstractMessage {
        
        private FenveLix.ERR[] ERRField;
        
        private FenveLix.MSA MSAField;
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.RESPONSE_BRP_O30[] RESPONSEField;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ERR[] ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RESPONSE_BRP_O30[] RESPONSE {
            get {
                return this.RESPONSEField;
            }
            set {
                this.RESPONSEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
}
