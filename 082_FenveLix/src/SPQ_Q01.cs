/*
 * Data contract for the SPQ_Q01 message. It extends WelriFen.DataTypes.AbstractMessage with three
 * single-valued members, DSC, RDF and SPR, each stored in a private field and exposed unchanged
 * through its property.
 */
namespace FenveLix {
    /// <summary>
    /// SPQ_Q01
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SPQ_Q01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPQ_Q01 : WelriFen.DataTypes.AbstractMessage {
        
        /// <summary>
        /// Like the other members, this one is optional on read. A missing DSC element leaves the
        /// field at its default.
        /// </summary>
        private DSC DSCField;
        
        private RDF RDFField;
        
        private SPR SPRField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RDF RDF {
            get {
                return this.RDFField;
            }
            set {
                this.RDFField = value;
            }
        }
        
        /// <summary>
        /// Written last, since SPR sorts after DSC and RDF in ordinal order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SPR SPR {
            get {
                return this.SPRField;
            }
            set {
                this.SPRField = value;
            }
        }
    }
}
