namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_SHIPMENT_ORL_O44", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPECIMEN_SHIPMENT_ORL_O44 : WelriFen.DataTypes.AbstractGroup {
        private PACKAGE_ORL_O44[] PACKAGEField;
        private SHP SHPField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PACKAGE_ORL_O44[] PACKAGE {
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
