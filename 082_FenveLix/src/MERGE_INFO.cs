namespace FenveLix {
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MERGE_INFO", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MERGE_INFO : WelriFen.DataTypes.AbstractGroup {
        
        private MRG MRGField;
        
        private PV1 PV1Field;
        
        [DataMemberAttribute()]
        public MRG MRG {
            get {
                return this.MRGField;
            }
            set {
                this.MRGField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
    }
}
