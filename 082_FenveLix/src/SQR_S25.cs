/*
 * Holds one SQR_S25 message for DataContractSerializer, extending
 * WelriFen.DataTypes.AbstractMessage with ERR and SCHEDULE arrays and single MSA and QAK members.
 * Wire order follows ordinal member names, ERR, MSA, QAK, SCHEDULE, after any base-type members.
 * Each property simply wraps its field.
 */
namespace FenveLix {
    /// <summary>
    /// SQR_S25
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SQR_S25", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SQR_S25 : WelriFen.DataTypes.AbstractMessage {
        
        /// <summary>
        /// May be null, empty or filled. The class leaves that choice to whoever builds or reads
        /// the message.
        /// </summary>
        private ERR[] ERRField;
        
        private MSA MSAField;
        
        private QAK QAKField;
        
        /// <summary>
        /// Null after deserialization when no SCHEDULE element is present, so loops over it need a
        /// null check.
        /// </summary>
        private SCHEDULE[] SCHEDULEField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ERR[] ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public QAK QAK {
            get {
                return this.QAKField;
            }
            set {
                this.QAKField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SCHEDULE[] SCHEDULE {
            get {
                return this.SCHEDULEField;
            }
            set {
                this.SCHEDULEField = value;
            }
        }
    }
}
