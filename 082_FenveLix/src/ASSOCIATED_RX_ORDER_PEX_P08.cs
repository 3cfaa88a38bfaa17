/*
 * Holds one RXE and an RXR list, laid out like the P07 group under its own contract name. RXE is
 * written first and RXR second, following ordinal name order.
 */
namespace FenveLix {
    using System.Runtime.Serialization;

    /// <summary>
    /// Group ASSOCIATED_RX_ORDER found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ASSOCIATED_RX_ORDER_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ASSOCIATED_RX_ORDER_PEX_P08 : global::WelriFen.DataTypes.AbstractGroup {
        
        private RXE RXEField;
        
        /// <summary>
        /// Stored without copying, so the caller and this group share one array. Item order in the
        /// array is kept when it is serialized.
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
