namespace FenveLix {
    using System.Runtime.Serialization;


    /// <summary>
    /// This is a class for representing an instance of the HL7 message: ADT_A12
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADT_A12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ADT_A12 : WelriFen.DataTypes.AbstractMessage {
        
        private DB1[] DB1Field;
        
        private DG1[] DG1Field;
        
        private EVN EVNField;
        
        private OBX[] OBXField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;
        
        private SFT[] SFTField;
        
        private UAC UACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DB1[] DB1 {
            get {
                return this.DB1Field;
            }
            set {
                this.DB1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DG1[] DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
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
