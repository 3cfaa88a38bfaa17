namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_IN_PACKAGE_ORL_O40", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPECIMEN_IN_PACKAGE_ORL_O40 : WelriFen.DataTypes.AbstractGroup {

        private SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O40[] SPECIMEN_CONTAINER_IN_PACKAGEField;

        private SPM SPMField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O40[] SPECIMEN_CONTAINER_IN_PACKAGE {
            get {
                return this.SPECIMEN_CONTAINER_IN_PACKAGEField;
            }
            set {
                this.SPECIMEN_CONTAINER_IN_PACKAGEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPM SPM {
            get {
                return this.SPMField;
            }
            set {
                this.SPMField = value;
            }
        }
    }
}
