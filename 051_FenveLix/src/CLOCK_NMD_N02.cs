namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CLOCK_NMD_N02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CLOCK_NMD_N02 : WelriFen.DataTypes.AbstractGroup {
        
        private NCK NCKField;
        
        private NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NCK NCK {
            get {
                return this.NCKField;
            }
            set {
                this.NCKField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
}
