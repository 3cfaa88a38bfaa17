namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROVIDER", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROVIDER : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.CTD[] CTDField;
        
        private FenveLix.GUARANTOR_INSURANCE GUARANTOR_INSURANCEField;
        
        private FenveLix.NK1[] NK1Field;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PRD PRDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CTD[] CTD {
            get {
                return this.CTDField;
            }
            set {
                this.CTDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.GUARANTOR_INSURANCE GUARANTOR_INSURANCE {
            get {
                return this.GUARANTOR_INSURANCEField;
            }
            set {
                this.GUARANTOR_INSURANCEField = value;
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
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRD PRD {
            get {
                return this.PRDField;
            }
            set {
                this.PRDField = value;
            }
        }
    }
}
