namespace FenveLix {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CLINICAL_ORDER_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CLINICAL_ORDER_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        private CLINICAL_ORDER_DETAIL_CCR_I16[] cLINICAL_ORDER_DETAILField;
        
        private CLINICAL_ORDER_TIMING_CCR_I16[] cLINICAL_ORDER_TIMINGField;
        
        private CTI[] cTIField;
        
        private ORC oRCField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CLINICAL_ORDER_DETAIL_CCR_I16[] CLINICAL_ORDER_DETAIL {
            get {
                return this.cLINICAL_ORDER_DETAILField;
            }
            set {
                this.cLINICAL_ORDER_DETAILField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CLINICAL_ORDER_TIMING_CCR_I16[] CLINICAL_ORDER_TIMING {
            get {
                return this.cLINICAL_ORDER_TIMINGField;
            }
            set {
                this.cLINICAL_ORDER_TIMINGField = value;
            }
        }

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
    [System.Runtime.Serialization.DataContractAttribute(Name="CLINICAL_ORDER_DETAIL_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CLINICAL_ORDER_DETAIL_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        private OBR oBRField;
        
        private OBX[] oBXField;
        
        private ODS oDSField;
        
        private PR1 pR1Field;
        
        private RXO rXOField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBR OBR {
            get {
                return this.oBRField;
            }
            set {
                this.oBRField = value;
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ODS ODS {
            get {
                return this.oDSField;
            }
            set {
                this.oDSField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PR1 PR1 {
            get {
                return this.pR1Field;
            }
            set {
                this.pR1Field = value;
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
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CLINICAL_ORDER_TIMING_CCR_I16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CLINICAL_ORDER_TIMING_CCR_I16 : WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 tQ1Field;
        
        private TQ2[] tQ2Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1 TQ1 {
            get {
                return this.tQ1Field;
            }
            set {
                this.tQ1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ2[] TQ2 {
            get {
                return this.tQ2Field;
            }
            set {
                this.tQ2Field = value;
            }
        }
    }
}
