namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// VID
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VID", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class VID : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.CWE InternationalVersionIDField;
        
        private FenveLix.CWE InternationalizationCodeField;
        
        private string VersionIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE InternationalVersionID {
            get {
                return this.InternationalVersionIDField;
            }
            set {
                this.InternationalVersionIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE InternationalizationCode {
            get {
                return this.InternationalizationCodeField;
            }
            set {
                this.InternationalizationCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VersionID {
            get {
                return this.VersionIDField;
            }
            set {
                this.VersionIDField = value;
            }
        }
    }
}
