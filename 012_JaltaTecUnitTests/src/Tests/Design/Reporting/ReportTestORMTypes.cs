namespace JaltaTec.UnitTests.Tests.Design.Reporting {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportTestORMTypeB", Namespace="http://schemas.datacontract.org/2004/07/JaltaTec.UnitTests.Tests.Des" +
        "ign.Reporting")]
    public class ReportTestORMTypeB : TorveNor.Data.ORMapper.BaseORMEntity {
        
        private string AdditionalFieldField;
        
        private string FirstFieldField;
        
        private string IdField;
        
        private string ThirdFieldField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalField {
            get {
                return this.AdditionalFieldField;
            }
            set {
                this.AdditionalFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstField {
            get {
                return this.FirstFieldField;
            }
            set {
                this.FirstFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ThirdField {
            get {
                return this.ThirdFieldField;
            }
            set {
                this.ThirdFieldField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportTestORMTypeA", Namespace="http://schemas.datacontract.org/2004/07/JaltaTec.UnitTests.Tests.Des" +
        "ign.Reporting")]
    public class ReportTestORMTypeA : TorveNor.Data.ORMapper.BaseORMEntity {
        
        private string AdditionalFieldField;
        
        private string FirstFieldField;
        
        private string IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalField {
            get {
                return this.AdditionalFieldField;
            }
            set {
                this.AdditionalFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstField {
            get {
                return this.FirstFieldField;
            }
            set {
                this.FirstFieldField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
    }
}
