/*
 * Gathers one observation entry: a PEO segment, repeatable NTE, OBX, PRB and PEX_CAUSE_PEX_P07
 * lists, and an optional ASSOCIATED_PERSON_PEX_P07 group. The entry itself is listed inside
 * EXPERIENCE_PEX_P07. From here the nesting reaches drug details through PEX_CAUSE
 * (RX_ADMINISTRATION, RX_ORDER) and through ASSOCIATED_PERSON (ASSOCIATED_RX_ADMIN,
 * ASSOCIATED_RX_ORDER). The serializer writes members in ordinal name order: ASSOCIATED_PERSON,
 * NTE, OBX, PEO, PEX_CAUSE, PRB. PEO precedes PEX_CAUSE because O sorts before X.
 */
namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Group PEX_OBSERVATION found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PEX_OBSERVATION_PEX_P07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PEX_OBSERVATION_PEX_P07 : global::WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// Holds a single group rather than a list, so each observation has at most one associated
        /// person.
        /// </summary>
        private ASSOCIATED_PERSON_PEX_P07 ASSOCIATED_PERSONField;
        
        private NTE[] NTEField;
        
        private OBX[] OBXField;
        
        /// <summary>
        /// PEO is singular while most neighbouring parts repeat, so exactly one reference, or null,
        /// is kept per observation.
        /// </summary>
        private PEO PEOField;
        
        /// <summary>
        /// Each PEX_CAUSE_PEX_P07 item carries its own PCR and drug groups. Item order in the array
        /// is preserved when it is serialized.
        /// </summary>
        private PEX_CAUSE_PEX_P07[] PEX_CAUSEField;
        
        private PRB[] PRBField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ASSOCIATED_PERSON_PEX_P07 ASSOCIATED_PERSON {
            get {
                return this.ASSOCIATED_PERSONField;
            }
            set {
                this.ASSOCIATED_PERSONField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PEO PEO {
            get {
                return this.PEOField;
            }
            set {
                this.PEOField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PEX_CAUSE_PEX_P07[] PEX_CAUSE {
            get {
                return this.PEX_CAUSEField;
            }
            set {
                this.PEX_CAUSEField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PRB[] PRB {
            get {
                return this.PRBField;
            }
            set {
                this.PRBField = value;
            }
        }
    }
}
