/*
 * Holds one RXE and a repeatable list of RXR as a data contract. The properties store and return
 * references exactly as given, and the serializer writes RXE before the RXR collection by name
 * order.
 */
namespace FenveLix {
    using System.Runtime.Serialization;

    /// <summary>
    /// Group ASSOCIATED_RX_ORDER found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ASSOCIATED_RX_ORDER_PEX_P07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ASSOCIATED_RX_ORDER_PEX_P07 : global::WelriFen.DataTypes.AbstractGroup {
        
        private RXE RXEField;
        
        /// <summary>
        /// Null and empty stay distinct: null serializes as a nil element and an empty array as an
        /// empty collection element. The getter returns the live array, so editing its items edits
        /// this group.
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
