namespace Decisions.TestManager.Service {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TestCase", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TestManager.Service")]
    public class TestCase : TorveNor.ServiceLayer.AbstractEntityExtensionData {
        
        private string ExpectedResultsField;
        
        private string PreConditionsAndSetupField;
        
        private string PriorityField;
        
        private string TestCaseNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpectedResults {
            get {
                return this.ExpectedResultsField;
            }
            set {
                this.ExpectedResultsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreConditionsAndSetup {
            get {
                return this.PreConditionsAndSetupField;
            }
            set {
                this.PreConditionsAndSetupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Priority {
            get {
                return this.PriorityField;
            }
            set {
                this.PriorityField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TestCaseNumber {
            get {
                return this.TestCaseNumberField;
            }
            set {
                this.TestCaseNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EditTestCaseData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TestManager.Service")]
    public class EditTestCaseData : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ExpectedResultsField;
        
        private string InFolderIDField;
        
        private string PreConditionsAndSetupField;
        
        private Decisions.TestManager.Service.TestCasePriority PriorityField;
        
        private string RequirementsField;
        
        private string TestCaseNameField;
        
        private string TestStepsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpectedResults {
            get {
                return this.ExpectedResultsField;
            }
            set {
                this.ExpectedResultsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InFolderID {
            get {
                return this.InFolderIDField;
            }
            set {
                this.InFolderIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreConditionsAndSetup {
            get {
                return this.PreConditionsAndSetupField;
            }
            set {
                this.PreConditionsAndSetupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Decisions.TestManager.Service.TestCasePriority Priority {
            get {
                return this.PriorityField;
            }
            set {
                this.PriorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Requirements {
            get {
                return this.RequirementsField;
            }
            set {
                this.RequirementsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TestCaseName {
            get {
                return this.TestCaseNameField;
            }
            set {
                this.TestCaseNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TestSteps {
            get {
                return this.TestStepsField;
            }
            set {
                this.TestStepsField = value;
            }
        }
    }
}
