namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_RFR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_RFR : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.CM agegestationField;
        
        private WelriFen.DataTypes.CM agerangeField;
        
        private string conditionsField;
        
        private string racesubspeciesField;
        
        private WelriFen.DataTypes.CM referencerangeField;
        
        private string sexField;
        
        private string speciesField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CM agegestation {
            get {
                return this.agegestationField;
            }
            set {
                this.agegestationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CM agerange {
            get {
                return this.agerangeField;
            }
            set {
                this.agerangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string conditions {
            get {
                return this.conditionsField;
            }
            set {
                this.conditionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string racesubspecies {
            get {
                return this.racesubspeciesField;
            }
            set {
                this.racesubspeciesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CM referencerange {
            get {
                return this.referencerangeField;
            }
            set {
                this.referencerangeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string species {
            get {
                return this.speciesField;
            }
            set {
                this.speciesField = value;
            }
        }
    }
}
