namespace FenveLix {
    using System.Runtime.Serialization;


    /// <summary>
    /// This is a class for representing an instance of the HL7 message: ADT_A20
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADT_A20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ADT_A20 : WelriFen.DataTypes.AbstractMessage {
        
        private EVN EVNField;
        
        private NPU NPUField;
        
        private SFT[] SFTField;
        
        private UAC UACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EVN EVN {
            get {
                return this.EVNField;
            }
            set {
                this.EVNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NPU NPU {
            get {
                return this.NPUField;
            }
            set {
                this.NPUField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
}
