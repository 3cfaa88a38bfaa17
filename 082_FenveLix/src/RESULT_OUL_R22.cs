using WelriFen.DataTypes;

namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESULT_OUL_R22", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESULT_OUL_R22 : AbstractGroup {
    
        private NTE[] nTEField;
        private OBX oBXField;
        private SID[] sIDField;
        private TCD tCDField;

        public RESULT_OUL_R22() {
        }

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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        
        public SID[] SID {
            get {
                return this.sIDField;
            }
            set {
                this.sIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TCD TCD {
            get {
                return this.tCDField;
            }
            set {
                this.tCDField = value;
            }
        }
    }
}
