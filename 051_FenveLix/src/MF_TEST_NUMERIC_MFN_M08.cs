namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_TEST_NUMERIC_MFN_M08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MF_TEST_NUMERIC_MFN_M08 : WelriFen.DataTypes.AbstractGroup {
        
        private MFE MFEField;
        
        private MF_NUMERIC_OBSERVATION_MFN_M08[] MF_NUMERIC_OBSERVATIONField;
        
        private OM1 OM1Field;
        
        private OM2 OM2Field;
        
        private OM3 OM3Field;
        
        private OM4[] OM4Field;
        
        private PRT[] PRTField;
        
        private xx_MFN_M08[] xxField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MF_NUMERIC_OBSERVATION_MFN_M08[] MF_NUMERIC_OBSERVATION {
            get {
                return this.MF_NUMERIC_OBSERVATIONField;
            }
            set {
                this.MF_NUMERIC_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM1 OM1 {
            get {
                return this.OM1Field;
            }
            set {
                this.OM1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM2 OM2 {
            get {
                return this.OM2Field;
            }
            set {
                this.OM2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM3 OM3 {
            get {
                return this.OM3Field;
            }
            set {
                this.OM3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OM4[] OM4 {
            get {
                return this.OM4Field;
            }
            set {
                this.OM4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public xx_MFN_M08[] xx {
            get {
                return this.xxField;
            }
            set {
                this.xxField = value;
            }
        }
    }
}
