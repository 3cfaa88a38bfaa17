/*
 * Holds one RXE plus an RXR list for a PEX_CAUSE_PEX_P07 entry. It has the same member layout as
 * ASSOCIATED_RX_ORDER_PEX_P07 under a different contract name, and RXE serializes before RXR by
 * name order.
 */
namespace FenveLix {
    using System.Runtime.Serialization;

    /// <summary>
    /// Group RX_ORDER found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RX_ORDER_PEX_P07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RX_ORDER_PEX_P07 : global::WelriFen.DataTypes.AbstractGroup {
        
        private RXE RXEField;
        
        /// <summary>
        /// Stored and returned by reference without copying, so the caller and this group share one
        /// array. Null and empty stay distinct after a round trip.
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
