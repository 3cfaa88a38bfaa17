namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_RMC", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_RMC : WelriFen.DataTypes.AbstractDataType {
        
        private string amounttypeField;
        
        private WelriFen.DataTypes.NM coverageamountField;
        
        private string roomtypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string amounttype {
            get {
                return this.amounttypeField;
            }
            set {
                this.amounttypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM coverageamount {
            get {
                return this.coverageamountField;
            }
            set {
                this.coverageamountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string roomtype {
            get {
                return this.roomtypeField;
            }
            set {
                this.roomtypeField = value;
            }
        }
    }
}
