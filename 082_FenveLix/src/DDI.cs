namespace FenveLix {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name = "DDI", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DDI : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.NM DelayDaysField;
        
        private MO MonetaryAmountField;
        
        private WelriFen.DataTypes.NM NumberofDaysField;
        
        [DataMemberAttribute()]
        public WelriFen.DataTypes.NM DelayDays {
            get {
                return this.DelayDaysField;
            }
            set {
                this.DelayDaysField = value;
            }
        }
        
        [DataMemberAttribute()]
        public MO MonetaryAmount {
            get {
                return this.MonetaryAmountField;
            }
            set {
                this.MonetaryAmountField = value;
            }
        }
        
        [DataMemberAttribute()]
        public WelriFen.DataTypes.NM NumberofDays {
            get {
                return this.NumberofDaysField;
            }
            set {
                this.NumberofDaysField = value;
            }
        }
    }
}
