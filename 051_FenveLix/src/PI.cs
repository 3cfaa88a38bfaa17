namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "PI", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PI : WelriFen.DataTypes.AbstractDataType {
        
        private string IDnumberField;
        
        private string otherqualifyinginfoField;
        
        private string typeofIDnumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IDnumber {
            get {
                return this.IDnumberField;
            }
            set {
                this.IDnumberField = value;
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
        public string typeofIDnumber {
            get {
                return this.typeofIDnumberField;
            }
            set {
                this.typeofIDnumberField = value;
            }
        }
    }
}
