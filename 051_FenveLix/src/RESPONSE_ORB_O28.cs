namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESPONSE_ORB_O28", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESPONSE_ORB_O28 : WelriFen.DataTypes.AbstractGroup {
        
        private PATIENT_ORB_O28[] PATIENTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT_ORB_O28[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
