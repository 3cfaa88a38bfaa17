namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_OML_O33", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPECIMEN_OML_O33 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] OBXField;
        
        private ORDER_OML_O33[] ORDERField;
        
        private SAC[] SACField;
        
        private SPECIMEN_OBSERVATION_OML_O33[] SPECIMEN_OBSERVATIONField;
        
        private SPM SPMField;
        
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
        public ORDER_OML_O33[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SAC[] SAC {
            get {
                return this.SACField;
            }
            set {
                this.SACField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPECIMEN_OBSERVATION_OML_O33[] SPECIMEN_OBSERVATION {
            get {
                return this.SPECIMEN_OBSERVATIONField;
            }
            set {
                this.SPECIMEN_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPM SPM {
            get {
                return this.SPMField;
            }
            set {
                this.SPMField = value;
            }
        }
    }
}
