namespace FenveLix {
    using System.Runtime.Serialization;
    using TorveNor.Data.ORMapper;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="RESOURCES_CCU_I20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RESOURCES_CCU_I20 : WelriFen.DataTypes.AbstractGroup {
        
        private RESOURCE_DETAIL_CCU_I20[] RESOURCE_DETAILField;
        
        private RGS RGSField;
        
        /// <remarks/>
        [DataMemberAttribute()]
        public RESOURCE_DETAIL_CCU_I20[] RESOURCE_DETAIL {
            get {
                return this.RESOURCE_DETAILField;
            }
            set {
                this.RESOURCE_DETAILField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public RGS RGS {
            get {
                return this.RGSField;
            }
            set {
                this.RGSField = value;
            }
        }
    }
}
