namespace FenveLix
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using WelriFen.DataTypes;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_PRIOR_OML_O35", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_PRIOR_OML_O35 : AbstractGroup {
        
        private NTE[] nTEField;
        
        private OBX oBXField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }
    }
}
