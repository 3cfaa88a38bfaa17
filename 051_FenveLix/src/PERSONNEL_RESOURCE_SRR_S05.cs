/*
 * Holds one AIP and an array of NTE entries as the data contract PERSONNEL_RESOURCE_SRR_S05. The
 * properties return or store references as given, so a caller shares any array it passes in.
 */
namespace FenveLix
{
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PERSONNEL_RESOURCE_SRR_S05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PERSONNEL_RESOURCE_SRR_S05 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIP AIPField;
        
        /// <summary>
        /// A null array serializes as a nil element and an empty array as an element with no
        /// children. The two stay distinct after reading back.
        /// </summary>
        private FenveLix.NTE[] NTEField;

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
