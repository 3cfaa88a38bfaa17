/*
 * Pairs a PV1 segment with a PV2 segment for the P08 layout. The members match the other visit
 * groups, the contract name is distinct, and PV1 serializes before PV2.
 */
namespace FenveLix {
    using System.Runtime.Serialization;
    /// <summary>
    /// Group VISIT found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="VISIT_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class VISIT_PEX_P08 : global::WelriFen.DataTypes.AbstractGroup {
        
        private PV1 PV1Field;
        
        /// <summary>
        /// Stored as given with no copy, so a PV2 instance assigned to several visits is shared
        /// among them.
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
