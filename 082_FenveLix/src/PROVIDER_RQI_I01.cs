#pragma warning disable 1591

namespace FenveLix {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROVIDER_RQI_I01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PROVIDER_RQI_I01 : WelriFen.DataTypes.AbstractGroup {
        
        private CTD[] CTDField;
        
        private PRD PRDField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTD[] CTD {
            get {
                return this.CTDField;
            }
            set {
                this.CTDField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRD PRD {
            get {
                return this.PRDField;
            }
            set {
                this.PRDField = value;
            }
        }
    }
}
#pragma warning restore 1591
