namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_ELD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_ELD : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.CE codeidentifyingerrorField;
        
        private WelriFen.DataTypes.NM fieldpositionField;
        
        private string segmentIDField;
        
        private WelriFen.DataTypes.NM sequenceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CE codeidentifyingerror {
            get {
                return this.codeidentifyingerrorField;
            }
            set {
                if ((object.ReferenceEquals(this.codeidentifyingerrorField, value) != true)) {
                    this.codeidentifyingerrorField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM fieldposition {
            get {
                return this.fieldpositionField;
            }
            set {
                if ((object.ReferenceEquals(this.fieldpositionField, value) != true)) {
                    this.fieldpositionField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string segmentID {
            get {
                return this.segmentIDField;
            }
            set {
                if ((object.ReferenceEquals(this.segmentIDField, value) != true)) {
                    this.segmentIDField = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM sequence {
            get {
                return this.sequenceField;
            }
            set {
                if ((object.ReferenceEquals(this.sequenceField, value) != true)) {
                    this.sequenceField = value;
                }
            }
        }
    }
}
