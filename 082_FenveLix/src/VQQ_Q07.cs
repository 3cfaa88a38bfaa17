namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VQQ_Q07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class VQQ_Q07 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private RDF RDFField;
        
        private SFT[] SFTField;
        
        private VTQ VTQField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RDF RDF {
            get {
                return this.RDFField;
            }
            set {
                this.RDFField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VTQ VTQ {
            get {
                return this.VTQField;
            }
            set {
                this.VTQField = value;
            }
        }
    }
}
