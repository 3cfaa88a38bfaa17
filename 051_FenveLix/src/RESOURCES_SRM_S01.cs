namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RESOURCES_SRM_S01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RESOURCES_SRM_S01 : WelriFen.DataTypes.AbstractGroup {
        private GENERAL_RESOURCE_SRM_S01[] GENERAL_RESOURCEField;
        private LOCATION_RESOURCE_SRM_S01[] LOCATION_RESOURCEField;
        private PERSONNEL_RESOURCE_SRM_S01[] PERSONNEL_RESOURCEField;
        private RGS RGSField;
        private SERVICE_SRM_S01[] SERVICEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GENERAL_RESOURCE_SRM_S01[] GENERAL_RESOURCE {
            get {
                return this.GENERAL_RESOURCEField;
            }
            set {
                this.GENERAL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOCATION_RESOURCE_SRM_S01[] LOCATION_RESOURCE {
            get {
                return this.LOCATION_RESOURCEField;
            }
            set {
                this.LOCATION_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PERSONNEL_RESOURCE_SRM_S01[] PERSONNEL_RESOURCE {
            get {
                return this.PERSONNEL_RESOURCEField;
            }
            set {
                this.PERSONNEL_RESOURCEField = value;
            }
        }
        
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
        public SERVICE_SRM_S01[] SERVICE {
            get {
                return this.SERVICEField;
            }
            set {
                this.SERVICEField = value;
            }
        }
    }
}
