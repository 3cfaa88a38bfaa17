namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_CDM_MFN_M04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MF_CDM_MFN_M04 : WelriFen.DataTypes.AbstractGroup {
        
        private CDM CDMField;
        
        private MFE MFEField;
        
        private NTE[] NTEField;
        
        private PRC[] PRCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CDM CDM {
            get {
                return this.CDMField;
            }
            set {
                this.CDMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
        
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
        public PRC[] PRC {
            get {
                return this.PRCField;
            }
            set {
                this.PRCField = value;
            }
        }
    }
}
