namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// varies
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="varies", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class varies : WelriFen.DataTypes.AbstractDataType {
        
        private string varies1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string varies1 {
            get {
                return this.varies1Field;
            }
            set {
                this.varies1Field = value;
            }
        }
    }
}
