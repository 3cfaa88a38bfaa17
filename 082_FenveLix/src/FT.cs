namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class FT : WelriFen.DataTypes.AbstractDataType {
        
        private FT FormattedTextDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FT FormattedTextData {
            get {
                return this.FormattedTextDataField;
            }
            set {
                if ((object.ReferenceEquals(this.FormattedTextDataField, value) != true)) {
                    this.FormattedTextDataField = value;
                }
            }
        }
    }
}
