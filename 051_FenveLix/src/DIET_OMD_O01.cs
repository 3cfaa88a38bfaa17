namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;

    [DataContractAttribute(Name="DIET_OMD_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DIET_OMD_O01 : AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBSERVATION_OMD_O01[] OBSERVATIONField;
        
        private ODS[] ODSField;

        [DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OBSERVATION_OMD_O01[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        [DataMemberAttribute()]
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
