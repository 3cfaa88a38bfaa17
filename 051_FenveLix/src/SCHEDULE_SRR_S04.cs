/*
 * Holds a SCH, an NTE array and an array of PATIENT_SRR_S04 groups as the data contract
 * SCHEDULE_SRR_S04. Serializing it writes each patient group, with its DG1, PID, PV1 and PV2,
 * nested under the PATIENT element. All three properties pass references straight through, with no
 * checks.
 */
namespace FenveLix
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SCHEDULE_SRR_S04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SCHEDULE_SRR_S04 : WelriFen.DataTypes.AbstractGroup {
        private FenveLix.NTE[] NTEField;
        /// <summary>
        /// The array is typed to PATIENT_SRR_S04, so patient groups of another suffix cannot be
        /// stored here. Members are ordered alphabetically, giving NTE, then PATIENT, then SCH.
        /// </summary>
        private FenveLix.PATIENT_SRR_S04[] PATIENTField;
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
        public FenveLix.PATIENT_SRR_S04[] PATIENT {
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
