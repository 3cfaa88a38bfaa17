/*
 * Carries one OBX segment with a repeatable NTE list. Serialization emits NTE before OBX because
 * members without an Order are sorted by name, not by declaration order.
 */
namespace FenveLix {
    using System.Runtime.Serialization;
    /// <summary>
    /// Group OBSERVATION found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_PGL_PC6", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class OBSERVATION_PGL_PC6 : global::WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// The getter returns the stored array itself, so changing an element through it changes
        /// this group. Replacing the whole list requires the setter.
        /// </summary>
        private NTE[] NTEField;
        
        private OBX OBXField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
}
