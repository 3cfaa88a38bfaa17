namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATHWAY_PTR_PCF", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATHWAY_PTR_PCF : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PATHWAY_ROLE_PTR_PCF[] PATHWAY_ROLEField;
        
        private PTH PTHField;
        
        private VAR[] VARField;
        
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
        public PATHWAY_ROLE_PTR_PCF[] PATHWAY_ROLE {
            get {
                return this.PATHWAY_ROLEField;
            }
            set {
                this.PATHWAY_ROLEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PTH PTH {
            get {
                return this.PTHField;
            }
            set {
                this.PTHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
}
