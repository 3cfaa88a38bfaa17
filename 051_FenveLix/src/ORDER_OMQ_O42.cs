namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_OMQ_O42", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_OMQ_O42 : WelriFen.DataTypes.AbstractGroup {
        
        private BLG BLGField;
        
        private CTD CTDField;
        
        private CTI[] CTIField;
        
        private DG1[] DG1Field;
        
        private FT1[] FT1Field;
        
        private OBSERVATION_OMQ_O42[] OBSERVATIONField;
        
        private OBX OBXField;
        
        private ORC ORCField;
        
        private ORDER_DOCUMENT_OMQ_O42[] ORDER_DOCUMENTField;
        
        private PRIOR_RESULT_OMQ_O42[] PRIOR_RESULTField;
        
        private PRT[] PRTField;
        
        private TXA TXAField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BLG BLG {
            get {
                return this.BLGField;
            }
            set {
                this.BLGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTD CTD {
            get {
                return this.CTDField;
            }
            set {
                this.CTDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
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
        public FT1[] FT1 {
            get {
                return this.FT1Field;
            }
            set {
                this.FT1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_OMQ_O42[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_DOCUMENT_OMQ_O42[] ORDER_DOCUMENT {
            get {
                return this.ORDER_DOCUMENTField;
            }
            set {
                this.ORDER_DOCUMENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRIOR_RESULT_OMQ_O42[] PRIOR_RESULT {
            get {
                return this.PRIOR_RESULTField;
            }
            set {
                this.PRIOR_RESULTField = value;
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
        public TXA TXA {
            get {
                return this.TXAField;
            }
            set {
                this.TXAField = value;
            }
        }
    }
}
