namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESOURCES : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.RGS RGSField;
        
        private FenveLix.SERVICE[] SERVICEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RGS RGS {
            get {
                return this.RGSField;
            }
            set {
                this.RGSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SERVICE[] SERVICE {
            get {
                return this.SERVICEField;
            }
            set {
                this.SERVICEField = value;
            }
        }
    }
}
