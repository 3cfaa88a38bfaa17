/*
 * Stores one AIS and an NTE array under the data contract SERVICE_SRR_S08, which RESOURCES_SRR_S08
 * uses for SERVICE. The getters and setters only touch their fields.
 */
namespace FenveLix
{
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="SERVICE_SRR_S08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SERVICE_SRR_S08 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AIS AISField;
        
        private FenveLix.NTE[] NTEField;

        /// <summary>
        /// IsRequired is not set, so a payload without AIS deserializes with this field null. Code
        /// that reads it must allow for that.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AIS AIS {
            get {
                return this.AISField;
            }
            set {
                this.AISField = value;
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
