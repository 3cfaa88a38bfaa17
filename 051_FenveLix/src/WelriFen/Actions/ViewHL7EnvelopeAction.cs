namespace WelriFen.Actions {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ViewHL7EnvelopeAction", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Actions")]
    public class ViewHL7EnvelopeAction : TorveNor.ServiceLayer.Actions.BaseActionType {
        
        private string EnvelopeField;
        
        private bool HadParserErrorsField;
        
        private string[] ParserErrorsField;
        
        private string ReceivedMessageDataIdField;
        
        private string TitleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Envelope {
            get {
                return this.EnvelopeField;
            }
            set {
                this.EnvelopeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HadParserErrors {
            get {
                return this.HadParserErrorsField;
            }
            set {
                this.HadParserErrorsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ParserErrors {
            get {
                return this.ParserErrorsField;
            }
            set {
                this.ParserErrorsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceivedMessageDataId {
            get {
                return this.ReceivedMessageDataIdField;
            }
            set {
                this.ReceivedMessageDataIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
    }
}
