namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PURCHASING_VENDOR_MFN_M16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PURCHASING_VENDOR_MFN_M16 : WelriFen.DataTypes.AbstractGroup {
        
        private PACKAGING_MFN_M16[] PACKAGINGField;
        
        private VND VNDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PACKAGING_MFN_M16[] PACKAGING {
            get {
                return this.PACKAGINGField;
            }
            set {
                this.PACKAGINGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public VND VND {
            get {
                return this.VNDField;
            }
            set {
                this.VNDField = value;
            }
        }
    }
}
