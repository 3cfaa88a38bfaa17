namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_CCU_I20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCES_CCU_I20 : WelriFen.DataTypes.AbstractGroup {
        
        private RESOURCE_DETAIL_CCU_I20[] RESOURCE_DETAILField;
        
        private RGS RGSField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESOURCE_DETAIL_CCU_I20[] RESOURCE_DETAIL {
            get {
                return this.RESOURCE_DETAILField;
            }
            set {
                this.RESOURCE_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RGS RGS {
            get {
                return this.RGSField;
            }
            set {
                this.RGSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCE_DETAIL_CCU_I20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCE_DETAIL_CCU_I20 : WelriFen.DataTypes.AbstractGroup {
        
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
