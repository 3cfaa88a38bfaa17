/*
 * Holds one RXE plus an RXR list for a PEX_CAUSE_PEX_P08 entry. It has the same layout as the P07
 * order group but its own contract name, and RXE is written first by ordinal name order.
 */
namespace FenveLix {
    using System.Runtime.Serialization;

    /// <summary>
    /// Group RX_ORDER found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RX_ORDER_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RX_ORDER_PEX_P08 : global::WelriFen.DataTypes.AbstractGroup {
        
        private RXE RXEField;
        
        /// <summary>
        /// Editing items through the returned array changes this group. Growing the list requires
        /// assigning a new array.
        /// </summary>
        private RXR[] RXRField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RXE RXE {
            get {
                return this.RXEField;
            }
            set {
                this.RXEField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
