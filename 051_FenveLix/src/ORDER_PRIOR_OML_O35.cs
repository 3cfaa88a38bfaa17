namespace FenveLix
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_PRIOR_OML_O35", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_PRIOR_OML_O35 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.OBR OBRField;
        
        private FenveLix.OBSERVATION_PRIOR_OML_O35[] OBSERVATION_PRIORField;
        
        private FenveLix.ORC ORCField;
        
        private FenveLix.TIMING_PRIOR_OML_O35[] TIMING_PRIORField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBSERVATION_PRIOR_OML_O35[] OBSERVATION_PRIOR {
            get {
                return this.OBSERVATION_PRIORField;
            }
            set {
                this.OBSERVATION_PRIORField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.TIMING_PRIOR_OML_O35[] TIMING_PRIOR {
            get {
                return this.TIMING_PRIORField;
            }
            set {
                this.TIMING_PRIORField = value;
            }
        }
    }
}
