namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PACKAGING_MFN_M16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PACKAGING_MFN_M16 : WelriFen.DataTypes.AbstractGroup {
        
        private PCE[] PCEField;
        
        private PKG PKGField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PCE[] PCE {
            get {
                return this.PCEField;
            }
            set {
                this.PCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PKG PKG {
            get {
                return this.PKGField;
            }
            set {
                this.PKGField = value;
            }
        }
    }
}
