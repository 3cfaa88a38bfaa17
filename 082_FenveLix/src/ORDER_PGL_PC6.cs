/*
 * Joins one ORC segment with one ORDER_DETAIL_PGL_PC6 group as a serializable unit. ORC is written
 * before ORDER_DETAIL, following ordinal name order, and each property passes its reference
 * through unchanged.
 */
namespace FenveLix {
    using System.Runtime.Serialization;
    /// <summary>
    /// Group ORDER found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ORDER_PGL_PC6", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_PGL_PC6 : global::WelriFen.DataTypes.AbstractGroup {
        
        private ORC ORCField;
        
        /// <summary>
        /// Holds a reference, so assigning the same instance to two orders makes them share it. The
        /// serializer writes that instance once for each parent unless reference preservation is
        /// enabled.
        /// </summary>
        private ORDER_DETAIL_PGL_PC6 ORDER_DETAILField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_DETAIL_PGL_PC6 ORDER_DETAIL {
            get {
                return this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField = value;
            }
        }
    }
}
