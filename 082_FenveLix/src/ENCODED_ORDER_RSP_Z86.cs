namespace FenveLix {
    using System.Runtime.Serialization;


    /// <summary>
    /// Class ENCODED_ORDER_RSP_Z86.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ENCODED_ORDER_RSP_Z86", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ENCODED_ORDER_RSP_Z86 : WelriFen.DataTypes.AbstractGroup {
        
        private RXC[] RXCField;
        
        private RXE RXEField;
        
        private RXR[] RXRField;
        
        /// <summary>
        /// Gets or sets the value of the RXC field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXC[] RXC {
            get {
                return this.RXCField;
            }
            set {
                this.RXCField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the RXE field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXE RXE {
            get {
                return this.RXEField;
            }
            set {
                this.RXEField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the RXR field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
}
