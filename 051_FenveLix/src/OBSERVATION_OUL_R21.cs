namespace FenveLix {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_OUL_R21", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_OUL_R21 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX[] OBXField;
        
        private SID[] SIDField;

        private TCD TCDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SID[] SID {
            get {
                return this.SIDField;
            }
            set {
                this.SIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TCD TCD {
            get {
                return this.TCDField;
            }
            set {
                this.TCDField = value;
            }
        }
    }
}
