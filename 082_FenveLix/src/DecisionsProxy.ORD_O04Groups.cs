namespace FenveLix {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORD_O04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESPONSE_ORD_O04 : WelriFen.DataTypes.AbstractGroup {
        
        private ORDER_DIET_ORD_O04[] ORDER_DIETField;
        
        private ORDER_TRAY_ORD_O04 ORDER_TRAYField;
        
        private PATIENT_ORD_O04 PATIENTField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_DIET_ORD_O04[] ORDER_DIET {
            get {
                return this.ORDER_DIETField;
            }
            set {
                this.ORDER_DIETField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_TRAY_ORD_O04 ORDER_TRAY {
            get {
                return this.ORDER_TRAYField;
            }
            set {
                this.ORDER_TRAYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORD_O04 PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DIET_ORD_O04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_DIET_ORD_O04 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private ODS[] ODSField;
        
        private ORC ORCField;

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
        public ODS[] ODS {
            get {
                return this.ODSField;
            }
            set {
                this.ODSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_TRAY_ORD_O04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_TRAY_ORD_O04 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private ODT[] ODTField;
        
        private ORC ORCField;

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
        public ODT[] ODT {
            get {
                return this.ODTField;
            }
            set {
                this.ODTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_ORD_O04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_ORD_O04 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PID PIDField;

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
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
    }
}
