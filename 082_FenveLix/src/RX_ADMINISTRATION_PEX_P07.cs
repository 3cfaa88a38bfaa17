/*
 * Pairs one RXA with one RXR for a PEX_CAUSE_PEX_P07 entry. Its members match
 * ASSOCIATED_RX_ADMIN_PEX_P07, but the two are separate types with separate contract names, so one
 * cannot stand in for the other. Both properties store the given reference untouched, and RXA is
 * written before RXR.
 */
namespace FenveLix {
    using System.Runtime.Serialization;

    /// <summary>
    /// Group RX_ADMINISTRATION found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RX_ADMINISTRATION_PEX_P07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RX_ADMINISTRATION_PEX_P07 : global::WelriFen.DataTypes.AbstractGroup {
        
        private RXA RXAField;
        
        /// <summary>
        /// Holds a single RXR per administration, whereas the order groups keep an RXR array.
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
