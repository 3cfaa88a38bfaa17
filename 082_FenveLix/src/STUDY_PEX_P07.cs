/*
 * Holds one CSR segment with a repeatable CSP list, as the STUDY member of EXPERIENCE_PEX_P07. CSP
 * is written before CSR because P sorts before R, and the properties pass references through
 * unchanged.
 */
namespace FenveLix {
    using System.Runtime.Serialization;
    /// <summary>
    /// Group STUDY found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="STUDY_PEX_P07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class STUDY_PEX_P07 : global::WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// Null means no list was set or read. An empty array is written as an empty collection
        /// element instead of a nil one.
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
