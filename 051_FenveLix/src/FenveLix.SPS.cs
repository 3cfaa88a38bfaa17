namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// SPS
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPS", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPS : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.CWE AdditivesField;
        
        private FenveLix.CWE BodySiteField;
        
        private FenveLix.CWE CollectionMethodModifierCodeField;
        
        private FenveLix.CWE SiteModifierField;
        
        private string SpecimenCollectionMethodField;
        
        private FenveLix.CWE SpecimenRoleField;
        
        private FenveLix.CWE SpecimenSourceNameorCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE Additives {
            get {
                return this.AdditivesField;
            }
            set {
                this.AdditivesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE BodySite {
            get {
                return this.BodySiteField;
            }
            set {
                this.BodySiteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE CollectionMethodModifierCode {
            get {
                return this.CollectionMethodModifierCodeField;
            }
            set {
                this.CollectionMethodModifierCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE SiteModifier {
            get {
                return this.SiteModifierField;
            }
            set {
                this.SiteModifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpecimenCollectionMethod {
            get {
                return this.SpecimenCollectionMethodField;
            }
            set {
                this.SpecimenCollectionMethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE SpecimenRole {
            get {
                return this.SpecimenRoleField;
            }
            set {
                this.SpecimenRoleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE SpecimenSourceNameorCode {
            get {
                return this.SpecimenSourceNameorCodeField;
            }
            set {
                this.SpecimenSourceNameorCodeField = value;
            }
        }
    }
}
