namespace FenveLix {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCE_DETAIL_CCM_I21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESOURCE_DETAIL_CCM_I21 : WelriFen.DataTypes.AbstractGroup {
        
        private AIG AIGField;
        
        private AIL AILField;
        
        private AIP AIPField;
        
        private AIS AISField;
        
        private OBX[] OBXField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIG AIG {
            get {
                return this.AIGField;
            }
            set {
                this.AIGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIL AIL {
            get {
                return this.AILField;
            }
            set {
                this.AILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIP AIP {
            get {
                return this.AIPField;
            }
            set {
                this.AIPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AIS AIS {
            get {
                return this.AISField;
            }
            set {
                this.AISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
}
