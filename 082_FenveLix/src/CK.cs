namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CK", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CK : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.NM IDnumberNMField;
        
        private FenveLix.HD assigningauthorityField;
        
        private WelriFen.DataTypes.NM checkdigitNMField;
        
        private string codeidentifyingthecheckdigitschemeemployedField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM IDnumberNM {
            get {
                return this.IDnumberNMField;
            }
            set {
                if ((object.ReferenceEquals(this.IDnumberNMField, value) != true)) {
                    this.IDnumberNMField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.HD assigningauthority {
            get {
                return this.assigningauthorityField;
            }
            set {
                if ((object.ReferenceEquals(this.assigningauthorityField, value) != true)) {
                    this.assigningauthorityField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM checkdigitNM {
            get {
                return this.checkdigitNMField;
            }
            set {
                if ((object.ReferenceEquals(this.checkdigitNMField, value) != true)) {
                    this.checkdigitNMField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string codeidentifyingthecheckdigitschemeemployed {
            get {
                return this.codeidentifyingthecheckdigitschemeemployedField;
            }
            set {
                if ((object.ReferenceEquals(this.codeidentifyingthecheckdigitschemeemployedField, value) != true)) {
                    this.codeidentifyingthecheckdigitschemeemployedField = value;
                }
            }
        }
    }
}
