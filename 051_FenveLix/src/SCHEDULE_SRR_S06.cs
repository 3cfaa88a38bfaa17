/*
 * Stores a SCH, an NTE array and an array of PATIENT_SRR_S06 groups as the data contract
 * SCHEDULE_SRR_S06. DataContractSerializer writes every patient group inside the PATIENT element,
 * with the group's members nested below. The accessors do no validation or copying.
 */
namespace FenveLix
{
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SCHEDULE_SRR_S06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SCHEDULE_SRR_S06 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.PATIENT_SRR_S06[] PATIENTField;
        
        private FenveLix.SCH SCHField;

        /// <summary>
        /// No Order is set, so members go out alphabetically: NTE, PATIENT, SCH. Renaming a
        /// property would change both its element name and possibly its place in that order.
        /// </summary>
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
        public FenveLix.PATIENT_SRR_S06[] PATIENT {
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
