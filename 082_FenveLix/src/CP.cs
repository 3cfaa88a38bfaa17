namespace FenveLix {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name = "CP", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CP : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.NM FromValueField;
        
        private MO PriceField;
        
        private string PriceTypeField;
        
        private string RangeTypeField;
        
        private CWE RangeUnitsField;
        
        private WelriFen.DataTypes.NM ToValueField;
        
        [DataMemberAttribute()]
        public WelriFen.DataTypes.NM FromValue {
            get {
                return this.FromValueField;
            }
            set {
                this.FromValueField = value;
            }
        }
        
        [DataMemberAttribute()]
        public MO Price {
            get {
                return this.PriceField;
            }
            set {
                this.PriceField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string PriceType {
            get {
                return this.PriceTypeField;
            }
            set {
                this.PriceTypeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string RangeType {
            get {
                return this.RangeTypeField;
            }
            set {
                this.RangeTypeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE RangeUnits {
            get {
                return this.RangeUnitsField;
            }
            set {
                this.RangeUnitsField = value;
            }
        }
        
        [DataMemberAttribute()]
        public WelriFen.DataTypes.NM ToValue {
            get {
                return this.ToValueField;
            }
            set {
                this.ToValueField = value;
            }
        }
    }
}
