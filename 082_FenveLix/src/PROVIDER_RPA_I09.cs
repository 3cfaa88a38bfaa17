namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROVIDER_RPA_I09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PROVIDER_RPA_I09 : WelriFen.DataTypes.AbstractGroup {
        
        private CTD[] cTDField;
        
        private PRD pRDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTD[] CTD {
            get {
                return this.cTDField;
            }
            set {
                this.cTDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRD PRD {
            get {
                return this.pRDField;
            }
            set {
                this.pRDField = value;
            }
        }
    }
}
