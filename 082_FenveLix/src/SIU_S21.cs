/*
 * Data contract for the SIU_S21 message. It is a subclass of WelriFen.DataTypes.AbstractMessage
 * whose NTE, PATIENT, SCH and TQ1 members are public read-write properties over private fields,
 * with no checks or side effects in either direction.
 */
namespace FenveLix {
    /// <summary>
    /// SIU_S21
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SIU_S21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SIU_S21 : WelriFen.DataTypes.AbstractMessage {
        
        private NTE[] NTEField;
        
        /// <summary>
        /// The array's elements are not inspected or filtered. Whatever the caller or the input
        /// supplies is kept as is.
        /// </summary>
        private PATIENT[] PATIENTField;
        
        private SCH SCHField;
        
        private TQ1[] TQ1Field;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        /// <summary>
        /// The property and its type share the name PATIENT. In this class C# resolves the name by
        /// context: to the type where a type is expected and to the property otherwise.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SCH SCH {
            get {
                return this.SCHField;
            }
            set {
                this.SCHField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1[] TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
    }
}
