/*
 * Maps the SRM_S04 message onto DataContractSerializer with four members: single APR and ARQ
 * values and NTE and PATIENT arrays. No member sets Order, so they are written after any base-type
 * members, sorted by name.
 */
namespace FenveLix {
    /// <summary>
    /// SRM_S04
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SRM_S04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SRM_S04 : WelriFen.DataTypes.AbstractMessage {
        
        private APR APRField;
        
        /// <summary>
        /// Holds one ARQ value, while the two members below it are arrays.
        /// </summary>
        private ARQ ARQField;
        
        private NTE[] NTEField;
        
        private PATIENT[] PATIENTField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public APR APR {
            get {
                return this.APRField;
            }
            set {
                this.APRField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ARQ ARQ {
            get {
                return this.ARQField;
            }
            set {
                this.ARQField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            // No copy and no null check. Passing null clears the array, and the next serialization
            // writes a nil NTE element.
            set {
                this.NTEField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT[] PATIENT {
            // Returns the stored array itself, so changing its elements changes the message.
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
