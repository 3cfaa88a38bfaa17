/*
 * Describes one cause entry for the P08 layout: a PCR segment with RX_ADMINISTRATION_PEX_P08 and
 * RX_ORDER_PEX_P08 groups, listed inside PEX_OBSERVATION_PEX_P08. Members are written as PCR,
 * RX_ADMINISTRATION, RX_ORDER by ordinal name order. No property validates or copies its value.
 */
namespace FenveLix {
    using System.Runtime.Serialization;
    /// <summary>
    /// Group PEX_CAUSE found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PEX_CAUSE_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PEX_CAUSE_PEX_P08 : global::WelriFen.DataTypes.AbstractGroup {
        
        private PCR PCRField;
        
        /// <summary>
        /// The administration and order groups are independent fields. A cause may carry either
        /// one, both or neither, and setting one leaves the other untouched.
        /// </summary>
        private RX_ADMINISTRATION_PEX_P08 RX_ADMINISTRATIONField;
        
        private RX_ORDER_PEX_P08 RX_ORDERField;
        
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
        public RX_ADMINISTRATION_PEX_P08 RX_ADMINISTRATION {
            get {
                return this.RX_ADMINISTRATIONField;
            }
            set {
                this.RX_ADMINISTRATIONField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RX_ORDER_PEX_P08 RX_ORDER {
            get {
                return this.RX_ORDERField;
            }
            set {
                this.RX_ORDERField = value;
            }
        }
    }
}
