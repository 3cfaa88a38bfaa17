/*
 * Pairs one RXA with one RXR for a PEX_CAUSE_PEX_P08 entry. It has the same member layout as the
 * P07 version under its own contract name, and RXA serializes before RXR by name order.
 */
namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Group RX_ADMINISTRATION found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RX_ADMINISTRATION_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RX_ADMINISTRATION_PEX_P08 : global::WelriFen.DataTypes.AbstractGroup {
        
        private RXA RXAField;
        
        /// <summary>
        /// Null until set. Because EmitDefaultValue keeps its default, a null value is still
        /// written as a nil element.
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
