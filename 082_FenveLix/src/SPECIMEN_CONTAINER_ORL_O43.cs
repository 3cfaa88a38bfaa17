namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_CONTAINER_ORL_O43", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPECIMEN_CONTAINER_ORL_O43 : WelriFen.DataTypes.AbstractGroup {
        private ORDER_ORL_O43[] ORDERField;
        private SAC SACField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_ORL_O43[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SAC SAC {
            get {
                return this.SACField;
            }
            set {
                this.SACField = value;
            }
        }
    }
}
