namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_ORB_O28", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_ORB_O28 : WelriFen.DataTypes.AbstractGroup {
        
        private BPO BPOField;
        
        private ORC ORCField;
        
        private TIMING_ORB_O28[] TIMINGField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BPO BPO {
            get {
                return this.BPOField;
            }
            set {
                this.BPOField = value;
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
        public TIMING_ORB_O28[] TIMING {
            get {
                return this.TIMINGField;
            }
            set {
                this.TIMINGField = value;
            }
        }
    }
}
