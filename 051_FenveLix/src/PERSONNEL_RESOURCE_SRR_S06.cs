/*
 * Wraps an AIP and an NTE array in the data contract PERSONNEL_RESOURCE_SRR_S06, which
 * DataContractSerializer reads and writes through plain properties. Those properties keep the
 * reference unchanged.
 */
namespace FenveLix
{
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PERSONNEL_RESOURCE_SRR_S06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PERSONNEL_RESOURCE_SRR_S06 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIP AIPField;
        
        private FenveLix.NTE[] NTEField;

        /// <summary>
        /// With no Order on DataMember, members are written alphabetically, so AIP precedes NTE.
        /// Renaming a property alters its element name and possibly its position.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIP AIP {
            get {
                return this.AIPField;
            }
            set {
                this.AIPField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
}
