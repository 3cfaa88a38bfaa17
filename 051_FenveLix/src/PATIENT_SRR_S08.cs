/*
 * Gathers a PID, a PV1, a PV2 and a DG1 array into the data contract PATIENT_SRR_S08.
 * SCHEDULE_SRR_S08 uses it as the element type of its PATIENT array, so each group is written
 * nested in a schedule. The properties return and assign references with no copying.
 */
namespace FenveLix
{
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_SRR_S08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PATIENT_SRR_S08 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// The setter keeps the caller's array itself, so changing its entries after assignment
        /// changes what this group later serializes. Null and empty arrays are written differently:
        /// nil versus an element with no children.
        /// </summary>
        private FenveLix.DG1[] DG1Field;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PV1 PV1Field;
        
        private FenveLix.PV2 PV2Field;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DG1[] DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
    }
}
