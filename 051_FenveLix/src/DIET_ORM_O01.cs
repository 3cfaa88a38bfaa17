namespace FenveLix {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DIET_ORM_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DIET_ORM_O01 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBSERVATION_OMD_O01[] OBSERVATIONField;
        
        private ODS[] ODSField;
        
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
        public OBSERVATION_OMD_O01[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ODS[] ODS {
            get {
                return this.ODSField;
            }
            set {
                this.ODSField = value;
            }
        }
    }
}
