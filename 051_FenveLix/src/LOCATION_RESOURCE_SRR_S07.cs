/*
 * Carries an AIL and an array of NTE entries as the data contract LOCATION_RESOURCE_SRR_S07. Its
 * get/set properties move references in and out with no checks.
 */
namespace FenveLix
{
    
    
    /// <summary>
    /// The contract Name and Namespace are fixed strings, so the class can be renamed or moved
    /// without changing the XML. Renaming a property does change it, since DataMember gives no
    /// Name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="LOCATION_RESOURCE_SRR_S07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LOCATION_RESOURCE_SRR_S07 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIL AILField;
        
        private FenveLix.NTE[] NTEField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIL AIL {
            get {
                return this.AILField;
            }
            set {
                this.AILField = value;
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
