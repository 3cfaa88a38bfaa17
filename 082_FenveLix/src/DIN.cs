namespace FenveLix {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name = "DIN", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DIN : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.DTM DateField;
        
        private CWE InstitutionNameField;
        
        private TS _dateField;

        [DataMemberAttribute()]
        public WelriFen.DataTypes.DTM Date {
            get {
                return this.DateField;
            }
            set {
                this.DateField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE InstitutionName {
            get {
                return this.InstitutionNameField;
            }
            set {
                this.InstitutionNameField = value;
            }
        }

        [DataMemberAttribute()]
        public TS _date {
            get {
                return this._dateField;
            }
            set {
                this._dateField = value;
            }
        }
    }
}
