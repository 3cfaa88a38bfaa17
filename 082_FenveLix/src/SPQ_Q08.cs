/*
 * Carries an SPQ_Q08 message through DataContractSerializer, with single DSC, RDF and SPR members
 * and an SFT array. Sorting by name places SFT between RDF and SPR on the wire, after any members
 * of WelriFen.DataTypes.AbstractMessage.
 */
namespace FenveLix {
    /// <summary>
    /// SPQ_Q08
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SPQ_Q08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPQ_Q08 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private RDF RDFField;
        
        /// <summary>
        /// The only array member here. Null and empty serialize differently: null as a nil element,
        /// empty as an element with no children.
        /// </summary>
        private SFT[] SFTField;
        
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
        /// The getter and setter pass the array reference through unchanged, so the message and the
        /// caller share one array.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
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
