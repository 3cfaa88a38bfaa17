/*
 * Holds one SLR_S28 message for DataContractSerializer on top of
 * WelriFen.DataTypes.AbstractMessage, with SFT and SLT arrays and a single UAC. The members are
 * written in ordinal name order, SFT, SLT, UAC, after any base-type members.
 */
namespace FenveLix {
    /// <summary>
    /// SLR_S28
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SLR_S28", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SLR_S28 : WelriFen.DataTypes.AbstractMessage {
        
        /// <summary>
        /// Null unless it is set or present in the input. An absent SFT element is not an error.
        /// </summary>
        private SFT[] SFTField;
        
        private SLT[] SLTField;
        
        /// <summary>
        /// Holds one UAC value, not an array.
        /// </summary>
        private UAC UACField;
        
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
        public SLT[] SLT {
            get {
                return this.SLTField;
            }
            set {
                this.SLTField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
