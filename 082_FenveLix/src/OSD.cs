namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OSD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class OSD : WelriFen.DataTypes.AbstractDataType {
        
        private string FillerOrderNumberEntityIdentifierField;
        
        private string FillerOrderNumberNamespaceIDField;
        
        private string FillerOrderNumberUniversalIDField;
        
        private string FillerOrderNumberUniversalIDTypeField;
        
        private WelriFen.DataTypes.NM MaximumNumberofRepeatsField;
        
        private string PlacerOrderNumberEntityIdentifierField;
        
        private string PlacerOrderNumberNamespaceIDField;
        
        private string PlacerOrderNumberUniversalIDField;
        
        private string PlacerOrderNumberUniversalIDTypeField;
        
        private string SequenceConditionValueField;
        
        private string SequenceResultsFlagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FillerOrderNumberEntityIdentifier {
            get {
                return this.FillerOrderNumberEntityIdentifierField;
            }
            set {
                this.FillerOrderNumberEntityIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FillerOrderNumberNamespaceID {
            get {
                return this.FillerOrderNumberNamespaceIDField;
            }
            set {
                this.FillerOrderNumberNamespaceIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FillerOrderNumberUniversalID {
            get {
                return this.FillerOrderNumberUniversalIDField;
            }
            set {
                this.FillerOrderNumberUniversalIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FillerOrderNumberUniversalIDType {
            get {
                return this.FillerOrderNumberUniversalIDTypeField;
            }
            set {
                this.FillerOrderNumberUniversalIDTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM MaximumNumberofRepeats {
            get {
                return this.MaximumNumberofRepeatsField;
            }
            set {
                this.MaximumNumberofRepeatsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlacerOrderNumberEntityIdentifier {
            get {
                return this.PlacerOrderNumberEntityIdentifierField;
            }
            set {
                this.PlacerOrderNumberEntityIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlacerOrderNumberNamespaceID {
            get {
                return this.PlacerOrderNumberNamespaceIDField;
            }
            set {
                this.PlacerOrderNumberNamespaceIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlacerOrderNumberUniversalID {
            get {
                return this.PlacerOrderNumberUniversalIDField;
            }
            set {
                this.PlacerOrderNumberUniversalIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlacerOrderNumberUniversalIDType {
            get {
                return this.PlacerOrderNumberUniversalIDTypeField;
            }
            set {
                this.PlacerOrderNumberUniversalIDTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SequenceConditionValue {
            get {
                return this.SequenceConditionValueField;
            }
            set {
                this.SequenceConditionValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SequenceResultsFlag {
            get {
                return this.SequenceResultsFlagField;
            }
            set {
                this.SequenceResultsFlagField = value;
            }
        }
    }
}
