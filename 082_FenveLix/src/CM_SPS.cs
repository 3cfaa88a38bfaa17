namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CM_SPS", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CM_SPS : WelriFen.DataTypes.AbstractDataType {
        
        private string additivesField;
        
        private CE bodysiteField;
        
        private CE collectionmodifiermethodcodeField;
        
        private string freetextField;
        
        private CE sitemodifierField;
        
        private CE specimensourcenameorcodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string additives {
            get {
                return this.additivesField;
            }
            set {
                this.additivesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CE bodysite {
            get {
                return this.bodysiteField;
            }
            set {
                this.bodysiteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CE collectionmodifiermethodcode {
            get {
                return this.collectionmodifiermethodcodeField;
            }
            set {
                this.collectionmodifiermethodcodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string freetext {
            get {
                return this.freetextField;
            }
            set {
                this.freetextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CE sitemodifier {
            get {
                return this.sitemodifierField;
            }
            set {
                this.sitemodifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CE specimensourcenameorcode {
            get {
                return this.specimensourcenameorcodeField;
            }
            set {
                this.specimensourcenameorcodeField = value;
            }
        }
    }
}
