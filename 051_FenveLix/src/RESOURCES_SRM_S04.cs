namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_SRM_S04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCES_SRM_S04 : WelriFen.DataTypes.AbstractGroup {
        
        private RGS RGSField;
        
        private SERVICE_SRM_S04 SERVICEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RGS RGS {
            get {
                return this.RGSField;
            }
            set {
                this.RGSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SERVICE_SRM_S04 SERVICE {
            get {
                return this.SERVICEField;
            }
            set {
                this.SERVICEField = value;
            }
        }
    }
}
