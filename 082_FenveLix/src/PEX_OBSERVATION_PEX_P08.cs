/*
 * Gathers one P08 observation entry: a PEO segment, repeatable NTE, OBX, PRB and PEX_CAUSE_PEX_P08
 * lists, and an optional ASSOCIATED_PERSON_PEX_P08 group. It is listed inside EXPERIENCE_PEX_P08.
 * Drug details are reached through PEX_CAUSE and through ASSOCIATED_PERSON, each with its own P08
 * administration and order groups. Members serialize in ordinal name order: ASSOCIATED_PERSON,
 * NTE, OBX, PEO, PEX_CAUSE, PRB. PEX_CAUSE precedes PRB because E sorts before R.
 */
namespace FenveLix {
    using System.Runtime.Serialization;
    /// <summary>
    /// Group PEX_OBSERVATION found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PEX_OBSERVATION_PEX_P08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class PEX_OBSERVATION_PEX_P08 : global::WelriFen.DataTypes.AbstractGroup {
        
        private ASSOCIATED_PERSON_PEX_P08 ASSOCIATED_PERSONField;
        
        private NTE[] NTEField;
        
        /// <summary>
        /// A list of OBX segments; the PGL_PC6 observation group holds only one.
        /// </summary>
        private OBX[] OBXField;
        
        private PEO PEOField;
        
        /// <summary>
        /// The getter returns the stored array, so code walking the causes sees live items. A null
        /// list and an empty list serialize differently.
        /// </summary>
        private PEX_CAUSE_PEX_P08[] PEX_CAUSEField;
        
        private PRB[] PRBField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ASSOCIATED_PERSON_PEX_P08 ASSOCIATED_PERSON {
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
        public PEX_CAUSE_PEX_P08[] PEX_CAUSE {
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
