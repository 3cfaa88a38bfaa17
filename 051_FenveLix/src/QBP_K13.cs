namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Query by Parameter form a file of records; Event K11 is the technical definition.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QBP_K13", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QBP_K13 : WelriFen.DataTypes.AbstractMessage {
        private FenveLix.DSC dSCField;
        
        private FenveLix.ERR eRRField;
        
        private FenveLix.MSA mSAField;
        
        private FenveLix.QAK qAKField;
        
        private FenveLix.QPD qPDField;
        
        private FenveLix.ROW_DEFINITION_QBP_K13[] rOW_DEFINITIONField;

        /// <summary>
        /// Continuation Pointer
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DSC DSC {
            get {
                return this.dSCField;
            }
            set {
                this.dSCField = value;
            }
        }
        
        /// <summary>
        /// Error
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ERR ERR {
            get {
                return this.eRRField;
            }
            set {
                this.eRRField = value;
            }
        }
        
        /// <summary>
        /// Message Acknowledgement
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MSA MSA {
            get {
                return this.mSAField;
            }
            set {
                this.mSAField = value;
            }
        }
        
        /// <summary>
        /// Query Acknowledgement
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.QAK QAK {
            get {
                return this.qAKField;
            }
            set {
                this.qAKField = value;
            }
        }
        
        /// <summary>
        /// Query Parameter Definition
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.QPD QPD {
            get {
                return this.qPDField;
            }
            set {
                this.qPDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROW_DEFINITION_QBP_K13[] ROW_DEFINITION {
            get {
                return this.rOW_DEFINITIONField;
            }
            set {
                this.rOW_DEFINITIONField = value;
            }
        }
    }
}
