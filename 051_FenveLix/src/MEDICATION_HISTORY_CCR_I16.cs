namespace FenveLix {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MEDICATION_HISTORY_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MEDICATION_HISTORY_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        private CTI[] cTIField;
        
        private MEDICATION_ADMINISTRATION_DETAIL_CCR_I16[] mEDICATION_ADMINISTRATION_DETAILField;
        
        private MEDICATION_ENCODING_DETAIL_CCR_I16[] mEDICATION_ENCODING_DETAILField;
        
        private MEDICATION_ORDER_DETAIL_CCR_I16[] mEDICATION_ORDER_DETAILField;
        
        private ORC oRCField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTI[] CTI {
            get {
                return this.cTIField;
            }
            set {
                this.cTIField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MEDICATION_ADMINISTRATION_DETAIL_CCR_I16[] MEDICATION_ADMINISTRATION_DETAIL {
            get {
                return this.mEDICATION_ADMINISTRATION_DETAILField;
            }
            set {
                this.mEDICATION_ADMINISTRATION_DETAILField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MEDICATION_ENCODING_DETAIL_CCR_I16[] MEDICATION_ENCODING_DETAIL {
            get {
                return this.mEDICATION_ENCODING_DETAILField;
            }
            set {
                this.mEDICATION_ENCODING_DETAILField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MEDICATION_ORDER_DETAIL_CCR_I16[] MEDICATION_ORDER_DETAIL {
            get {
                return this.mEDICATION_ORDER_DETAILField;
            }
            set {
                this.mEDICATION_ORDER_DETAILField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.oRCField;
            }
            set {
                this.oRCField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MEDICATION_ADMINISTRATION_DETAIL_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MEDICATION_ADMINISTRATION_DETAIL_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] oBXField;
        
        private RXA[] rXAField;
        
        private RXR[] rXRField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXA[] RXA {
            get {
                return this.rXAField;
            }
            set {
                this.rXAField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR {
            get {
                return this.rXRField;
            }
            set {
                this.rXRField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MEDICATION_ENCODING_DETAIL_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MEDICATION_ENCODING_DETAIL_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] oBXField;
        
        private RXC[] rXCField;
        
        private RXE rXEField;
        
        private RXR[] rXRField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXC[] RXC {
            get {
                return this.rXCField;
            }
            set {
                this.rXCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXE RXE {
            get {
                return this.rXEField;
            }
            set {
                this.rXEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR {
            get {
                return this.rXRField;
            }
            set {
                this.rXRField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MEDICATION_ORDER_DETAIL_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MEDICATION_ORDER_DETAIL_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        private OBX[] oBXField;
        
        private RXC[] rXCField;
        
        private RXO rXOField;
        
        private RXR[] rXRField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXC[] RXC {
            get {
                return this.rXCField;
            }
            set {
                this.rXCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXO RXO {
            get {
                return this.rXOField;
            }
            set {
                this.rXOField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR {
            get {
                return this.rXRField;
            }
            set {
                this.rXRField = value;
            }
        }
    }
}
