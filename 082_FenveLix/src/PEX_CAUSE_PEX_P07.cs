/*
 * Describes one cause entry: a PCR segment plus an RX_ADMINISTRATION_PEX_P07 group and an
 * RX_ORDER_PEX_P07 group. PEX_OBSERVATION_PEX_P07 keeps a list of these entries. Serialization
 * order is PCR, RX_ADMINISTRATION, RX_ORDER, since ordinal comparison puts "RX_A" before "RX_O".
 * Each property passes its reference through unchanged.
 */
namespace FenveLix {
    using System.Runtime.Serialization;
    /// <summary>
    /// Group PEX_CAUSE found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PEX_CAUSE_PEX_P07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PEX_CAUSE_PEX_P07 : global::WelriFen.DataTypes.AbstractGroup {
        
        private PCR PCRField;
        
        /// <summary>
        /// Any of the three members may be null, because nothing here requires PCR or either drug
        /// group to be present. Deserialization leaves absent members null.
        /// </summary>
        private RX_ADMINISTRATION_PEX_P07 RX_ADMINISTRATIONField;
        
        private RX_ORDER_PEX_P07 RX_ORDERField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PCR PCR {
            get {
                return this.PCRField;
            }
            set {
                this.PCRField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RX_ADMINISTRATION_PEX_P07 RX_ADMINISTRATION {
            get {
                return this.RX_ADMINISTRATIONField;
            }
            set {
                this.RX_ADMINISTRATIONField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RX_ORDER_PEX_P07 RX_ORDER {
            get {
                return this.RX_ORDERField;
            }
            set {
                this.RX_ORDERField = value;
            }
        }
    }
}
