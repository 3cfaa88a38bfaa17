namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_SHIPMENT_ORL_O40", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPECIMEN_SHIPMENT_ORL_O40 : WelriFen.DataTypes.AbstractGroup {

        private PACKAGE_ORL_O40[] PACKAGEField;

        private SHP SHPField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PACKAGE_ORL_O40[] PACKAGE {
            get {
                return this.PACKAGEField;
            }
            set {
                this.PACKAGEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SHP SHP {
            get {
                return this.SHPField;
            }
            set {
                this.SHPField = value;
            }
        }
    }
}
