namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ENCODING_RDS_O13", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ENCODING_RDS_O13 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.RXC[] RXCField;
        
        private FenveLix.RXE RXEField;
        
        private FenveLix.RXR[] RXRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXC[] RXC {
            get {
                return this.RXCField;
            }
            set {
                this.RXCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXE RXE {
            get {
                return this.RXEField;
            }
            set {
                this.RXEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
}
