namespace FenveLix
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_OML_O35", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_OML_O35 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.BLG BLGField;
        
        private FenveLix.CTI[] CTIField;
        
        private FenveLix.FT1[] FT1Field;
        
        private FenveLix.OBSERVATION_REQUEST_OML_O35[] OBSERVATION_REQUESTField;
        
        private FenveLix.ORC ORCField;
        
        private FenveLix.TIMING_OML_O35[] TIMINGField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.BLG BLG {
            get {
                return this.BLGField;
            }
            set {
                this.BLGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.FT1[] FT1 {
            get {
                return this.FT1Field;
            }
            set {
                this.FT1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBSERVATION_REQUEST_OML_O35[] OBSERVATION_REQUEST {
            get {
                return this.OBSERVATION_REQUESTField;
            }
            set {
                this.OBSERVATION_REQUESTField = value;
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
        public FenveLix.TIMING_OML_O35[] TIMING {
            get {
                return this.TIMINGField;
            }
            set {
                this.TIMINGField = value;
            }
        }
    }
}
