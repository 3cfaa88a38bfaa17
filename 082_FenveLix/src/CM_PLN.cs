namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_PLN", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_PLN : WelriFen.DataTypes.AbstractDataType {
        
        private string IDnumberField;
        
        private WelriFen.DataTypes.DT expirationdateField;
        
        private string stateotherqualifyinginfoField;
        
        private string typeofIDnumberISField;
        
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
        public WelriFen.DataTypes.DT expirationdate {
            get {
                return this.expirationdateField;
            }
            set {
                this.expirationdateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string stateotherqualifyinginfo {
            get {
                return this.stateotherqualifyinginfoField;
            }
            set {
                this.stateotherqualifyinginfoField = value;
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
