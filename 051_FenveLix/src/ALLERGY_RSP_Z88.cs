using System.Runtime.Serialization;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALLERGY_RSP_Z88", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ALLERGY_RSP_Z88 : WelriFen.DataTypes.AbstractGroup {
        
        private AL1[] AL1Field;
        
        private VISIT_RSP_Z88[] VISITField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AL1[] AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VISIT_RSP_Z88[] VISIT {
            get {
                return this.VISITField;
            }
            set {
                this.VISITField = value;
            }
        }
    }
}
