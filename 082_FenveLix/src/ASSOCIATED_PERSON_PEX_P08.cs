/*
 * Holds one ASSOCIATED_PERSON group as a data contract: an NK1 segment plus
 * ASSOCIATED_RX_ADMIN_PEX_P08 and ASSOCIATED_RX_ORDER_PEX_P08 groups, each optional and passed
 * through its property unchanged. It has the same layout as the P07 group but its own contract
 * name and nested types, so the two cannot stand in for each other. Members serialize by ordinal
 * name: ASSOCIATED_RX_ADMIN, ASSOCIATED_RX_ORDER, NK1.
 */
namespace FenveLix {
    using System.Runtime.Serialization;
    /// <summary>
    /// Group ASSOCIATED_PERSON found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ASSOCIATED_PERSON_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ASSOCIATED_PERSON_PEX_P08 : global::WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// Null until set. IsRequired is false, so deserializing input without this element leaves
        /// the field null instead of failing.
        /// </summary>
        private ASSOCIATED_RX_ADMIN_PEX_P08 ASSOCIATED_RX_ADMINField;
        
        private ASSOCIATED_RX_ORDER_PEX_P08 ASSOCIATED_RX_ORDERField;
        
        private NK1 NK1Field;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ASSOCIATED_RX_ADMIN_PEX_P08 ASSOCIATED_RX_ADMIN {
            get {
                return this.ASSOCIATED_RX_ADMINField;
            }
            set {
                this.ASSOCIATED_RX_ADMINField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ASSOCIATED_RX_ORDER_PEX_P08 ASSOCIATED_RX_ORDER {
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
