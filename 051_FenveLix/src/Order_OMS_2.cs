namespace FenveLix {
   using System.Runtime.Serialization;
   using WelriFen.DataTypes;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_OMS_O05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_OMS_O05 : AbstractGroup {
        private BLG BLGField;
        
        private NTE[] NTEField;
        
        private OBSERVATION_OMS_O05[] OBSERVATIONField;
        
        private ORC ORCField;
        
        private PRT[] PRTField;
        
        private RQ1 RQ1Field;
        
        private RQD RQDField;
        
        private TIMING_OMS_O05[] TIMINGField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BLG BLG {
            get {
                return this.BLGField;
            }
            set {
                this.BLGField = value;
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
        public OBSERVATION_OMS_O05[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RQ1 RQ1 {
            get {
                return this.RQ1Field;
            }
            set {
                this.RQ1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RQD RQD {
            get {
                return this.RQDField;
            }
            set {
                this.RQDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TIMING_OMS_O05[] TIMING {
            get {
                return this.TIMINGField;
            }
            set {
                this.TIMINGField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_OMS_O05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_OMS_O05 : AbstractGroup {
        private NTE[] NTEField;
        
        private OBX OBXField;
        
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
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_OMS_O05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TIMING_OMS_O05 : AbstractGroup {
        private TQ1 TQ1Field;
        
        private TQ2[] TQ2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ2[] TQ2 {
            get {
                return this.TQ2Field;
            }
            set {
                this.TQ2Field = value;
            }
        }
    }
    
}
