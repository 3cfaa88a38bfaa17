/*
 * Bundles a PID segment, a PD1 segment and a repeatable NTE list into one serializable group. Name
 * ordering puts NTE first, then PD1, then PID: PD1 precedes PID because '1' sorts before 'I' in
 * ordinal comparison. The properties neither copy nor check what they store.
 */
namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Group PATIENT found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_OUL_R24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PATIENT_OUL_R24 : global::WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// NTE is first on the wire because of its name, not because it is declared first.
        /// Reordering these fields changes nothing in the output, but renaming the property changes
        /// both the element name and its position.
        /// </summary>
        private NTE[] NTEField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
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
        public PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
    }
}
