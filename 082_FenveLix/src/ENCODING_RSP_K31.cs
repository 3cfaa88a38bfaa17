namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ENCODING_RSP_K31", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ENCODING_RSP_K31 : WelriFen.DataTypes.AbstractGroup {
        
        private RXC[] RXCField;
        
        private RXE RXEField;
        
        private RXR[] RXRField;
        
        private TIMING_ENCODED_RSP_K31[] TIMING_ENCODEDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXC[] RXC {
            get {
                return this.RXCField;
            }
            set {
                this.RXCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXE RXE {
            get {
                return this.RXEField;
            }
            set {
                this.RXEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TIMING_ENCODED_RSP_K31[] TIMING_ENCODED {
            get {
                return this.TIMING_ENCODEDField;
            }
            set {
                this.TIMING_ENCODEDField = value;
            }
        }
    }
}
