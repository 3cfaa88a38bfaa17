namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PACKAGE_ORL_O44", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PACKAGE_ORL_O44 : WelriFen.DataTypes.AbstractGroup {
        private PAC PACField;
        private SPECIMEN_IN_PACKAGE_ORL_O44[] SPECIMEN_IN_PACKAGEField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PAC PAC {
            get {
                return this.PACField;
            }
            set {
                this.PACField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPECIMEN_IN_PACKAGE_ORL_O44[] SPECIMEN_IN_PACKAGE {
            get {
                return this.SPECIMEN_IN_PACKAGEField;
            }
            set {
                this.SPECIMEN_IN_PACKAGEField = value;
            }
        }
    }
}
