namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PACKAGE_OSM_R26", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PACKAGE_OSM_R26 : WelriFen.DataTypes.AbstractGroup {
        
        private PAC PACField;
        
        private PRT[] PRTField;
        
        private SPECIMEN_OSM_R26[] SPECIMENField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PAC PAC {
            get {
                return this.PACField;
            }
            set {
                this.PACField = value;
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
        public SPECIMEN_OSM_R26[] SPECIMEN {
            get {
                return this.SPECIMENField;
            }
            set {
                this.SPECIMENField = value;
            }
        }
    }
}
