#pragma warning disable 1591

namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SEGMENT_PATTERN_RDY_Z80", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SEGMENT_PATTERN_RDY_Z80 : WelriFen.DataTypes.AbstractGroup {
        
        private WelriFen.DataTypes.Hxx HxxField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.Hxx Hxx {
            get {
                return this.HxxField;
            }
            set {
                this.HxxField = value;
            }
        }
    }
}

#pragma warning restore 1591
