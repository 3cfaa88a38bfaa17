/*
 * Pairs a PV1 segment with a PV2 segment as one serializable group. PV1 is written before PV2 by
 * ordinal name order, and each property keeps whatever reference it is given, including null.
 */
namespace FenveLix {
    using System.Runtime.Serialization;

    /// <summary>
    /// Group VISIT found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="VISIT_OUL_R24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class VISIT_OUL_R24 : global::WelriFen.DataTypes.AbstractGroup {
        
        private PV1 PV1Field;
        
        /// <summary>
        /// Independent of PV1: setting one neither sets nor checks the other, so either may be
        /// absent when the group is serialized.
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
