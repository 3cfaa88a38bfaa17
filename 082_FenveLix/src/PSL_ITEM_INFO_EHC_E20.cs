namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PSL_ITEM_INFO_EHC_E20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PSL_ITEM_INFO_EHC_E20 : WelriFen.DataTypes.AbstractGroup {
        
        private ADJ[] ADJField;
        
        private LOC[] LOCField;
        
        private NTE[] NTEField;
        
        private PSL PSLField;
        
        private ROL[] ROLField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ADJ[] ADJ {
            get {
                return this.ADJField;
            }
            set {
                this.ADJField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOC[] LOC {
            get {
                return this.LOCField;
            }
            set {
                this.LOCField = value;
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
        public PSL PSL {
            get {
                return this.PSLField;
            }
            set {
                this.PSLField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL[] ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
    }
}
