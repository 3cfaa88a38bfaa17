namespace Decisions.Docusign.DataTypes {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Decisions.Docusign;
    using Decisions.Docusign.DSServiceReference;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough()]
    [DataContractAttribute(Name="SimpleTab", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Docusign.DataTypes")]
    public class SimpleTab : object, IExtensibleDataObject {
        
        private ExtensionDataObject extensionDataField;
        
        private int PageNumberField;
        
        private Decisions.Docusign.DSServiceReference.TabTypeCode TabTypeField;
        
        private int XPositionField;
        
        private int YPositionField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMember()]
        public int PageNumber {
            get {
                return this.PageNumberField;
            }
            set {
                this.PageNumberField = value;
            }
        }
        
        [DataMember()]
        public Decisions.Docusign.DSServiceReference.TabTypeCode TabType {
            get {
                return this.TabTypeField;
            }
            set {
                this.TabTypeField = value;
            }
        }
        
        [DataMember()]
        public int XPosition {
            get {
                return this.XPositionField;
            }
            set {
                this.XPositionField = value;
            }
        }
        
        [DataMember()]
        public int YPosition {
            get {
                return this.YPositionField;
            }
            set {
                this.YPositionField = value;
            }
        }
    }
}
