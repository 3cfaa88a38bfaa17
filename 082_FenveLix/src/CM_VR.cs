namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_VR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_VR : WelriFen.DataTypes.AbstractDataType {
        
        private string LastdatacodecalueField;
        
        private string firstdatacodevalueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lastdatacodecalue {
            get {
                return this.LastdatacodecalueField;
            }
            set {
                this.LastdatacodecalueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string firstdatacodevalue {
            get {
                return this.firstdatacodevalueField;
            }
            set {
                this.firstdatacodevalueField = value;
            }
        }
    }
}
