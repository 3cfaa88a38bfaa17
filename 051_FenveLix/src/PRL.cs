namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PRL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PRL : WelriFen.DataTypes.AbstractDataType {
        
        private FenveLix.CE OBX3observationidentifierofparentresultField;
        
        private string OBX4subIDofparentresultField;
        
        private FenveLix.CWE ParentObservationIdentifierField;
        
        private string ParentObservationSubidentifierField;
        
        private string ParentObservationValueDescriptorField;
        
        private string partofOBX5observationresultfromparentField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CE OBX3observationidentifierofparentresult {
            get {
                return this.OBX3observationidentifierofparentresultField;
            }
            set {
                this.OBX3observationidentifierofparentresultField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OBX4subIDofparentresult {
            get {
                return this.OBX4subIDofparentresultField;
            }
            set {
                this.OBX4subIDofparentresultField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE ParentObservationIdentifier {
            get {
                return this.ParentObservationIdentifierField;
            }
            set {
                this.ParentObservationIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParentObservationSubidentifier {
            get {
                return this.ParentObservationSubidentifierField;
            }
            set {
                this.ParentObservationSubidentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParentObservationValueDescriptor {
            get {
                return this.ParentObservationValueDescriptorField;
            }
            set {
                this.ParentObservationValueDescriptorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string partofOBX5observationresultfromparent {
            get {
                return this.partofOBX5observationresultfromparentField;
            }
            set {
                this.partofOBX5observationresultfromparentField = value;
            }
        }
    }
}
