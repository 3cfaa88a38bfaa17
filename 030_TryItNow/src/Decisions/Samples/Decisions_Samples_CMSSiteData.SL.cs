namespace Decisions.Samples {
    using System.Runtime.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CMSSiteData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Samples")]
    public class CMSSiteData {
        
        private TorveNor.ServiceLayer.Services.CMS.Content.ContentData[] cmsPagesField;
        
        private TorveNor.ServiceLayer.Services.CMS.Content.ContentData cmsSiteField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveNor.ServiceLayer.Services.CMS.Content.ContentData[] cmsPages {
            get {
                return this.cmsPagesField;
            }
            set {
                this.cmsPagesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TorveNor.ServiceLayer.Services.CMS.Content.ContentData cmsSite {
            get {
                return this.cmsSiteField;
            }
            set {
                this.cmsSiteField = value;
            }
        }
    }
}
