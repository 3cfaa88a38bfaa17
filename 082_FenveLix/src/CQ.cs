namespace FenveLix {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name = "CQ", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CQ : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.NM QuantityField;
        
        private CWE UnitsField;
        
        [DataMemberAttribute()]
        public WelriFen.DataTypes.NM Quantity {
            get {
                return this.QuantityField;
            }
            set {
                this.QuantityField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE Units {
            get {
                return this.UnitsField;
            }
            set {
                this.UnitsField = value;
            }
        }
    }
}
