/*
 * Holds one CSR segment and a CSP list as the STUDY member of EXPERIENCE_PEX_P08. The layout
 * matches the P07 group under a separate contract name, and the serialized order is CSP then CSR.
 */
namespace FenveLix {
    using System.Runtime.Serialization;
    /// <summary>
    /// Group STUDY found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="STUDY_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class STUDY_PEX_P08 : global::WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// The getter returns the stored array itself, not a copy, so changes to its items show up
        /// in this group.
        /// </summary>
        private CSP[] CSPField;
        
        private CSR CSRField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CSP[] CSP {
            get {
                return this.CSPField;
            }
            set {
                this.CSPField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CSR CSR {
            get {
                return this.CSRField;
            }
            set {
                this.CSRField = value;
            }
        }
    }
}
