namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MERGE_INFO_ADT_A45", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MERGE_INFO_ADT_A45 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.MRG MRGField;
        
        private FenveLix.PV1 PV1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MRG MRG {
            get {
                return this.MRGField;
            }
            set {
                this.MRGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
    }
}
