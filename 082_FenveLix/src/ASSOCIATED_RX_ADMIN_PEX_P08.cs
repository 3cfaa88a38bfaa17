/*
 * Pairs one RXA with one RXR. It has the same layout as the P07 group but a separate contract
 * name, and RXA is written before RXR because members are sorted by ordinal name when no Order is
 * set.
 */
namespace FenveLix {
    using System.Runtime.Serialization;

    /// <summary>
    /// Group ASSOCIATED_RX_ADMIN found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ASSOCIATED_RX_ADMIN_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ASSOCIATED_RX_ADMIN_PEX_P08 : global::WelriFen.DataTypes.AbstractGroup {
        
        private RXA RXAField;
        
        /// <summary>
        /// Holds one RXR reference or null. Assigning it does not touch RXA, and neither property
        /// checks whether the other is present.
        /// </summary>
        private RXR RXRField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RXA RXA {
            get {
                return this.RXAField;
            }
            set {
                this.RXAField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RXR RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
}
