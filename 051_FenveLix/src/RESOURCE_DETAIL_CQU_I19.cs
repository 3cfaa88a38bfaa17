namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCE_DETAIL_CQU_I19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCE_DETAIL_CQU_I19 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIG AIGField;
        
        private FenveLix.AIL AILField;
        
        private FenveLix.AIP AIPField;
        
        private FenveLix.AIS AISField;
        
        private FenveLix.OBX[] OBXField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIG AIG {
            get {
                return this.AIGField;
            }
            set {
                this.AIGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIL AIL {
            get {
                return this.AILField;
            }
            set {
                this.AILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIP AIP {
            get {
                return this.AIPField;
            }
            set {
                this.AIPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIS AIS {
            get {
                return this.AISField;
            }
            set {
                this.AISField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
}
