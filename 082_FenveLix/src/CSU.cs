namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CSU", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CSU : WelriFen.DataTypes.AbstractDataType {
        private string AlternateUnitofMeasureCodingSystemField;
        private string AlternateUnitofMeasureCodingSystemOIDField;
        private string AlternateUnitofMeasureCodingSystemVersionIDField;
        private string AlternateUnitofMeasureDescriptionField;
        private string AlternateUnitofMeasureIdentifierField;
        private string AlternateUnitofMeasureValueSetOIDField;
        private string AlternateUnitofMeasureValueSetVersionIDField;
        private WelriFen.DataTypes.NM ChannelSensitivityField;
        private string NameofSecondAlternateUnitofMeasureCodingSyField;
        private string OriginalTextField;
        private string SecondAlternateUnitofMeasureCodingSystemVerField;
        private string SecondAlternateUnitofMeasureIdentifierField;
        private string SecondAlternateUnitofMeasureTextField;
        private string UnitofMeasureCodingSystemField;
        private string UnitofMeasureCodingSystemOIDField;
        private string UnitofMeasureCodingSystemVersionIDField;
        private string UnitofMeasureDescriptionField;
        private string UnitofMeasureIdentifierField;
        private string UnitofMeasureValueSetOIDField;
        private WelriFen.DataTypes.DTM UnitofMeasureValueSetVersionIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateUnitofMeasureCodingSystem {
            get {
                return this.AlternateUnitofMeasureCodingSystemField;
            }
            set {
                this.AlternateUnitofMeasureCodingSystemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateUnitofMeasureCodingSystemOID {
            get {
                return this.AlternateUnitofMeasureCodingSystemOIDField;
            }
            set {
                this.AlternateUnitofMeasureCodingSystemOIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateUnitofMeasureCodingSystemVersionID {
            get {
                return this.AlternateUnitofMeasureCodingSystemVersionIDField;
            }
            set {
                this.AlternateUnitofMeasureCodingSystemVersionIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateUnitofMeasureDescription {
            get {
                return this.AlternateUnitofMeasureDescriptionField;
            }
            set {
                this.AlternateUnitofMeasureDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateUnitofMeasureIdentifier {
            get {
                return this.AlternateUnitofMeasureIdentifierField;
            }
            set {
                this.AlternateUnitofMeasureIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateUnitofMeasureValueSetOID {
            get {
                return this.AlternateUnitofMeasureValueSetOIDField;
            }
            set {
                this.AlternateUnitofMeasureValueSetOIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateUnitofMeasureValueSetVersionID {
            get {
                return this.AlternateUnitofMeasureValueSetVersionIDField;
            }
            set {
                this.AlternateUnitofMeasureValueSetVersionIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ChannelSensitivity {
            get {
                return this.ChannelSensitivityField;
            }
            set {
                this.ChannelSensitivityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameofSecondAlternateUnitofMeasureCodingSy {
            get {
                return this.NameofSecondAlternateUnitofMeasureCodingSyField;
            }
            set {
                this.NameofSecondAlternateUnitofMeasureCodingSyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OriginalText {
            get {
                return this.OriginalTextField;
            }
            set {
                this.OriginalTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondAlternateUnitofMeasureCodingSystemVer {
            get {
                return this.SecondAlternateUnitofMeasureCodingSystemVerField;
            }
            set {
                this.SecondAlternateUnitofMeasureCodingSystemVerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondAlternateUnitofMeasureIdentifier {
            get {
                return this.SecondAlternateUnitofMeasureIdentifierField;
            }
            set {
                this.SecondAlternateUnitofMeasureIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondAlternateUnitofMeasureText {
            get {
                return this.SecondAlternateUnitofMeasureTextField;
            }
            set {
                this.SecondAlternateUnitofMeasureTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitofMeasureCodingSystem {
            get {
                return this.UnitofMeasureCodingSystemField;
            }
            set {
                this.UnitofMeasureCodingSystemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitofMeasureCodingSystemOID {
            get {
                return this.UnitofMeasureCodingSystemOIDField;
            }
            set {
                this.UnitofMeasureCodingSystemOIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitofMeasureCodingSystemVersionID {
            get {
                return this.UnitofMeasureCodingSystemVersionIDField;
            }
            set {
                this.UnitofMeasureCodingSystemVersionIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitofMeasureDescription {
            get {
                return this.UnitofMeasureDescriptionField;
            }
            set {
                this.UnitofMeasureDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitofMeasureIdentifier {
            get {
                return this.UnitofMeasureIdentifierField;
            }
            set {
                this.UnitofMeasureIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitofMeasureValueSetOID {
            get {
                return this.UnitofMeasureValueSetOIDField;
            }
            set {
                this.UnitofMeasureValueSetOIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM UnitofMeasureValueSetVersionID {
            get {
                return this.UnitofMeasureValueSetVersionIDField;
            }
            set {
                this.UnitofMeasureValueSetVersionIDField = value;
            }
        }
    }
}
