#pragma warning disable 1591

namespace FenveLix {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GUARANTOR_INSURANCE_RQI_I02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class GUARANTOR_INSURANCE_RQI_I02 : WelriFen.DataTypes.AbstractGroup {
        
        private GT1[] GT1Field;
        
        private INSURANCE_RQI_I02[] INSURANCEField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GT1[] GT1 {
            get {
                return this.GT1Field;
            }
            set {
                this.GT1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public INSURANCE_RQI_I02[] INSURANCE {
            get {
                return this.INSURANCEField;
            }
            set {
                this.INSURANCEField = value;
            }
        }
    }
}
#pragma warning restore 1591
