namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NOTIFICATION_EAN_U09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class NOTIFICATION_EAN_U09 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.NDS NDSField;
        
        private FenveLix.NTE NTEField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NDS NDS {
            get {
                return this.NDSField;
            }
            set {
                this.NDSField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
}
