namespace FenveLix {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SHIPMENT_OSM_R26", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SHIPMENT_OSM_R26 : WelriFen.DataTypes.AbstractGroup {
        
        private PACKAGE_OSM_R26[] PACKAGEField;
        
        private PRT[] PRTField;
        
        private SHIPPING_OBSERVATION_OSM_R26[] SHIPPING_OBSERVATIONField;
        
        private SHP SHPField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PACKAGE_OSM_R26[] PACKAGE {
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
        public SHIPPING_OBSERVATION_OSM_R26[] SHIPPING_OBSERVATION {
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
