/*
 * Combines a SCH, an NTE array and an array of PATIENT_SRR_S05 groups in the data contract
 * SCHEDULE_SRR_S05. Each patient group is written nested under PATIENT, carrying its own DG1, PID,
 * PV1 and PV2. The properties store and return references as given.
 */
namespace FenveLix
{
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SCHEDULE_SRR_S05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SCHEDULE_SRR_S05 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.NTE[] NTEField;
        
        /// <summary>
        /// A null PATIENT array is written as a nil element and an empty one as an element with no
        /// children. Callers that iterate it after deserialization must check for null first.
        /// </summary>
        private FenveLix.PATIENT_SRR_S05[] PATIENTField;
        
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
        public FenveLix.PATIENT_SRR_S05[] PATIENT {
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
