namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PACKAGE_ORL_O40", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PACKAGE_ORL_O40 : WelriFen.DataTypes.AbstractGroup {

        private PAC PACField;

        private SPECIMEN_IN_PACKAGE_ORL_O40[] SPECIMEN_IN_PACKAGEField;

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
        public SPECIMEN_IN_PACKAGE_ORL_O40[] SPECIMEN_IN_PACKAGE {
            get {
                return this.SPECIMEN_IN_PACKAGEField;
            }
            set {
                this.SPECIMEN_IN_PACKAGEField = value;
            }
        }
    }
}
