namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PATHWAY_OBSERVATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PATHWAY_OBSERVATION : WelriFen.DataTypes.AbstractGroup {
        
        private GOAL[] GOALField;
        
        private NTE[] NTEField;
        
        private OBX OBXField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL[] GOAL {
            get {
                return this.GOALField;
            }
            set {
                this.GOALField = value;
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
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
}
