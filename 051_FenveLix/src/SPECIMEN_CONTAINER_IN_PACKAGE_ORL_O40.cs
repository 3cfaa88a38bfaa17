namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O40", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPECIMEN_CONTAINER_IN_PACKAGE_ORL_O40 : WelriFen.DataTypes.AbstractGroup {

        private SAC SACField;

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
