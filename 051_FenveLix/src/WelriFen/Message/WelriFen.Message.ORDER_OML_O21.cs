namespace WelriFen.Message {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_OML_O21", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public partial class ORDER_OML_O21 : WelriFen.DataTypes.AbstractGroup {
        
        private DG1[] DG1Field;
        
        private NTE[] NTEField;
        
        private OBSERVATION_OML_O21[] OBSERVATIONField;
        
        private OBSERVATION_REQUEST_OML_O21[] OBSERVATION_REQUESTField;
        
        private ORC ORCField;
        
        private TCD TCDField;
        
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
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_OML_O21[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_REQUEST_OML_O21[] OBSERVATION_REQUEST {
            get {
                return this.OBSERVATION_REQUESTField;
            }
            set {
                this.OBSERVATION_REQUESTField = value;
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
        public TCD TCD {
            get {
                return this.TCDField;
            }
            set {
                this.TCDField = value;
            }
        }
    }
}
