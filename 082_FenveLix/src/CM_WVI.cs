namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_WVI", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_WVI : WelriFen.DataTypes.AbstractDataType {
        
        private string ChannelNameField;
        
        private WelriFen.DataTypes.NM ChannelNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChannelName {
            get {
                return this.ChannelNameField;
            }
            set {
                this.ChannelNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ChannelNumber {
            get {
                return this.ChannelNumberField;
            }
            set {
                this.ChannelNumberField = value;
            }
        }
    }
}
