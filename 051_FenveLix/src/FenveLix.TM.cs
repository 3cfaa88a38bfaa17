namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// TM
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TM", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class TM : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.TM TimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.TM Time {
            get {
                return this.TimeField;
            }
            set {
                this.TimeField = value;
            }
        }
    }
}
