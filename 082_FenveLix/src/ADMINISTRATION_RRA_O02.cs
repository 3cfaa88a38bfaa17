#pragma warning disable 1591

namespace FenveLix {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADMINISTRATION_RRA_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ADMINISTRATION_RRA_O02 : WelriFen.DataTypes.AbstractGroup {
        
        private RXA RXAField;
        
        private RXR RXRField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXA RXA {
            get {
                return this.RXAField;
            }
            set {
                this.RXAField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
}
#pragma warning restore 1591
