/*
 * Groups one GOL segment with an optional GOAL_ROLE_PGL_PC6 group and repeatable NTE and VAR lists
 * for serialization. Every property is a bare get and set over its field, so no defaults, copies
 * or validation apply. DataContractSerializer writes the members in ordinal name order GOAL_ROLE,
 * GOL, NTE, VAR. GOAL_ROLE comes before GOL because their third letters compare as A before L.
 */
namespace FenveLix {
    using System.Runtime.Serialization;
    /// <summary>
    /// Group GOAL found in the HL7 document
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="GOAL_PGL_PC6", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class GOAL_PGL_PC6 : global::WelriFen.DataTypes.AbstractGroup {
        
        private GOAL_ROLE_PGL_PC6 GOAL_ROLEField;
        
        private GOL GOLField;
        
        private NTE[] NTEField;
        
        /// <summary>
        /// This VAR list belongs to the goal itself and is separate from the VAR list inside
        /// GOAL_ROLE_PGL_PC6. Each array keeps its own items, and assigning one does not affect the
        /// other.
        /// </summary>
        private VAR[] VARField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GOAL_ROLE_PGL_PC6 GOAL_ROLE {
            get {
                return this.GOAL_ROLEField;
            }
            set {
                this.GOAL_ROLEField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GOL GOL {
            get {
                return this.GOLField;
            }
            set {
                this.GOLField = value;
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
