namespace FenveLix {
    using System.Runtime.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SHIPMENT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SHIPMENT : WelriFen.DataTypes.AbstractGroup {
        
        private PACKAGE[] PACKAGEField;
        
        private PRT[] PRTField;
        
        private SHIPPING_OBSERVATION[] SHIPPING_OBSERVATIONField;
        
        private SHP SHPField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PACKAGE[] PACKAGE {
            get {
                return this.PACKAGEField;
            }
            set {
                this.PACKAGEField = value;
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
        public SHIPPING_OBSERVATION[] SHIPPING_OBSERVATION {
            get {
                return this.SHIPPING_OBSERVATIONField;
            }
            set {
                this.SHIPPING_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SHP SHP {
            get {
                return this.SHPField;
            }
            set {
                this.SHPField = value;
            }
        }
    }
}
