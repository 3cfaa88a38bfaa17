namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="STERILIZATION_MFN_M16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class STERILIZATION_MFN_M16 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private STZ STZField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STZ STZ {
            get {
                return this.STZField;
            }
            set {
                this.STZField = value;
            }
        }
    }
}
