namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADDITIONAL_DEMOGRAPHICS_RDS_O13", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ADDITIONAL_DEMOGRAPHICS_RDS_O13 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.PD1 PD1Field;
        
        private FenveLix.PRT[] PRTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
    }
}
