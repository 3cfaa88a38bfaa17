namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_PI", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_PI : WelriFen.DataTypes.AbstractDataType {
        
        private string IDnumberSTField;
        
        private string otherqualifyinginfoField;
        
        private string typeofIDnumberISField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IDnumberST {
            get {
                return this.IDnumberSTField;
            }
            set {
                this.IDnumberSTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string otherqualifyinginfo {
            get {
                return this.otherqualifyinginfoField;
            }
            set {
                this.otherqualifyinginfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string typeofIDnumberIS {
            get {
                return this.typeofIDnumberISField;
            }
            set {
                this.typeofIDnumberISField = value;
            }
        }
    }
}
