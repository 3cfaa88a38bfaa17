/*
 * Holds one ROL segment plus a repeatable VAR list, and is nested as the GOAL_ROLE member of
 * GOAL_PGL_PC6. Serialization writes ROL and then VAR by name order, and both properties store
 * exactly the reference they are given.
 */
namespace FenveLix {
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Group GOAL_ROLE found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="GOAL_ROLE_PGL_PC6", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class GOAL_ROLE_PGL_PC6 : global::WelriFen.DataTypes.AbstractGroup {
        
        private ROL ROLField;
        
        /// <summary>
        /// Null is written as a nil element and an empty array as an empty collection, so the two
        /// round-trip as distinct values.
        /// </summary>
        private VAR[] VARField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
}
