#pragma warning disable 1591

namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_MDM_T09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TIMING_MDM_T09 : WelriFen.DataTypes.AbstractGroup {
        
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

#pragma warning restore 1591
