namespace FenveLix
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using WelriFen.DataTypes;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_CONTAINER_OML_O35", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPECIMEN_CONTAINER_OML_O35 : AbstractGroup {
        
        private ORDER_OML_O35[] oRDERField;
        
        private SAC sACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_OML_O35[] ORDER {
            get {
                return this.oRDERField;
            }
            set {
                this.oRDERField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SAC SAC {
            get {
                return this.sACField;
            }
            set {
                this.sACField = value;
            }
        }
    }
}
