namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// VR
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class VR : WelriFen.DataTypes.AbstractDataType {
        
        private string FirstDataCodeValueField;
        
        private string LastDataCodeValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstDataCodeValue {
            get {
                return this.FirstDataCodeValueField;
            }
            set {
                this.FirstDataCodeValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastDataCodeValue {
            get {
                return this.LastDataCodeValueField;
            }
            set {
                this.LastDataCodeValueField = value;
            }
        }
    }
}
