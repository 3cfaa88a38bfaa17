/*
 * Holds one ASSOCIATED_PERSON group as a data contract with three optional parts: an NK1 segment,
 * an ASSOCIATED_RX_ADMIN_PEX_P07 group and an ASSOCIATED_RX_ORDER_PEX_P07 group. Each part is a
 * plain reference, read and written through a property with no checks or copies. No member sets an
 * Order, so DataContractSerializer writes them in ordinal name order: ASSOCIATED_RX_ADMIN, then
 * ASSOCIATED_RX_ORDER, then NK1.
 */
namespace FenveLix {
    using System.Runtime.Serialization;

    /// <summary>
    /// Group ASSOCIATED_PERSON found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ASSOCIATED_PERSON_PEX_P07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ASSOCIATED_PERSON_PEX_P07 : global::WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// Stays null until it is assigned or deserialized. A null value is still written, as a nil
        /// element, because EmitDefaultValue is left at its default.
        /// </summary>
        private ASSOCIATED_RX_ADMIN_PEX_P07 ASSOCIATED_RX_ADMINField;
        
        private ASSOCIATED_RX_ORDER_PEX_P07 ASSOCIATED_RX_ORDERField;
        
        private NK1 NK1Field;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ASSOCIATED_RX_ADMIN_PEX_P07 ASSOCIATED_RX_ADMIN {
            get {
                return this.ASSOCIATED_RX_ADMINField;
            }
            set {
                this.ASSOCIATED_RX_ADMINField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ASSOCIATED_RX_ORDER_PEX_P07 ASSOCIATED_RX_ORDER {
            get {
                return this.ASSOCIATED_RX_ORDERField;
            }
            set {
                this.ASSOCIATED_RX_ORDERField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NK1 NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
            }
        }
    }
}
