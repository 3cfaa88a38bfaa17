namespace FenveLix {
    using System.Runtime.Serialization;
    using TorveNor.Data.ORMapper;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="RESOURCE_DETAIL_CCU_I20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESOURCE_DETAIL_CCU_I20 : WelriFen.DataTypes.AbstractGroup {
        
        private AIG AIGField;
        
        private AIL AILField;
        
        private AIP AIPField;
        
        private AIS AISField;
        
        private OBX[] OBXField;
        
        /// <remarks/>
        [DataMemberAttribute()]
        public AIG AIG {
            get {
                return this.AIGField;
            }
            set {
                this.AIGField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public AIL AIL {
            get {
                return this.AILField;
            }
            set {
                this.AILField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public AIP AIP {
            get {
                return this.AIPField;
            }
            set {
                this.AIPField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public AIS AIS {
            get {
                return this.AISField;
            }
            set {
                this.AISField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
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
