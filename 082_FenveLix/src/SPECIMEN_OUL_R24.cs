using WelriFen.DataTypes;

namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_OUL_R24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPECIMEN_OUL_R24 : AbstractGroup {
    
        private CONTAINER_OUL_R24[] cONTAINERField;
        private OBX[] oBXField;
        private SPM sPMField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CONTAINER_OUL_R24[] CONTAINER {
            get {
                return this.cONTAINERField;
            }
            set {
                this.cONTAINERField = value;
            }
        }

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
        public SPM SPM {
            get {
                return this.sPMField;
            }
            set {
                this.sPMField = value;
            }
        }

        public SPECIMEN_OUL_R24() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CONTAINER_OUL_R24", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CONTAINER_OUL_R24 : AbstractGroup {
    
        private INV iNVField;
        private SAC sACField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public INV INV {
            get {
                return this.iNVField;
            }
            set {
                this.iNVField = value;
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

        public CONTAINER_OUL_R24() {
        }
    }
}
