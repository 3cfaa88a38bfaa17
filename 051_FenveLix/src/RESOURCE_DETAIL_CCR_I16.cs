namespace FenveLix {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCE_DETAIL_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCE_DETAIL_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        private AIG aIGField;
        
        private AIL aILField;
        
        private AIP aIPField;
        
        private AIS aISField;
        
        private OBX[] oBXField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIG AIG {
            get {
                return this.aIGField;
            }
            set {
                this.aIGField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIL AIL {
            get {
                return this.aILField;
            }
            set {
                this.aILField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIP AIP {
            get {
                return this.aIPField;
            }
            set {
                this.aIPField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIS AIS {
            get {
                return this.aISField;
            }
            set {
                this.aISField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }
    }
}
