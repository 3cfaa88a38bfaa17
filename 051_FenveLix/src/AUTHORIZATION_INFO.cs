namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AUTHORIZATION_INFO", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class AUTHORIZATION_INFO : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.IVC IVCField;
        
        private FenveLix.BRANEREX BRANEREXField;
        
        private FenveLix.PSL_ITEM_INFO[] PSL_ITEM_INFOField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.IVC IVC {
            get {
                return this.IVCField;
            }
            set {
                this.IVCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.BRANEREX BRANEREX {
            get {
                return this.BRANEREXField;
            }
            set {
                this.BRANEREXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PSL_ITEM_INFO[] PSL_ITEM_INFO {
            get {
                return this.PSL_ITEM_INFOField;
            }
            set {
                this.PSL_ITEM_INFOField = value;
            }
        }
    }
}
