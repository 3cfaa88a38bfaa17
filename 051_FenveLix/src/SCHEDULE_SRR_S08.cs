/*
 * Holds a SCH, an NTE array and an array of PATIENT_SRR_S08 groups as the data contract
 * SCHEDULE_SRR_S08. Serializing it nests each patient group, with its DG1, PID, PV1 and PV2, under
 * PATIENT. The setters keep the caller's arrays rather than copies.
 */
namespace FenveLix
{
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SCHEDULE_SRR_S08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SCHEDULE_SRR_S08 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.NTE[] NTEField;
        
        /// <summary>
        /// Because the array is stored by reference, changing its entries after assignment changes
        /// what this schedule later serializes. The element type must be PATIENT_SRR_S08.
        /// </summary>
        private FenveLix.PATIENT_SRR_S08[] PATIENTField;
        
        private FenveLix.SCH SCHField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATIENT_SRR_S08[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SCH SCH {
            get {
                return this.SCHField;
            }
            set {
                this.SCHField = value;
            }
        }
    }
}
