namespace FenveLix
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using WelriFen.DataTypes;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_OML_O35", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPECIMEN_OML_O35 : AbstractGroup {
        
        private OBX[] oBXField;
        
        private SPECIMEN_CONTAINER_OML_O35[] sPECIMEN_CONTAINERField;
        
        private SPM sPMField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPECIMEN_CONTAINER_OML_O35[] SPECIMEN_CONTAINER {
            get {
                return this.sPECIMEN_CONTAINERField;
            }
            set {
                this.sPECIMEN_CONTAINERField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPM SPM {
            get {
                return this.sPMField;
            }
            set {
                this.sPMField = value;
            }
        }
    }
}
