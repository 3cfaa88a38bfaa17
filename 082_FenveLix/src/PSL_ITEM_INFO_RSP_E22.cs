namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PSL_ITEM_INFO_RSP_E22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PSL_ITEM_INFO_RSP_E22 : WelriFen.DataTypes.AbstractGroup {
        
        private PSL PSLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PSL PSL {
            get {
                return this.PSLField;
            }
            set {
                this.PSLField = value;
            }
        }
    }
}
