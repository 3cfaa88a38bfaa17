namespace FenveLix
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_REQUEST_OML_O35", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_REQUEST_OML_O35 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.DG1[] DG1Field;
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.OBR OBRField;
        
        private FenveLix.OBSERVATION_OML_O35[] OBSERVATIONField;
        
        private FenveLix.PRIOR_RESULT_OML_O35[] PRIOR_RESULTField;
        
        private FenveLix.TCD TCDField;
        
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
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBSERVATION_OML_O35[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRIOR_RESULT_OML_O35[] PRIOR_RESULT {
            get {
                return this.PRIOR_RESULTField;
            }
            set {
                this.PRIOR_RESULTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.TCD TCD {
            get {
                return this.TCDField;
            }
            set {
                this.TCDField = value;
            }
        }
    }
}
