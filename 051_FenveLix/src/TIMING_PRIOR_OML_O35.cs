namespace FenveLix
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TIMING_PRIOR_OML_O35", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TIMING_PRIOR_OML_O35 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.TQ1 TQ1Field;
        
        private FenveLix.TQ2[] TQ2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.TQ2[] TQ2 {
            get {
                return this.TQ2Field;
            }
            set {
                this.TQ2Field = value;
            }
        }
    }
}
