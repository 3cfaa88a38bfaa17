#pragma warning disable 1591

namespace FenveLix {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_RRA_O02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_RRA_O02 : WelriFen.DataTypes.AbstractGroup {
        
        private ADMINISTRATION_RRA_O02 ADMINISTRATIONField;
        
        private ORC ORCField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ADMINISTRATION_RRA_O02 ADMINISTRATION {
            get {
                return this.ADMINISTRATIONField;
            }
            set {
                this.ADMINISTRATIONField = value;
            }
        }
        
        /// <remarks/>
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
}
#pragma warning restore 1591
