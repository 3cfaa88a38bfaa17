namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_ORX_O43", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_ORX_O43 : WelriFen.DataTypes.AbstractGroup {
        
        private CTI[] CTIField;
        
        private ORC ORCField;
        
        private PRT[] PRTField;
        
        private TXA TXAField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TXA TXA {
            get {
                return this.TXAField;
            }
            set {
                this.TXAField = value;
            }
        }
    }
}
