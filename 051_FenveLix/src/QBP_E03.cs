namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Equipment Log/Service Query; Event E02 is the technical definition. 
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QBP_E03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QBP_E03 : WelriFen.DataTypes.AbstractMessage {
        private FenveLix.QPD qPDField;
        
        private FenveLix.RCP rCPField;
        
        private FenveLix.SFT[] sFTField;
        
        private FenveLix.UAC[] uACField;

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
        
        /// <summary>
        /// Response Control Parameter
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RCP RCP {
            get {
                return this.rCPField;
            }
            set {
                this.rCPField = value;
            }
        }
        
        /// <summary>
        /// Software
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SFT[] SFT {
            get {
                return this.sFTField;
            }
            set {
                this.sFTField = value;
            }
        }
        
        /// <summary>
        /// Universal Access Check Segment
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UAC[] UAC {
            get {
                return this.uACField;
            }
            set {
                this.uACField = value;
            }
        }
    }
}
