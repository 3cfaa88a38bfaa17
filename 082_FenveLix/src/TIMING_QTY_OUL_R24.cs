/*
 * Holds one TQ1 segment and a repeatable TQ2 list. The contract name TIMING_QTY_OUL_R24 is what
 * serialized data carries for this group, and TQ1 is written before TQ2 by ordinal name order.
 */
namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Group TQ_QTY found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TIMING_QTY_OUL_R24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class TIMING_QTY_OUL_R24 : global::WelriFen.DataTypes.AbstractGroup {
        
        private TQ1 TQ1Field;
        
        /// <summary>
        /// The getter returns the live array. Items added by resizing a copy take effect only after
        /// the copy is assigned back through the setter.
        /// </summary>
        private TQ2[] TQ2Field;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1 TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TQ2[] TQ2 {
            get {
                return this.TQ2Field;
            }
            set {
                this.TQ2Field = value;
            }
        }
    }
}
