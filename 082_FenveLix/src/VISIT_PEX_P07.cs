/*
 * Pairs a PV1 segment with a PV2 segment for the P07 layout. It has the same members as
 * VISIT_OUL_R24 but its own contract name, so serialized data for one does not deserialize as the
 * other.
 */
namespace FenveLix {
    using System.Runtime.Serialization;
    /// <summary>
    /// Group VISIT found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="VISIT_PEX_P07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class VISIT_PEX_P07 : global::WelriFen.DataTypes.AbstractGroup {
        
        private PV1 PV1Field;
        
        /// <summary>
        /// Null until assigned. Deserializing input without this element leaves it null, because
        /// IsRequired stays false.
        /// </summary>
        private PV2 PV2Field;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
    }
}
