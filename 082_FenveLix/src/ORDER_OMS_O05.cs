namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_OMS_O05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_OMS_O05 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBSERVATION_OMS_O05 OBSERVATIONField;
        
        private ORC ORCField;

        private RQ1 RQ1Field;

        private RQD RQDField;
        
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
        public OBSERVATION_OMS_O05 OBSERVATION {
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
    }
}
