namespace FenveLix {
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MF_CDM", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MF_CDM : WelriFen.DataTypes.AbstractGroup {
        
        private CDM CDMField;
        
        private MFE MFEField;
        
        private PRC[] PRCField;
        
        [DataMemberAttribute()]
        public CDM CDM {
            get {
                return this.CDMField;
            }
            set {
                this.CDMField = value;
            }
        }
        
        [DataMemberAttribute()]
        public MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
        
        [DataMemberAttribute()]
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
